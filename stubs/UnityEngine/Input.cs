// Stand-in for Unity: Input and KeyCode (state the host sets between frames)
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325,
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>(), release = new HashSet<KeyCode>();
		static readonly bool[] mouse = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];

		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButton(int button) => mouse[button];
		public static bool GetMouseButtonDown(int button) => mouseDown[button];
		public static bool GetMouseButtonUp(int button) => mouseUp[button];
		public static bool GetKey(KeyCode key) => held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);

		internal static void Press(KeyCode key)
		{
			held.Add(key);
			down.Add(key);
			release.Add(key);
		}

		internal static void SetButton(int button, bool isDown)
		{
			if (mouse[button] == isDown) return;
			mouse[button] = isDown;
			(isDown ? mouseDown : mouseUp)[button] = true;
		}

		/// <summary>Edges last one frame; keys pressed for this frame go up for the next.</summary>
		internal static void EndFrame()
		{
			down.Clear();
			up.Clear();
			Array.Clear(mouseDown);
			Array.Clear(mouseUp);
			foreach (var k in release) { held.Remove(k); up.Add(k); }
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
