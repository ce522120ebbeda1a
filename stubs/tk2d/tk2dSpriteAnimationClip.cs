// Stand-in for 2D Toolkit (tk2d): tk2dSpriteAnimationClip, a named sequence of frames played at fps.
using System;

[Serializable]
public class tk2dSpriteAnimationClip
{
	public enum WrapMode { Loop = 0, Once = 2 }

	public string name;
	public float fps = 30;
	/// <summary>Number of frames (the stand-in keeps no sprite per frame).</summary>
	public int frameCount = 1;
	public WrapMode wrapMode = WrapMode.Loop;
}
