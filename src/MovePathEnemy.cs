using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: moves the enemies under a key along a path over time seconds of music, with an
/// iTween ease, from point index from to point index to (the whole path when they are null). The
/// path runs through its points as a Catmull-Rom spline and is scaled by scale first, so (-1, 1)
/// mirrors it. The enemies are set under outboard too. input5 and input6 are not read: no level
/// sets them.
/// </summary>
public static class MovePathEnemy
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc enemies, InputFunc path, InputFunc from, InputFunc to, InputFunc input5, InputFunc input6, InputFunc scale, InputFunc ease, string outboard, float time) {
		List<object> targets = Blackboard.Elements(blackboard.GetValue(enemies));
		LevelScript.Publish(blackboard, outboard, targets);
		int c = targets.Count;
		var points = new Vector2[c][];
		var ranges = new Vector2[c];
		var eases = new iTween.EaseType[c];
		for (int i = 0; i < c; ++i) {
			var route = blackboard.GetValue(path, c, i, 0f, 0f, 0f, 0f) as MyPath;
			if (route == null || route.Points.Length == 0) {
				continue;
			}
			object mirror = blackboard.GetValue(scale, c, i, 0f, 0f, 0f, 0f);
			Vector2 k = mirror is Vector2 ? (Vector2)mirror : Vector2.one;
			points[i] = new Vector2[route.Points.Length];
			for (int p = 0; p < route.Points.Length; ++p) {
				points[i][p] = new Vector2(route.Points[p].x * k.x, route.Points[p].y * k.y);
			}
			ranges[i] = new Vector2(LevelScript.Number(blackboard.GetValue(from, c, i, 0f, 0f, 0f, 0f), 0f), LevelScript.Number(blackboard.GetValue(to, c, i, 0f, 0f, 0f, 0f), route.Points.Length - 1));
			object easeType = blackboard.GetValue(ease, c, i, 0f, 0f, 0f, 0f);
			eases[i] = easeType is iTween.EaseType ? (iTween.EaseType)easeType : iTween.EaseType.linear;
		}
		while (true) {
			float progress = LevelScript.Progress(launchTime, time);
			for (int i = 0; i < c; ++i) {
				var enemy = targets[i] as Component;
				if (enemy != null && points[i] != null) {
					float u = Mathf.LerpUnclamped(ranges[i].x, ranges[i].y, TweenEnemy.Ease(eases[i], progress));
					Vector3 position = PointAt(points[i], u);
					enemy.transform.position = new Vector3(position.x, position.y, enemy.transform.position.z);
				}
			}
			if (progress >= 1f) {
				yield break;
			}
			yield return null;
		}
	}

	/// <summary>
	/// The point at u on the spline through the points, u counted in points (1.5 is halfway from
	/// point 1 to point 2).
	/// </summary>
	static Vector3 PointAt(Vector2[] points, float u) {
		int last = points.Length - 1;
		if (last == 0) {
			return points[0];
		}
		u = Mathf.Clamp(u, 0f, last);
		int k = Mathf.Min((int)u, last - 1);
		Vector3[] section = { points[Mathf.Max(k - 1, 0)], points[k], points[k + 1], points[Mathf.Min(k + 2, last)] };
		return CRSpline.Interp(section, u - k);
	}
}
