using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: sets the animation clip the enemies under a key play, and whether it plays once.
/// </summary>
public static class SetEnemyAnimation
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc enemies, InputFunc clip, InputFunc once) {
		foreach (object element in Blackboard.Elements(blackboard.GetValue(enemies))) {
			var enemy = element as Enemy;
			if (enemy != null) {
				enemy.Animation = blackboard.GetValue(clip) as string;
				enemy.AnimationPlaysOnce = true.Equals(blackboard.GetValue(once));
			}
		}
		yield break;
	}
}
