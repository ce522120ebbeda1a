using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_Porridge : LevelScript
	{
		IEnumerator Pattern_15(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Pattern_17 and Pattern_18 are evidently its children, but the position numbers Pattern_17
		/// places its bullets by are lost, so neither is started.
		/// </summary>
		IEnumerator Pattern_16(float launchTime, Blackboard outboard, string bullets_output) {
			var blackboard = new Blackboard();
			SubscribeOutput(outboard, blackboard, bullets_output, "node_0.output_bullets");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_38(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_40(float launchTime, Blackboard outboard, InputFunc bullets_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}
	}
}
