using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_Infiltration : LevelScript
	{
		IEnumerator Pattern_5(float launchTime, Blackboard outboard, InputFunc color_input, InputFunc type_input, InputFunc enemies_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, color_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, type_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, enemies_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_6(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_40(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_41(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_42(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_43(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_44(float launchTime, Blackboard outboard, InputFunc flipx_input, InputFunc flipy_input, InputFunc flipvariants_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Starts the chained long bullets of Pattern_48 and Pattern_49.
		/// </summary>
		IEnumerator Pattern_47(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_48(launchTime, blackboard));
			Player.StartCoroutine(Pattern_49(launchTime, blackboard));
		}
	}
}
