// Stand-in for Unity: Input and KeyCode (state the host sets between frames)
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		static readonly HashSet<KeyCode> up = new HashSet<KeyCode>(), release = new HashSet<KeyCode>();
		static readonly bool[] mouse = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];

		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButton(int button) => mouse[button];
		public static bool GetMouseButtonDown(int button) => mouseDown[button];
		public static bool GetMouseButtonUp(int button) => mouseUp[button];
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);

		/// <summary>The key is down for the next frame and goes up the frame after.</summary>
		internal static void Press(KeyCode key) => release.Add(key);

		internal static void SetButton(int button, bool isDown)
		{
			if (mouse[button] == isDown) return;
			mouse[button] = isDown;
			(isDown ? mouseDown : mouseUp)[button] = true;
		}

		/// <summary>Edges last one frame; keys pressed for this frame go up for the next.</summary>
		internal static void EndFrame()
		{
			up.Clear();
			Array.Clear(mouseDown);
			Array.Clear(mouseUp);
			up.UnionWith(release);
			release.Clear();
		}

		internal static void Reset()
		{
			EndFrame();
			up.Clear();
			Array.Clear(mouse);
			mousePosition = Vector3.zero;
		}
	}
}
