using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_BossEwj : LevelScript
	{
		IEnumerator Pattern_3(float launchTime, Blackboard outboard, InputFunc enemy_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_7(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_8(float launchTime, Blackboard outboard, InputFunc enemies_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_9(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input, string enemy_output) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			SubscribeOutput(outboard, blackboard, enemy_output, "node_3.output_enemy");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}
	}
}
