using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: tweens the enemies under a key over time seconds of music, with an iTween ease:
/// to position (an offset from where each enemy is with MoveType.Relative) and to scale (added
/// with Relative). A null position or scale is left alone. The enemies are set under outboard too.
/// input3 is not read: no level sets it.
/// </summary>
public static class TweenEnemy
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc enemies, InputFunc position, InputFunc input3, InputFunc scale, InputFunc moveType, InputFunc ease, string outboard, float time) {
		List<object> targets = Blackboard.Elements(blackboard.GetValue(enemies));
		LevelScript.Publish(blackboard, outboard, targets);
		int c = targets.Count;
		var moves = new Vector3?[c, 2];
		var scales = new Vector3?[c, 2];
		var eases = new iTween.EaseType[c];
		for (int i = 0; i < c; ++i) {
			var enemy = targets[i] as Component;
			if (enemy == null) {
				continue;
			}
			bool relative = MoveType.Relative.Equals(blackboard.GetValue(moveType, c, i, 0f, 0f, 0f, 0f));
			object to = blackboard.GetValue(position, c, i, 0f, 0f, 0f, 0f);
			object size = blackboard.GetValue(scale, c, i, 0f, 0f, 0f, 0f);
			object easeType = blackboard.GetValue(ease, c, i, 0f, 0f, 0f, 0f);
			Vector3 from = enemy.transform.position;
			if (to is Vector2) {
				Vector3 target = (Vector2)to;
				moves[i, 0] = from;
				moves[i, 1] = relative ? from + target : new Vector3(target.x, target.y, from.z);
			}
			if (size != null) {
				Vector3 fromScale = enemy.transform.localScale;
				float k = LevelScript.Number(size, 1f);
				scales[i, 0] = fromScale;
				scales[i, 1] = relative ? fromScale + new Vector3(k, k, 0f) : new Vector3(k, k, fromScale.z);
			}
			eases[i] = easeType is iTween.EaseType ? (iTween.EaseType)easeType : iTween.EaseType.linear;
		}
		while (true) {
			float progress = LevelScript.Progress(launchTime, time);
			for (int i = 0; i < c; ++i) {
				var enemy = targets[i] as Component;
				if (enemy == null) {
					continue;
				}
				float k = Ease(eases[i], progress);
				if (moves[i, 0].HasValue) {
					enemy.transform.position = moves[i, 0].Value + (moves[i, 1].Value - moves[i, 0].Value) * k;
				}
				if (scales[i, 0].HasValue) {
					enemy.transform.localScale = scales[i, 0].Value + (scales[i, 1].Value - scales[i, 0].Value) * k;
				}
			}
			if (progress >= 1f) {
				yield break;
			}
			yield return null;
		}
	}

	/// <summary>
	/// iTween's easing curves (Robert Penner's), from 0 at t = 0 to 1 at t = 1; the back and spring
	/// curves overshoot on the way.
	/// </summary>
	internal static float Ease(iTween.EaseType type, float t) {
		const float s = 1.70158f;
		switch (type) {
			case iTween.EaseType.easeOutQuad:
				return -t * (t - 2f);
			case iTween.EaseType.easeInCubic:
				return t * t * t;
			case iTween.EaseType.easeOutCubic:
				t -= 1f;
				return t * t * t + 1f;
			case iTween.EaseType.easeInBack:
				return t * t * ((s + 1f) * t - s);
			case iTween.EaseType.easeOutBack:
				t -= 1f;
				return t * t * ((s + 1f) * t + s) + 1f;
			case iTween.EaseType.easeInOutBack:
				const float s2 = s * 1.525f;
				t *= 2f;
				if (t < 1f) {
					return 0.5f * (t * t * ((s2 + 1f) * t - s2));
				}
				t -= 2f;
				return 0.5f * (t * t * ((s2 + 1f) * t + s2) + 2f);
			case iTween.EaseType.spring:
				return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * Mathf.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t));
			default:
				return t;
		}
	}
}
