using System.Collections;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: speeds up or slows down the star field, the particle system of the scene object
/// "Stars", and tints it. Over time its speed goes to speed times the speed the field was made with
/// and its colour to color; a null input leaves that one as it is. A later call takes over from a
/// running one for what it sets.
/// </summary>
public static class StarSpeed
{
	private static ParticleSystem _stars;
	private static float _baseSpeed;
	private static int _latestSpeed;
	private static int _latestColor;

	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc speed, InputFunc color, float time) {
		GameObject field = GameObject.Find("Stars");
		ParticleSystem stars = field != null ? field.GetComponent<ParticleSystem>() : null;
		if (stars == null) {
			yield break;
		}
		if (stars != _stars) {
			_stars = stars;
			_baseSpeed = stars.startSpeed;
		}
		object speedValue = blackboard.GetValue(speed);
		object colorValue = blackboard.GetValue(color);
		float fromSpeed = stars.startSpeed;
		float toSpeed = _baseSpeed * LevelScript.Number(speedValue, 1f);
		Color fromColor = stars.startColor;
		int speedId = speedValue != null ? ++_latestSpeed : -1;
		int colorId = colorValue is Color ? ++_latestColor : -1;
		while (stars != null && (speedId == _latestSpeed || colorId == _latestColor)) {
			float progress = LevelScript.Progress(launchTime, time);
			if (speedId == _latestSpeed) {
				stars.startSpeed = Mathf.Lerp(fromSpeed, toSpeed, progress);
			}
			if (colorId == _latestColor) {
				stars.startColor = Color.Lerp(fromColor, (Color)colorValue, progress);
			}
			if (progress >= 1f) {
				yield break;
			}
			yield return null;
		}
	}
}
