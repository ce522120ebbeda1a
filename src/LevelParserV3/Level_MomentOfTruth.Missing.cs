using System.Collections;

namespace LevelParserV3
{
	/// <summary>
	/// The patterns this level calls that the first commit does not hold. Their nodes are lost: each
	/// takes its inputs and hands on its outputs as the other patterns do, and starts the patterns
	/// left without a caller that it evidently parents; no bullet is made up.
	/// </summary>
	public partial class Level_MomentOfTruth : LevelScript
	{
		protected override string ClipName {
			get { return "MomentOfTruth.lvl"; }
		}

		protected override void StartLevel() {
			// The music starts first: every wait is measured against Game.Music.Time.
			Game.Music.Play(ClipName);
			Player.StartCoroutine(Pattern_0(0f, null));
		}

		/// <summary>
		/// The root timeline. The first commit lost it, so the order and the start times of the sections
		/// are not known: they run one after another in pattern order, each when the previous section's
		/// own schedule has ended (Pattern_22 and Pattern_25 as mirrored pairs, as flip patterns are
		/// always started). They last about 205 s.
		/// </summary>
		IEnumerator Pattern_0(float launchTime, Blackboard outboard) {
			var blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_22(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			Player.StartCoroutine(Pattern_22(launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
			if (launchTime + 11.12f > Game.Music.Time) {
				yield return Wait(launchTime + 11.12f);
			}
			Player.StartCoroutine(Pattern_25(launchTime + 11.12f, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			Player.StartCoroutine(Pattern_25(launchTime + 11.12f, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
			if (launchTime + 15.23f > Game.Music.Time) {
				yield return Wait(launchTime + 15.23f);
			}
			Player.StartCoroutine(Pattern_26(launchTime + 15.23f, blackboard));
			if (launchTime + 45.19f > Game.Music.Time) {
				yield return Wait(launchTime + 45.19f);
			}
			Player.StartCoroutine(Pattern_41(launchTime + 45.19f, blackboard));
			if (launchTime + 60.65f > Game.Music.Time) {
				yield return Wait(launchTime + 60.65f);
			}
			Player.StartCoroutine(Pattern_46(launchTime + 60.65f, blackboard));
			if (launchTime + 71.73f > Game.Music.Time) {
				yield return Wait(launchTime + 71.73f);
			}
			Player.StartCoroutine(Pattern_53(launchTime + 71.73f, blackboard));
			if (launchTime + 108.85f > Game.Music.Time) {
				yield return Wait(launchTime + 108.85f);
			}
			Player.StartCoroutine(Pattern_54(launchTime + 108.85f, blackboard));
			if (launchTime + 164.22f > Game.Music.Time) {
				yield return Wait(launchTime + 164.22f);
			}
			Player.StartCoroutine(Pattern_55(launchTime + 164.22f, blackboard));
			if (launchTime + 168.64f > Game.Music.Time) {
				yield return Wait(launchTime + 168.64f);
			}
			Player.StartCoroutine(Pattern_58(launchTime + 168.64f, blackboard));
			if (launchTime + 199.69f > Game.Music.Time) {
				yield return Wait(launchTime + 199.69f);
			}
			Player.StartCoroutine(Pattern_65(launchTime + 199.69f, blackboard));
			if (launchTime + 203.06f > Game.Music.Time) {
				yield return Wait(launchTime + 203.06f);
			}
			Player.StartCoroutine(Pattern_68(launchTime + 203.06f, blackboard));
		}

		IEnumerator Pattern_2(float launchTime, Blackboard outboard, InputFunc color_input, InputFunc type_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, color_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, type_input, "node_1.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_8(float launchTime, Blackboard outboard, InputFunc flipx_input, string enemy_output) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			SubscribeOutput(outboard, blackboard, enemy_output, "node_1.output_enemy");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_10(float launchTime, Blackboard outboard, InputFunc count_input, string enemy_output) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, count_input, "node_0.output_patterninput");
			SubscribeOutput(outboard, blackboard, enemy_output, "node_1.output_enemy");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_16(float launchTime, Blackboard outboard, InputFunc enemy_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_18(float launchTime, Blackboard outboard, InputFunc enemy_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		IEnumerator Pattern_20(float launchTime, Blackboard outboard, InputFunc enemy_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}

		/// <summary>
		/// Pattern_52 may be its child, but its speed, enemy and count inputs are lost, so it is not
		/// started.
		/// </summary>
		IEnumerator Pattern_47(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input) {
			var blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
		}
	}
}
