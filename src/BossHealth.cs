using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: names the boss, fills its health bar to maxHp and shows the bar (hides it when
/// show is false).
/// </summary>
public static class BossHealth
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc name, InputFunc maxHp, InputFunc show) {
		BossHealthBar bar = BossHealthBar.Main;
		if (bar != null) {
			bar.SetName(blackboard.GetValue(name) as string);
			bar.SetMax(LevelScript.Number(blackboard.GetValue(maxHp), 1f));
			bar.Show(!false.Equals(blackboard.GetValue(show)));
		}
		yield break;
	}
}
