// Stand-in for Unity: Screen (resolution, set by the host; 1024x768 until then), Cursor and CursorMode
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;
		public static bool fullScreen { get; set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class Cursor
	{
		/// <summary>Host-side, not Unity: the texture last given to SetCursor (null: the system arrow).</summary>
		public static Texture2D CurrentTexture { get; private set; }
		/// <summary>Host-side, not Unity: the hotspot last given to SetCursor.</summary>
		public static Vector2 CurrentHotspot { get; private set; }

		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
		{
			CurrentTexture = texture;
			CurrentHotspot = hotspot;
		}
	}

	public enum CursorMode { Auto, ForceSoftware }
}
