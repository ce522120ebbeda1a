using System.Collections;
using LevelParserV3;
using UnityEngine;

/// <summary>
/// Level action: colours the background, the main camera's background colour. begin is a colour
/// the background jumps to and end the colour it settles on over time, and keeps. With begin alone
/// the background flashes and fades back to the colour it had settled on; with neither it fades
/// back to the colour it had when the level started. A later call takes over from a running one.
/// </summary>
public static class BackgroundColor
{
	private static Camera _camera;
	private static Color _levelColor;
	private static Color _settled;
	private static int _latest;

	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc begin, InputFunc end, float time) {
		Camera camera = Camera.main;
		if (camera == null) {
			yield break;
		}
		if (camera != _camera) {
			_camera = camera;
			_levelColor = _settled = camera.backgroundColor;
		}
		object beginColor = blackboard.GetValue(begin);
		object endColor = blackboard.GetValue(end);
		Color from = beginColor is Color ? (Color)beginColor : camera.backgroundColor;
		if (endColor is Color) {
			_settled = (Color)endColor;
		} else if (!(beginColor is Color)) {
			_settled = _levelColor;
		}
		Color to = _settled;
		int id = ++_latest;
		while (id == _latest && camera != null) {
			float progress = LevelScript.Progress(launchTime, time);
			camera.backgroundColor = Color.Lerp(from, to, progress);
			if (progress >= 1f) {
				yield break;
			}
			yield return null;
		}
	}
}
