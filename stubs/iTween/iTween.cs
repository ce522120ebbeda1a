// Stand-in for iTween: ValueTo, MoveTo and Hash, tweening on the stand-in clock with iTween's default easing (easeOutExpo).
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>The eases the levels name; the game's TweenEnemy and MovePathEnemy apply them (no caller passes "easetype" here).</summary>
	public enum EaseType
	{
		easeOutQuad = 1, easeInCubic = 3, easeOutCubic = 4, linear = 21, spring = 22,
		easeInBack = 26, easeOutBack = 27, easeInOutBack = 28
	}

	private bool _isValue;
	private float _from, _to, _time, _elapsed;
	private Vector3 _fromPosition, _toPosition;
	private string _onUpdate;
	private bool _ignoreTimeScale;

	/// <summary>Pairs the arguments as key, value, key, value...</summary>
	public static Hashtable Hash(params object[] args)
	{
		if (args.Length % 2 != 0)
		{
			Debug.LogError("Tween Error: Hash requires an even number of arguments!");
			return null;
		}
		var hash = new Hashtable(args.Length / 2);
		for (int i = 0; i < args.Length; i += 2)
			hash.Add(args[i], args[i + 1]);
		return hash;
	}

	/// <summary>Tweens a float from "from" to "to" over "time" seconds (unscaled with "ignoretimescale"), sending "onupdate"
	/// with the value to target each frame.</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		if (!args.Contains("from") || !args.Contains("to"))
		{
			Debug.LogError("iTween Error: ValueTo() requires an 'from' and 'to' property!");
			return;
		}
		var tween = Launch(target, args.Contains("time") ? Convert.ToSingle(args["time"]) : 1f);
		tween._isValue = true;
		tween._from = Convert.ToSingle(args["from"]);
		tween._to = Convert.ToSingle(args["to"]);
		tween._onUpdate = args["onupdate"] as string;
		tween._ignoreTimeScale = args["ignoretimescale"] is true;
	}

	/// <summary>Moves target's world position to position over time (scaled) seconds.</summary>
	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		var tween = Launch(target, time);
		tween._fromPosition = target.transform.position;
		tween._toPosition = position;
	}

	private static iTween Launch(GameObject target, float time)
	{
		var tween = target.AddComponent<iTween>();
		tween._time = time;
		return tween;
	}

	// Like iTween: applies, then advances; the frame that reaches the end applies the end values exactly and ends.
	private void Update()
	{
		float percentage = _time > 0 ? _elapsed / _time : 1f;
		if (percentage >= 1f)
		{
			Apply(1f);
			Destroy(this);
			return;
		}
		Apply(percentage);
		_elapsed += _ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
	}

	private void Apply(float percentage)
	{
		if (_isValue)
		{
			if (_onUpdate != null)
				SendMessage(_onUpdate, Ease(_from, _to, percentage));
		}
		else
			transform.position = new Vector3(Ease(_fromPosition.x, _toPosition.x, percentage),
				Ease(_fromPosition.y, _toPosition.y, percentage), Ease(_fromPosition.z, _toPosition.z, percentage));
	}

	// easeOutExpo, which stops 1/1024 short of the end: at the end iTween dials the end value in.
	private static float Ease(float start, float end, float value) =>
		value >= 1f ? end : start + (end - start) * (1f - MathF.Pow(2, -10 * value));
}
