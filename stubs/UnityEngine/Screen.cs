// Stand-in for Unity: Screen (a fixed 1024x768 window), Cursor and CursorMode
namespace UnityEngine
{
	public static class Screen
	{
		public static int width => 1024;
		public static int height => 768;
	}

	public static class Cursor
	{
		/// <summary>Host-side, not Unity: the texture last given to SetCursor (null: the system arrow).</summary>
		public static Texture2D CurrentTexture { get; private set; }

		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) => CurrentTexture = texture;
	}

	public enum CursorMode { Auto }
}
