using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_LucidDreams : LevelScript
	{
		IEnumerator Pattern_4(float launchTime, Blackboard outboard, InputFunc type_input, string enemies_output) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, type_input, "node_0.output_patterninput");
			SubscribeOutput(outboard, blackboard, enemies_output, "node_1.output_enemies");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_5(float launchTime, Blackboard outboard, InputFunc enemies_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_6(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_7(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_11(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_12(float launchTime, Blackboard outboard, string enemies_output) {
			var blackboard = new Blackboard();
			SubscribeOutput(outboard, blackboard, enemies_output, "node_0.output_enemies");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_21(float launchTime, Blackboard outboard, InputFunc enemies_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_22(float launchTime, Blackboard outboard) {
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
		/// Starts Pattern_33 and Pattern_34.
		/// </summary>
		IEnumerator Pattern_29(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_33(launchTime, blackboard));
			Player.StartCoroutine(Pattern_34(launchTime, blackboard, "node_0.output_enemies"));
		}

		IEnumerator Pattern_38(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Starts Pattern_46, which spawns an enemy, and hands that enemy to Pattern_44 and Pattern_45.
		/// </summary>
		IEnumerator Pattern_42(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_46(launchTime, blackboard, "node_0.output_enemy"));
			Player.StartCoroutine(Pattern_44(launchTime, blackboard, (c, i, t, l, castc, casti) => "node_0.output_enemy"));
			Player.StartCoroutine(Pattern_45(launchTime, blackboard, (c, i, t, l, castc, casti) => "node_0.output_enemy"));
		}

		IEnumerator Pattern_51(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Starts the patterns numbered after it that have no caller: the enemies of Pattern_53 go to
		/// Pattern_55 and Pattern_67, the bullets of Pattern_57 to Pattern_62, and Pattern_65 and
		/// Pattern_69 drive Pattern_66 along their path. Pattern_64 is not started, as its count input
		/// is lost, nor Pattern_63, whose stopped bullet only Pattern_64 takes on.
		/// </summary>
		IEnumerator Pattern_52(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_53(launchTime, blackboard, "node_0.output_enemies"));
			Player.StartCoroutine(Pattern_55(launchTime, blackboard, (c, i, t, l, castc, casti) => "node_0.output_enemies"));
			Player.StartCoroutine(Pattern_67(launchTime, blackboard, (c, i, t, l, castc, casti) => "node_0.output_enemies"));
			Player.StartCoroutine(Pattern_57(launchTime, blackboard, "node_1.output_bullets"));
			Player.StartCoroutine(Pattern_62(launchTime, blackboard, (c, i, t, l, castc, casti) => "node_1.output_bullets"));
			Player.StartCoroutine(Pattern_65(launchTime, blackboard));
			Player.StartCoroutine(Pattern_69(launchTime, blackboard));
		}

		IEnumerator Pattern_70(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_71(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_74(float launchTime, Blackboard outboard) {
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}
	}
}
