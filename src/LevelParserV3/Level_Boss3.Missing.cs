using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_Boss3 : LevelScript
	{
		IEnumerator Pattern_7(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_9(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Starts the top-edge drops of Pattern_13 and the mirrored pairs of Pattern_14.
		/// </summary>
		IEnumerator Pattern_12(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_13(launchTime, blackboard));
			Player.StartCoroutine(Pattern_14(launchTime, blackboard));
		}

		IEnumerator Pattern_15(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_16(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_26(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_28(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Starts Pattern_33 and its vertical mirror Pattern_35, each as a mirrored pair (flipx 1 and -1)
		/// as the flip patterns are always started.
		/// </summary>
		IEnumerator Pattern_32(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_33(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			Player.StartCoroutine(Pattern_33(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
			Player.StartCoroutine(Pattern_35(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			Player.StartCoroutine(Pattern_35(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
		}

		IEnumerator Pattern_38(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_39(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}
	}
}
