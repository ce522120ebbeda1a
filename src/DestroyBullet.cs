using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: removes the bullets (or enemies) under a key, at once or fading out.
/// </summary>
public static class DestroyBullet
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc bullets, InputFunc type) {
		LevelScript.Remove(blackboard.GetValue(bullets), blackboard.GetValue(type));
		yield break;
	}
}
