using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: removes the enemies (or bullets) under a key, at once or fading out.
/// </summary>
public static class DestroyEnemy
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc enemies, InputFunc type) {
		LevelScript.Remove(blackboard.GetValue(enemies), blackboard.GetValue(type));
		yield break;
	}
}
