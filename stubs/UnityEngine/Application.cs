// Stand-in for Unity: Application and RuntimePlatform (scenes, platform, URLs)
namespace UnityEngine
{
	public enum RuntimePlatform { WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		internal static int loadedLevel;
		/// <summary>Set by the host (Engine.SetPlatform).</summary>
		public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.WindowsPlayer;

		/// <summary>Switches scene at the end of this frame (at once outside a frame).</summary>
		public static void LoadLevel(string name) => Engine.LoadLevel(name);
		public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
	}
}
