/*
 * Schedules one section of the level against the music clock. Pattern_26 starts child pattern
 * coroutines at fixed offsets from launchTime, Pattern_27 spawns, moves and then destroys two
 * enemy groups, and Pattern_28 fires six quick Pattern_29 launches at one input. Each coroutine
 * builds its own Blackboard and passes it to the children it starts, and values cross between
 * boards only through string keys wired with SubscribeVariable, SubscribeOutput and
 * SubscribeInput. Each step waits until Game.Music.Time reaches its offset, starts the child with
 * Player.StartCoroutine and moves on without waiting for it, so children run side by side. The
 * keys Pattern_26 hands to Pattern_27 are the ones listed in its SubscribeVariable calls, so
 * renaming one means changing both places.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LevelParserV3
{
	public partial class Level_MomentOfTruth : LevelScript
	{
		/// <summary>
		/// Runs a timeline of about 29 seconds from launchTime. It holds four Pattern_27 waves at
		/// offsets 0, 7.376805, 14.74967 and 22.15606, repeated Pattern_28, Pattern_30 and
		/// Pattern_31 launches around them, and one Pattern_66 and one Pattern_2. The coroutine
		/// ends right after its last launch, while the children it started keep running.
		/// </summary>
		IEnumerator Pattern_26 (float launchTime, Blackboard outboard)
		{
			// A fresh board for this run. Each child started below gets it as its outboard, and
			// Pattern_27 and Pattern_28 link to keys on it through SubscribeOutput and
			// SubscribeInput.
			Blackboard blackboard = new Blackboard();
			object topenemies;
			// Updates topenemies whenever the value under node_19.output_value changes.
			blackboard.SubscribeForChanges("node_19.output_value", (b, o) => { topenemies = o; });
			// Ties node_19.output_value to four node_N.output_topenemies keys, one per Pattern_27
			// wave (N = 0, 13, 26, 40). The four remaining slots return null. Every Pattern_30
			// launch below takes node_19.output_value as its input key.
			SubscribeVariable(blackboard,
				(c, i, t, l, castc, casti) => { return "node_0.output_topenemies"; },
				(c, i, t, l, castc, casti) => { return "node_13.output_topenemies"; },
				(c, i, t, l, castc, casti) => { return "node_26.output_topenemies";},
				(c, i, t, l, castc, casti) => { return "node_40.output_topenemies"; },
				(c, i, t, l, castc, casti) => { return null; },
				(c, i, t, l, castc, casti) => { return null; },
				(c, i, t, l, castc, casti) => { return null; },
				(c, i, t, l, castc, casti) => { return null; },
				"node_19.output_value");
			object bottomenemies;
			blackboard.SubscribeForChanges("node_21.output_value", (b, o) => { bottomenemies = o; });
			// Same wiring for the bottom groups. node_21.output_value is tied to the four
			// node_N.output_bottomenemies keys, and every Pattern_28 and Pattern_31 launch below
			// takes that key.
			SubscribeVariable(blackboard,
				(c, i, t, l, castc, casti) => { return "node_0.output_bottomenemies"; },
				(c, i, t, l, castc, casti) => { return "node_13.output_bottomenemies"; },
				(c, i, t, l, castc, casti) => { return "node_26.output_bottomenemies"; },
				(c, i, t, l, castc, casti) => { return "node_40.output_bottomenemies"; },
				(c, i, t, l, castc, casti) => { return null; },
				(c, i, t, l, castc, casti) => { return null; },
				(c, i, t, l, castc, casti) => { return null; },
				(c, i, t, l, castc, casti) => { return null; },
				"node_21.output_value");
			// Each step compares the music clock with its scheduled time and waits only if that
			// time is still ahead. If the run is late, for example launchTime 10 with
			// Game.Music.Time at 10.5, the checks for 10 and 10.368763 both fail. The first two
			// children then start without a yield between them, each still given its scheduled
			// time rather than the current one.
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// First wave. Pattern_27 is given the node_0 keys for its two groups, which match the
			// first entries in the SubscribeVariable calls above.
			Player.StartCoroutine(Pattern_27(launchTime, blackboard, "node_0.output_bottomenemies", "node_0.output_topenemies"));
			if (launchTime + 0.368763 > Game.Music.Time) { yield return Wait(launchTime + 0.368763f); }
			// A child gets its input as a lambda that returns a key name, not as the value itself.
			// Pattern_28 hands this lambda to SubscribeInput along with this board.
			Player.StartCoroutine(Pattern_28(launchTime + 0.368763f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 1.309944 > Game.Music.Time) { yield return Wait(launchTime + 1.309944f); }
			// Pattern_30 takes node_19.output_value, the key tied to the top groups, while
			// Pattern_28 and Pattern_31 take node_21.output_value.
			Player.StartCoroutine(Pattern_30(launchTime + 1.309944f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 1.321041 > Game.Music.Time) { yield return Wait(launchTime + 1.321041f); }
			// Pattern_66 is launched once and is given only the board, with no input key.
			Player.StartCoroutine(Pattern_66(launchTime + 1.321041f, blackboard));
			if (launchTime + 2.190365 > Game.Music.Time) { yield return Wait(launchTime + 2.190365f); }
			// Pattern_28 and Pattern_31 launches come about 0.92 seconds apart (2.190365,
			// 3.118527, 4.042256 and so on). A Pattern_28 starts its last Pattern_29 0.7511749
			// after its own start, so that comes before the next launch here.
			Player.StartCoroutine(Pattern_28(launchTime + 2.190365f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 3.118527 > Game.Music.Time) { yield return Wait(launchTime + 3.118527f); }
			Player.StartCoroutine(Pattern_28(launchTime + 3.118527f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 4.042256 > Game.Music.Time) { yield return Wait(launchTime + 4.042256f); }
			Player.StartCoroutine(Pattern_31(launchTime + 4.042256f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 4.953076 > Game.Music.Time) { yield return Wait(launchTime + 4.953076f); }
			Player.StartCoroutine(Pattern_28(launchTime + 4.953076f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 5.868191 > Game.Music.Time) { yield return Wait(launchTime + 5.868191f); }
			Player.StartCoroutine(Pattern_31(launchTime + 5.868191f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 6.847222 > Game.Music.Time) { yield return Wait(launchTime + 6.847222f); }
			// Three Pattern_30 launches about 0.2 seconds apart (6.847222, 7.059906, 7.287789)
			// lead into the next Pattern_27 wave at 7.376805. The same cluster shape comes before
			// the waves at 14.74967 and 22.15606.
			Player.StartCoroutine(Pattern_30(launchTime + 6.847222f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 7.059906 > Game.Music.Time) { yield return Wait(launchTime + 7.059906f); }
			Player.StartCoroutine(Pattern_30(launchTime + 7.059906f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 7.287789 > Game.Music.Time) { yield return Wait(launchTime + 7.287789f); }
			Player.StartCoroutine(Pattern_30(launchTime + 7.287789f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 7.376805 > Game.Music.Time) { yield return Wait(launchTime + 7.376805f); }
			// Second wave, with the node_13 keys. The first wave's DestroyEnemy steps fall at
			// 7.780858 and 7.804256 after its start, so the two waves overlap by about 0.4
			// seconds.
			Player.StartCoroutine(Pattern_27(launchTime + 7.376805f, blackboard, "node_13.output_bottomenemies", "node_13.output_topenemies"));
			if (launchTime + 7.756978 > Game.Music.Time) { yield return Wait(launchTime + 7.756978f); }
			Player.StartCoroutine(Pattern_28(launchTime + 7.756978f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 8.681664 > Game.Music.Time) { yield return Wait(launchTime + 8.681664f); }
			Player.StartCoroutine(Pattern_30(launchTime + 8.681664f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 9.591259 > Game.Music.Time) { yield return Wait(launchTime + 9.591259f); }
			Player.StartCoroutine(Pattern_28(launchTime + 9.591259f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 10.49079 > Game.Music.Time) { yield return Wait(launchTime + 10.49079f); }
			Player.StartCoroutine(Pattern_28(launchTime + 10.49079f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 11.41654 > Game.Music.Time) { yield return Wait(launchTime + 11.41654f); }
			Player.StartCoroutine(Pattern_31(launchTime + 11.41654f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 12.35842 > Game.Music.Time) { yield return Wait(launchTime + 12.35842f); }
			Player.StartCoroutine(Pattern_28(launchTime + 12.35842f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 13.26339 > Game.Music.Time) { yield return Wait(launchTime + 13.26339f); }
			Player.StartCoroutine(Pattern_31(launchTime + 13.26339f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 14.21347 > Game.Music.Time) { yield return Wait(launchTime + 14.21347f); }
			Player.StartCoroutine(Pattern_30(launchTime + 14.21347f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 14.45399 > Game.Music.Time) { yield return Wait(launchTime + 14.45399f); }
			Player.StartCoroutine(Pattern_30(launchTime + 14.45399f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 14.68142 > Game.Music.Time) { yield return Wait(launchTime + 14.68142f); }
			Player.StartCoroutine(Pattern_30(launchTime + 14.68142f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 14.74967 > Game.Music.Time) { yield return Wait(launchTime + 14.74967f); }
			// Third wave, with the node_26 keys.
			Player.StartCoroutine(Pattern_27(launchTime + 14.74967f, blackboard, "node_26.output_bottomenemies", "node_26.output_topenemies"));
			if (launchTime + 15.12157 > Game.Music.Time) { yield return Wait(launchTime + 15.12157f); }
			// The only Pattern_2 launch here. Its color and bullet type are constant lambdas, and
			// it gets no input key.
			Player.StartCoroutine(Pattern_2(launchTime + 15.12157f, blackboard, (c, i, t, l, castc, casti) => { return new Color(0f, 0.7058824f, 1f); }, (c, i, t, l, castc, casti) => { return ParticleBulletType.SmallSharp; }));
			if (launchTime + 15.13441 > Game.Music.Time) { yield return Wait(launchTime + 15.13441f); }
			Player.StartCoroutine(Pattern_28(launchTime + 15.13441f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 16.08674 > Game.Music.Time) { yield return Wait(launchTime + 16.08674f); }
			Player.StartCoroutine(Pattern_30(launchTime + 16.08674f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 16.94825 > Game.Music.Time) { yield return Wait(launchTime + 16.94825f); }
			Player.StartCoroutine(Pattern_28(launchTime + 16.94825f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 17.91346 > Game.Music.Time) { yield return Wait(launchTime + 17.91346f); }
			Player.StartCoroutine(Pattern_30(launchTime + 17.91346f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 18.25544 > Game.Music.Time) { yield return Wait(launchTime + 18.25544f); }
			Player.StartCoroutine(Pattern_30(launchTime + 18.25544f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 18.59742 > Game.Music.Time) { yield return Wait(launchTime + 18.59742f); }
			Player.StartCoroutine(Pattern_30(launchTime + 18.59742f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 18.80326 > Game.Music.Time) { yield return Wait(launchTime + 18.80326f); }
			Player.StartCoroutine(Pattern_31(launchTime + 18.80326f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 19.72421 > Game.Music.Time) { yield return Wait(launchTime + 19.72421f); }
			Player.StartCoroutine(Pattern_28(launchTime + 19.72421f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 20.65197 > Game.Music.Time) { yield return Wait(launchTime + 20.65197f); }
			Player.StartCoroutine(Pattern_28(launchTime + 20.65197f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 21.6175 > Game.Music.Time) { yield return Wait(launchTime + 21.6175f); }
			Player.StartCoroutine(Pattern_30(launchTime + 21.6175f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 21.84901 > Game.Music.Time) { yield return Wait(launchTime + 21.84901f); }
			Player.StartCoroutine(Pattern_30(launchTime + 21.84901f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 22.07234 > Game.Music.Time) { yield return Wait(launchTime + 22.07234f); }
			Player.StartCoroutine(Pattern_30(launchTime + 22.07234f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 22.15606 > Game.Music.Time) { yield return Wait(launchTime + 22.15606f); }
			// Fourth and last wave, with the node_40 keys. Its DestroyEnemy steps fall 7.780858
			// after 22.15606, near 29.94, which is later than this coroutine's final launch at
			// 29.2387.
			Player.StartCoroutine(Pattern_27(launchTime + 22.15606f, blackboard, "node_40.output_bottomenemies", "node_40.output_topenemies"));
			if (launchTime + 22.5036 > Game.Music.Time) { yield return Wait(launchTime + 22.5036f); }
			Player.StartCoroutine(Pattern_28(launchTime + 22.5036f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 23.46131 > Game.Music.Time) { yield return Wait(launchTime + 23.46131f); }
			Player.StartCoroutine(Pattern_30(launchTime + 23.46131f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 24.35392 > Game.Music.Time) { yield return Wait(launchTime + 24.35392f); }
			Player.StartCoroutine(Pattern_28(launchTime + 24.35392f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 25.30587 > Game.Music.Time) { yield return Wait(launchTime + 25.30587f); }
			Player.StartCoroutine(Pattern_30(launchTime + 25.30587f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 25.6587 > Game.Music.Time) { yield return Wait(launchTime + 25.6587f); }
			Player.StartCoroutine(Pattern_30(launchTime + 25.6587f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 26.00704 > Game.Music.Time) { yield return Wait(launchTime + 26.00704f); }
			Player.StartCoroutine(Pattern_30(launchTime + 26.00704f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 26.18784 > Game.Music.Time) { yield return Wait(launchTime + 26.18784f); }
			Player.StartCoroutine(Pattern_31(launchTime + 26.18784f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 27.11673 > Game.Music.Time) { yield return Wait(launchTime + 27.11673f); }
			Player.StartCoroutine(Pattern_28(launchTime + 27.11673f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			if (launchTime + 28.04101 > Game.Music.Time) { yield return Wait(launchTime + 28.04101f); }
			Player.StartCoroutine(Pattern_28(launchTime + 28.04101f, blackboard, (c, i, t, l, castc, casti) => { return "node_21.output_value"; }));
			// The timeline closes with two Pattern_30 launches. After the one at 29.2387 the
			// method returns, and it does not wait for the children or the last wave to finish.
			if (launchTime + 29.01087 > Game.Music.Time) { yield return Wait(launchTime + 29.01087f); }
			Player.StartCoroutine(Pattern_30(launchTime + 29.01087f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
			if (launchTime + 29.2387 > Game.Music.Time) { yield return Wait(launchTime + 29.2387f); }
			Player.StartCoroutine(Pattern_30(launchTime + 29.2387f, blackboard, (c, i, t, l, castc, casti) => { return "node_19.output_value"; }));
		}
		/// <summary>
		/// Builds one wave of two enemy groups on its own board, linked to the parent board through
		/// the two key names it receives. Both groups tween twice, first with easeOutBack and about
		/// 6.8 seconds later with easeInBack, and DestroyEnemy with DestroyType.Immediate is called
		/// for them at 7.780858 and 7.804256.
		/// </summary>
		IEnumerator Pattern_27 (float launchTime, Blackboard outboard, string bottomenemies_output, string topenemies_output)
		{
			Blackboard blackboard = new Blackboard();
			// Links the parent key for the bottom group to the local key node_0.output_enemy(ies),
			// and the top group's key to node_1.output_enemy(ies). Both links are made before the
			// first wait, so they exist before either CreateEnemy call runs.
			SubscribeOutput(outboard, blackboard, bottomenemies_output, "node_0.output_enemy(ies)");
			SubscribeOutput(outboard, blackboard, topenemies_output, "node_1.output_enemy(ies)");
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// Bottom group, under node_0.output_enemy(ies), with 2 in the first slot and Enemy6.
			// Its x is (-100 + 200*i)*ar, so i = 0 and 1 give -100*ar and 100*ar, both at y 300.
			// Unlike the top group it passes -5 in the last value slot instead of null.
			Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return 2f; }, (c, i, t, l, castc, casti) => { return EnemyImage.Enemy6; }, (c, i, t, l, castc, casti) => { return 700f; }, (c, i, t, l, castc, casti) => { return HealthType.Normal; }, (c, i, t, l, castc, casti) => { return new Vector2((-100f + 200f * i)*ar, 300f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 15f; }, (c, i, t, l, castc, casti) => { return -5f; }, "node_0.output_enemy(ies)"));
			if (launchTime + 0.0007629991 > Game.Music.Time) { yield return Wait(launchTime + 0.0007629991f); }
			// Top group, 0.0007629991 later, with 3 in the first slot and Enemy7. Its x is (-200 +
			// 200*i)*ar, so i = 0, 1 and 2 give -200*ar, 0 and 200*ar, also at y 300.
			Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0007629991f, blackboard, (c, i, t, l, castc, casti) => { return 3f; }, (c, i, t, l, castc, casti) => { return EnemyImage.Enemy7; }, (c, i, t, l, castc, casti) => { return 700f; }, (c, i, t, l, castc, casti) => { return HealthType.Normal; }, (c, i, t, l, castc, casti) => { return new Vector2((-200f + 200f * i)*ar, 300f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 15f; }, (c, i, t, l, castc, casti) => { return null; }, "node_1.output_enemy(ies)"));
			if (launchTime + 0.05472952 > Game.Music.Time) { yield return Wait(launchTime + 0.05472952f); }
			// Both groups then move with MoveType.Relative: the bottom group by (0, -140) and the
			// top group by (0, -110). Each tween names the same local key as its group's
			// CreateEnemy call.
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.05472952f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; }, (c, i, t, l, castc, casti) => { return new Vector2(0f, -140f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return MoveType.Relative; }, (c, i, t, l, castc, casti) => { return iTween.EaseType.easeOutBack; }, "node_2.output_enemy(ies)", 0.3003235f));
			if (launchTime + 0.05551922 > Game.Music.Time) { yield return Wait(launchTime + 0.05551922f); }
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.05551922f, blackboard, (c, i, t, l, castc, casti) => { return "node_1.output_enemy(ies)"; }, (c, i, t, l, castc, casti) => { return new Vector2(0f, -110f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return MoveType.Relative; }, (c, i, t, l, castc, casti) => { return iTween.EaseType.easeOutBack; }, "node_3.output_enemy(ies)", 0.300415f));
			if (launchTime + 6.864543 > Game.Music.Time) { yield return Wait(launchTime + 6.864543f); }
			// Second tweens, top group first. Each passes no position, 0 in the fourth slot,
			// MoveType.Absolute and easeInBack, with 0.8510437 last for the top group and 0.842392
			// for the bottom group about six milliseconds later.
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 6.864543f, blackboard, (c, i, t, l, castc, casti) => { return "node_1.output_enemy(ies)"; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 0f; }, (c, i, t, l, castc, casti) => { return MoveType.Absolute; }, (c, i, t, l, castc, casti) => { return iTween.EaseType.easeInBack; }, "node_7.output_enemy(ies)", 0.8510437f));
			if (launchTime + 6.870464 > Game.Music.Time) { yield return Wait(launchTime + 6.870464f); }
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 6.870464f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 0f; }, (c, i, t, l, castc, casti) => { return MoveType.Absolute; }, (c, i, t, l, castc, casti) => { return iTween.EaseType.easeInBack; }, "node_8.output_enemy(ies)", 0.842392f));
			if (launchTime + 7.780858 > Game.Music.Time) { yield return Wait(launchTime + 7.780858f); }
			// The destroy calls name the same local keys as the creates and come after the second
			// tweens have started.
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 7.780858f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; }, (c, i, t, l, castc, casti) => { return DestroyType.Immediate; }));
			if (launchTime + 7.804256 > Game.Music.Time) { yield return Wait(launchTime + 7.804256f); }
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 7.804256f, blackboard, (c, i, t, l, castc, casti) => { return "node_1.output_enemy(ies)"; }, (c, i, t, l, castc, casti) => { return DestroyType.Immediate; }));
		}
		/// <summary>
		/// Starts six Pattern_29 launches within 0.7511749 seconds, all aimed at one enemy input.
		/// The gaps between them run from 0.1371308 to 0.1592102 seconds.
		/// </summary>
		IEnumerator Pattern_28 (float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard blackboard = new Blackboard();
			// Links the key that enemies_input names on outboard to the local key
			// node_0.output_patterninput.
			SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
			// enemies starts with the value already under the local key, and the change handler
			// then keeps it current. It holds the latest value whether that value arrived before
			// or after this point.
			object enemies = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => { enemies = o; });
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// Each Pattern_29 launch gets this local board and the local key, not the parent's
			// key, so all six share the one input linked above.
			Player.StartCoroutine(Pattern_29(launchTime, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }));
			if (launchTime + 0.1371308 > Game.Music.Time) { yield return Wait(launchTime + 0.1371308f); }
			Player.StartCoroutine(Pattern_29(launchTime + 0.1371308f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }));
			if (launchTime + 0.2872468 > Game.Music.Time) { yield return Wait(launchTime + 0.2872468f); }
			Player.StartCoroutine(Pattern_29(launchTime + 0.2872468f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }));
			if (launchTime + 0.4373322 > Game.Music.Time) { yield return Wait(launchTime + 0.4373322f); }
			Player.StartCoroutine(Pattern_29(launchTime + 0.4373322f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }));
			if (launchTime + 0.5965424 > Game.Music.Time) { yield return Wait(launchTime + 0.5965424f); }
			Player.StartCoroutine(Pattern_29(launchTime + 0.5965424f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }));
			if (launchTime + 0.7511749 > Game.Music.Time) { yield return Wait(launchTime + 0.7511749f); }
			Player.StartCoroutine(Pattern_29(launchTime + 0.7511749f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }));
		}
	}
}
