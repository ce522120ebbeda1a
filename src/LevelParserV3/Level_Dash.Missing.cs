using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_Dash : LevelScript
	{
		/// <summary>
		/// Starts the Arc fan of Pattern_3 as a mirrored pair (flipx 1 and -1), as Pattern_4 does with
		/// Pattern_5.
		/// </summary>
		IEnumerator Pattern_2(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_3(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			Player.StartCoroutine(Pattern_3(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
		}

		IEnumerator Pattern_12(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_14(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_19(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_20(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_23(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_24(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Starts Pattern_33, which re-aims the bullets it is given; the bullets this pattern made for it
		/// are lost, so it is given none.
		/// </summary>
		IEnumerator Pattern_32(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_33(launchTime, blackboard));
		}

		IEnumerator Pattern_39(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Pattern_41 is evidently this pattern's child, but its length input (a bullet count) is lost,
		/// so it is not started.
		/// </summary>
		IEnumerator Pattern_40(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_73(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_74(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_75(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}
	}
}
