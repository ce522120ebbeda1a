// Stand-in for 2D Toolkit (tk2d): tk2dSpriteAnimator, plays its clips frame by frame on the game clock.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	[SerializeField] private List<tk2dSpriteAnimationClip> clips = new List<tk2dSpriteAnimationClip>();

	private tk2dSpriteAnimationClip _currentClip;
	private float _clipTime; // in frames
	private float _clipFps;
	private int _frame;
	private bool _playing;

	public tk2dSpriteAnimationClip CurrentClip => _currentClip;

	/// <summary>Playback rate of the current clip; zero or less restores the clip's own fps.</summary>
	public float ClipFps
	{
		get => _clipFps;
		set { if (_currentClip != null) _clipFps = value > 0 ? value : _currentClip.fps; }
	}

	public tk2dSpriteAnimationClip GetClipByName(string name)
	{
		foreach (var clip in clips)
			if (clip != null && clip.name == name) return clip;
		return null;
	}

	public void Play(string name)
	{
		var clip = GetClipByName(name);
		if (clip == null) Debug.LogWarning("tk2dSpriteAnimator: no clip named " + name);
		Play(clip, 0, 0);
	}

	/// <summary>Starts clip at clipStartTime seconds, at overrideFps when above zero, else at the clip's fps.</summary>
	public void Play(tk2dSpriteAnimationClip clip, float clipStartTime, float overrideFps)
	{
		_currentClip = clip;
		_playing = clip != null;
		_clipFps = clip == null ? 0 : overrideFps > 0 ? overrideFps : clip.fps;
		_clipTime = clipStartTime * _clipFps;
		_frame = 0;
		if (_playing) Advance(0);
	}

	private void Update()
	{
		if (_playing) Advance(Time.deltaTime * _clipFps);
	}

	private void Advance(float frames)
	{
		_clipTime += frames;
		int count = Mathf.Max(1, _currentClip.frameCount), frame = (int)_clipTime;
		if (_currentClip.wrapMode == tk2dSpriteAnimationClip.WrapMode.Loop)
			_frame = frame % count;
		else if (frame >= count)
		{
			_frame = count - 1;
			_playing = false;
		}
		else
			_frame = frame;
	}

	public override string Describe() => _currentClip == null ? null : "clip " + _currentClip.name + " frame " + _frame;
}
