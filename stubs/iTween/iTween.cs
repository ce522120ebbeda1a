// Stand-in for iTween: ValueTo, MoveTo and Hash, tweening on the stand-in clock with iTween's easing curves.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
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
	private EaseType? _easeType;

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

	/// <summary>Tweens a float from "from" to "to" over "time", sending "onupdate" with the value to target each frame.</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		if (!args.Contains("from") || !args.Contains("to"))
		{
			Debug.LogError("iTween Error: ValueTo() requires an 'from' and 'to' property!");
			return;
		}
		var tween = Launch(target, args);
		tween._isValue = true;
		tween._from = Convert.ToSingle(args["from"]);
		tween._to = Convert.ToSingle(args["to"]);
		tween._onUpdate = args["onupdate"] as string;
	}

	/// <summary>Moves target's world position to position over time seconds.</summary>
	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		var tween = Launch(target, Hash("time", time));
		tween._fromPosition = target.transform.position;
		tween._toPosition = position;
	}

	private static iTween Launch(GameObject target, Hashtable args)
	{
		var tween = target.AddComponent<iTween>();
		tween._time = args.Contains("time") ? Convert.ToSingle(args["time"]) : 1f;
		tween._ignoreTimeScale = args.Contains("ignoretimescale") && (bool)args["ignoretimescale"];
		if (args["easetype"] is EaseType ease) tween._easeType = ease;
		else if (args["easetype"] is string name) tween._easeType = Enum.Parse<EaseType>(name);
		return tween;
	}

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

	// The easing curves (Robert Penner's equations); iTween's default is easeOutExpo.
	private float Ease(float start, float end, float value)
	{
		const float s = 1.70158f;
		float change = end - start;
		switch (_easeType)
		{
			case null:
				return change * (-MathF.Pow(2, -10 * value) + 1) + start;
			case EaseType.linear:
				return start + change * value;
			case EaseType.spring:
				value = Mathf.Clamp01(value);
				value = (MathF.Sin(value * MathF.PI * (0.2f + 2.5f * value * value * value)) * MathF.Pow(1f - value, 2.2f) + value) * (1f + 1.2f * (1f - value));
				return start + change * value;
			case EaseType.easeOutQuad:
				return -change * value * (value - 2) + start;
			case EaseType.easeInCubic:
				return change * value * value * value + start;
			case EaseType.easeOutCubic:
				value--;
				return change * (value * value * value + 1) + start;
			case EaseType.easeInBack:
				return change * value * value * ((s + 1) * value - s) + start;
			case EaseType.easeOutBack:
				value--;
				return change * (value * value * ((s + 1) * value + s) + 1) + start;
			default: // easeInOutBack
				const float s2 = s * 1.525f;
				value *= 2;
				if (value < 1)
					return change / 2 * (value * value * ((s2 + 1) * value - s2)) + start;
				value -= 2;
				return change / 2 * (value * value * ((s2 + 1) * value + s2) + 2) + start;
		}
	}
}
