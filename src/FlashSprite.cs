using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays frame animations exported from Flash, on unscaled time so they keep playing while the game
/// is paused. The frames carry no art here; only their numbers and the tint are kept.
/// </summary>
public class FlashSprite : MonoBehaviour
{
	[SerializeField]
	private List<FlashAnimation> _animations = new List<FlashAnimation>();
	[SerializeField]
	private int _animationIndex;
	[SerializeField]
	private bool _play = true;
	[SerializeField]
	private Color _color = Color.white;

	private float _time;
	private bool _finished;

	public Color Color {
		get { return _color; }
		set { _color = value; }
	}

	public List<FlashAnimation> AnimationList {
		get { return _animations; }
	}

	public FlashAnimation CurrentAnimation {
		get { return _animations[_animationIndex]; }
	}

	public int CurrentFrame { get; private set; }

	/// <summary>
	/// Switches to the animation at index. It starts from its first frame when it is another one
	/// than the current, or when restartFromFirstFrame is set; otherwise it goes on where it is.
	/// </summary>
	public void ChangeAnimation(int index, bool restartFromFirstFrame, bool play)
	{
		if (index != _animationIndex || restartFromFirstFrame) {
			_animationIndex = index;
			SetFrame(0);
		}
		SetPlay(play);
	}

	/// <summary>
	/// True once an animation that does not loop has played up to its last frame.
	/// </summary>
	public bool Finished()
	{
		return _finished;
	}

	public void SetPlay(bool play)
	{
		_play = play;
	}

	public void SetFrame(int frame)
	{
		CurrentFrame = Mathf.Clamp(frame, 0, CurrentAnimation.FrameCount - 1);
		_time = CurrentFrame / CurrentAnimation.Fps;
		_finished = false;
	}

	void Update()
	{
		if (!_play || _finished || _animations.Count == 0) {
			return;
		}
		var animation = CurrentAnimation;
		_time += Time.unscaledDeltaTime;
		int frame = Mathf.FloorToInt(_time * animation.Fps);
		if (animation.Loop) {
			CurrentFrame = frame % animation.FrameCount;
		}
		else if (frame >= animation.FrameCount - 1) {
			CurrentFrame = animation.FrameCount - 1;
			_finished = true;
		}
		else {
			CurrentFrame = frame;
		}
	}

	public override string Describe()
	{
		if (_animations.Count == 0) {
			return "color " + _color;
		}
		return string.Format("{0} {1}/{2} color {3}", CurrentAnimation.Name, CurrentFrame, CurrentAnimation.FrameCount, _color);
	}
}
