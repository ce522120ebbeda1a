using System.Collections;
using LevelParserV3;

/// <summary>
/// Level action: sets the dance man's tempo (beats a minute, 0 stops him) and move; a null input
/// keeps the current one.
/// </summary>
public static class DanceMan
{
	public static IEnumerator Act(float launchTime, Blackboard blackboard, InputFunc movement, InputFunc tempo) {
		DanceManAnimator dancer = DanceManAnimator.Main;
		if (dancer != null) {
			object move = blackboard.GetValue(movement);
			object bpm = blackboard.GetValue(tempo);
			// The tempo goes first: a move started at tempo 0 would stay frozen.
			if (bpm != null) {
				dancer.BPM = LevelScript.Number(bpm, dancer.BPM);
			}
			if (move is DanceManMovement) {
				dancer.CurrentMovement = (DanceManMovement)move;
			}
		}
		yield break;
	}
}
