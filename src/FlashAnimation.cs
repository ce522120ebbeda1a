using System;

/// <summary>
/// One frame animation exported from Flash: its frames are numbered from 0 to FrameCount - 1.
/// </summary>
[Serializable]
public class FlashAnimation
{
	public string Name;
	public int FrameCount = 1;
	public float Fps = 30;
	public bool Loop;
}
