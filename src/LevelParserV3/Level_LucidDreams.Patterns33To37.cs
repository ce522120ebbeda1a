/*
 * Timed attack patterns for one level, each written as a coroutine that walks a fixed list of
 * offsets from its launch time against the music clock. Every pattern makes its own Blackboard,
 * waits until Game.Music.Time reaches each offset, then starts an action or a child pattern
 * through Player.StartCoroutine and goes on without waiting for it to finish. Steps pass results
 * to one another by naming the same blackboard key, such as "node_0.output_enemies" or
 * "node_0.output_bullet(s)". Pattern_35 and Pattern_37 only fire child patterns over and over,
 * while Pattern_34 builds and moves an enemy group and Pattern_36 fires a bullet that bursts into
 * a ring.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LevelParserV3;


namespace LevelParserV3
{
	public partial class Level_LucidDreams : LevelScript
	{
		/// <summary>
		/// Runs one enemy group from start to removal: Pattern_12 is handed the key
		/// "node_0.output_enemies", and each later Pattern_14 and the final DestroyEnemy get that
		/// same key on the same local blackboard, so all of them name one group.
		/// </summary>
		System.Collections.IEnumerator Pattern_33(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// The wait is skipped when the music is already past the target time, so a pattern
			// launched late fires its overdue steps at once and in their written order instead of
			// stalling; every later step repeats this check with its own offset.
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Started, not awaited: this coroutine moves straight on to the next scheduled step
			// while Pattern_12 runs alongside it.
			Player.StartCoroutine(Pattern_12(launchTime, blackboard, "node_0.output_enemies"));
			if ((launchTime + 0.1970367f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.1970367f);
			}
			// Each action is given the planned time launchTime + offset rather than the current
			// music time, so a step that fires late still receives the time it was scheduled for.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.1970367f, blackboard, (c_, i, t, l, castc, casti) => new Color(0.1137255f, 0.2196078f, 0.2784314f, 1f), (c_, i, t, l, castc, casti) => null, 0.8911972f));
			if ((launchTime + 1.106529f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.106529f);
			}
			Player.StartCoroutine(Pattern_18(launchTime + 1.106529f, blackboard, (c_, i, t, l, castc, casti) => new Color(0.09803922f, 0.3647059f, 0.09803922f, 1f), (c_, i, t, l, castc, casti) => ParticleBulletType.Stretched, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 2.006592f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.006592f);
			}
			Player.StartCoroutine(Pattern_14(launchTime + 2.006592f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 2.346809f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.346809f);
			}
			Player.StartCoroutine(Pattern_14(launchTime + 2.346809f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 2.682945f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.682945f);
			}
			// The next three launches sit at 2.927094, 2.936775 and 2.944519, gaps of about 0.01
			// s; at 60 frames per second a frame lasts about 0.0167 s, so they can all start in
			// one resume.
			Player.StartCoroutine(Pattern_14(launchTime + 2.682945f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 2.927094f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.927094f);
			}
			Player.StartCoroutine(Pattern_14(launchTime + 2.927094f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 2.936775f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.936775f);
			}
			Player.StartCoroutine(Pattern_14(launchTime + 2.936775f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 2.944519f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.944519f);
			}
			Player.StartCoroutine(Pattern_14(launchTime + 2.944519f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies"));
			if ((launchTime + 3.181007f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.181007f);
			}
			// Removes the group named by "node_0.output_enemies" with DestroyType.Immediate,
			// 3.181007 s after launch, about 0.24 s after the last Pattern_14 starts.
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 3.181007f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_enemies", (c_, i, t, l, castc, casti) => DestroyType.Immediate));
		}
		
		/// <summary>
		/// Spawns six enemies at fixed spots, collects their keys into one list under
		/// "node_9.output_value", and tweens that whole list; SubscribeOutput ties the caller's key
		/// enemies_output on outboard to that same node_9 value.
		/// </summary>
		System.Collections.IEnumerator Pattern_34(float launchTime, Blackboard outboard, string enemies_output)
		{
			Blackboard blackboard = new Blackboard();
			// Done before the first wait, so the link between the caller's key and node_9 exists
			// before any CreateEnemy step is started.
			SubscribeOutput(outboard, blackboard, enemies_output, "node_9.output_value");
			object enemies;
			// The lambda captures the local enemies and overwrites it with each value reported for
			// node_9.
			blackboard.SubscribeForChanges("node_9.output_value", (b, o) => { enemies = o; });
			// The six enemy keys are listed in the order node_4, node_5, node_1, node_0, node_3,
			// node_2, followed by two null slots; this list order differs from the order in which
			// the enemies are created below.
			SubscribeListVariable(blackboard, (c_, i, t, l, castc, casti) => "node_4.output_enemy(ies)", (c_, i, t, l, castc, casti) => "node_5.output_enemy(ies)", (c_, i, t, l, castc, casti) => "node_1.output_enemy(ies)", (c_, i, t, l, castc, casti) => "node_0.output_enemy(ies)", (c_, i, t, l, castc, casti) => "node_3.output_enemy(ies)", (c_, i, t, l, castc, casti) => "node_2.output_enemy(ies)", (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_9.output_value");
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Positions come in mirrored pairs where x is negated and the rotation flips sign:
			// (135 * ar, 210) at -90 pairs with (-135 * ar, 210) at 90, and (183 * ar, 146) at -45
			// pairs with (-183 * ar, 146) at 45, while (±251 * ar, 118) both use 0. Image Enemy2,
			// health 200 and HealthType.Normal are the same for all six.
			Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => EnemyImage.Enemy2, (c_, i, t, l, castc, casti) => 200f, (c_, i, t, l, castc, casti) => HealthType.Normal, (c_, i, t, l, castc, casti) => new Vector2(135f * ar, 210f), (c_, i, t, l, castc, casti) => -90f, (c_, i, t, l, castc, casti) => new Vector2(0f, 0f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_0.output_enemy(ies)"));
			// Offsets well under a millisecond keep the six creations in a fixed order while
			// placing them at practically the same moment.
			if ((launchTime + 0.0001068115f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0001068115f);
			}
			Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0001068115f, blackboard, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => EnemyImage.Enemy2, (c_, i, t, l, castc, casti) => 200f, (c_, i, t, l, castc, casti) => HealthType.Normal, (c_, i, t, l, castc, casti) => new Vector2(-251f * ar, 118f), (c_, i, t, l, castc, casti) => 0f, (c_, i, t, l, castc, casti) => new Vector2(0f, 0f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_1.output_enemy(ies)"));
			if ((launchTime + 0.0001678467f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0001678467f);
			}
			Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0001678467f, blackboard, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => EnemyImage.Enemy2, (c_, i, t, l, castc, casti) => 200f, (c_, i, t, l, castc, casti) => HealthType.Normal, (c_, i, t, l, castc, casti) => new Vector2(251f * ar, 118f), (c_, i, t, l, castc, casti) => 0f, (c_, i, t, l, castc, casti) => new Vector2(0f, 0f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_2.output_enemy(ies)"));
			if ((launchTime + 0.0002288819f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0002288819f);
			}
			Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0002288819f, blackboard, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => EnemyImage.Enemy2, (c_, i, t, l, castc, casti) => 200f, (c_, i, t, l, castc, casti) => HealthType.Normal, (c_, i, t, l, castc, casti) => new Vector2(183f * ar, 146f), (c_, i, t, l, castc, casti) => -45f, (c_, i, t, l, castc, casti) => new Vector2(0f, 0f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_3.output_enemy(ies)"));
			if ((launchTime + 0.0002441407f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0002441407f);
			}
			// Only this enemy sets the ninth value, to 3f; the other five leave it null.
			Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0002441407f, blackboard, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => EnemyImage.Enemy2, (c_, i, t, l, castc, casti) => 200f, (c_, i, t, l, castc, casti) => HealthType.Normal, (c_, i, t, l, castc, casti) => new Vector2(-135f * ar, 210f), (c_, i, t, l, castc, casti) => 90f, (c_, i, t, l, castc, casti) => new Vector2(0f, 0f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => 3f, (c_, i, t, l, castc, casti) => null, "node_4.output_enemy(ies)"));
			// Same offset as the previous step, so once that wait is over this check is already
			// false and both enemies are created in the same resume.
			if ((launchTime + 0.0002441407f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0002441407f);
			}
			Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.0002441407f, blackboard, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => EnemyImage.Enemy2, (c_, i, t, l, castc, casti) => 200f, (c_, i, t, l, castc, casti) => HealthType.Normal, (c_, i, t, l, castc, casti) => new Vector2(-183f * ar, 146f), (c_, i, t, l, castc, casti) => 45f, (c_, i, t, l, castc, casti) => new Vector2(0f, 0f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_5.output_enemy(ies)"));
			if ((launchTime + 0.0005187988f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0005187988f);
			}
			// Uses the same background color as Pattern_33, here with 1.038849 as its last
			// argument instead of 0.8911972.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.0005187988f, blackboard, (c_, i, t, l, castc, casti) => new Color(0.1137255f, 0.2196078f, 0.2784314f, 1f), (c_, i, t, l, castc, casti) => null, 1.038849f));
			if ((launchTime + 0.0131836f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.0131836f);
			}
			// Reads the list from "node_9.output_value" and tweens it with MoveType.Absolute and
			// easeOutBack, which overshoots its target before settling; at 0.0131836 s it is
			// scheduled after all six creations. Its own output key is "node_8.output_enemy(ies)".
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.0131836f, blackboard, (c_, i, t, l, castc, casti) => "node_9.output_value", (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => MoveType.Absolute, (c_, i, t, l, castc, casti) => iTween.EaseType.easeOutBack, "node_8.output_enemy(ies)", 0.8901672f));
		}
		
		/// <summary>
		/// Fires Pattern_36 twenty-six times over 13.63103 s from launch; each call draws its own
		/// random angle and bullet, so the bursts are not linked to one another.
		/// </summary>
		System.Collections.IEnumerator Pattern_35(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_36(launchTime, blackboard));
			// Most gaps in this schedule fall between about 0.22 s and 0.24 s (for example 1.12991
			// - 0.9057125 = 0.2242), broken up by longer pauses.
			if ((launchTime + 0.4506262f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.4506262f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 0.4506262f, blackboard));
			if ((launchTime + 0.9057125f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.9057125f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 0.9057125f, blackboard));
			if ((launchTime + 1.12991f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.12991f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 1.12991f, blackboard));
			if ((launchTime + 1.365819f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.365819f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 1.365819f, blackboard));
			if ((launchTime + 1.58667f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.58667f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 1.58667f, blackboard));
			if ((launchTime + 1.820905f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.820905f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 1.820905f, blackboard));
			// A pause of about 0.91 s (2.72773 - 1.820905) ends the first run of quick bursts.
			if ((launchTime + 2.72773f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.72773f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 2.72773f, blackboard));
			if ((launchTime + 3.627864f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.627864f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 3.627864f, blackboard));
			if ((launchTime + 3.862099f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.862099f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 3.862099f, blackboard));
			if ((launchTime + 4.087969f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 4.087969f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 4.087969f, blackboard));
			// One of the longest pauses, about 1.36 s (5.451663 - 4.087969); the pause before
			// 12.72873 is similar at about 1.37 s.
			if ((launchTime + 5.451663f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 5.451663f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 5.451663f, blackboard));
			if ((launchTime + 6.364962f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 6.364962f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 6.364962f, blackboard));
			if ((launchTime + 7.285598f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.285598f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 7.285598f, blackboard));
			if ((launchTime + 7.73308f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.73308f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 7.73308f, blackboard));
			if ((launchTime + 8.180561f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.180561f);
			}
			// From 7.73308 to 9.082857 the bursts come every 0.22 s to 0.45 s, the densest stretch
			// of the schedule.
			Player.StartCoroutine(Pattern_36(launchTime + 8.180561f, blackboard));
			if ((launchTime + 8.418972f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.418972f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 8.418972f, blackboard));
			if ((launchTime + 8.642714f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.642714f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 8.642714f, blackboard));
			if ((launchTime + 8.859118f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.859118f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 8.859118f, blackboard));
			if ((launchTime + 9.082857f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.082857f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 9.082857f, blackboard));
			if ((launchTime + 10.0035f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 10.0035f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 10.0035f, blackboard));
			if ((launchTime + 10.89846f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 10.89846f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 10.89846f, blackboard));
			if ((launchTime + 11.1332f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 11.1332f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 11.1332f, blackboard));
			if ((launchTime + 11.35694f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 11.35694f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 11.35694f, blackboard));
			if ((launchTime + 12.72873f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 12.72873f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 12.72873f, blackboard));
			if ((launchTime + 13.63103f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 13.63103f);
			}
			Player.StartCoroutine(Pattern_36(launchTime + 13.63103f, blackboard));
		}
		
		/// <summary>
		/// Fires one carrier bullet from a random spot, and about 0.29 s later spawns a ring of
		/// small bullets on it, gives the carrier a value of 0 in one slot, then fades the carrier
		/// out.
		/// </summary>
		System.Collections.IEnumerator Pattern_36(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// Both bounds go through blackboard.GetValue and are cast to float, giving a float in
			// [0, 360]; Random.Range with float arguments can return either end. The angle is
			// drawn once per call, so every bullet in this call's ring shares the same rotation
			// while separate calls differ.
			var angle = UnityEngine.Random.Range((float)blackboard.GetValue((c_, i, t, l, castc, casti) => 0f), (float)blackboard.GetValue((c_, i, t, l, castc, casti) => 360f));
			// Also stored under "node_1.output_value", although the ring lambda below reads the
			// captured local angle directly.
			blackboard.SetValue("node_1.output_value", angle);
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// The position is (x, 250) with x drawn by rndf from -300 to 300; the output key
			// "node_0.output_bullet(s)" is the name the three later steps use for this carrier.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (c_, i, t, l, castc, casti) => new Vector2(rndf(-300f, 300f), 250f), (c_, i, t, l, castc, casti) => 1f, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => ParticleBulletType.Medium, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => 0f, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => rndf(400f, 600f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => new Color(0f, 0.5333334f, 1f, 1f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => true, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_0.output_bullet(s)"));
			if ((launchTime + 0.2882915f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.2882915f);
			}
			// Passing the carrier's key as the first argument, where the first step passed a
			// position, ties the ring to the carrier. Each bullet's angle is 360 / c * i + angle,
			// so consecutive values of i are 360 / c apart: with c = 8, i = 3 and angle = 40 it
			// gives 45 * 3 + 40 = 175.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.2882915f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_bullet(s)", (c_, i, t, l, castc, casti) => d, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => ParticleBulletType.Smallest, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c, i, t, l, castc, casti) => 360f / c * i + angle, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => 75f + 25f * d, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => new Color(0f, 0.4901961f, 1f, 1f), (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, "node_3.output_bullet(s)"));
			if ((launchTime + 0.2901742f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.2901742f);
			}
			// Only the tenth value is set, to 0f; every other argument is null.
			Player.StartCoroutine(SetBulletPolar.Act(launchTime + 0.2901742f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_bullet(s)", (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => 0f, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null, (c_, i, t, l, castc, casti) => null));
			if ((launchTime + 0.2925739f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.2925739f);
			}
			// Fades the carrier with DestroyType.Fade about 0.0043 s after the ring is spawned,
			// unlike the immediate removal in Pattern_33.
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.2925739f, blackboard, (c_, i, t, l, castc, casti) => "node_0.output_bullet(s)", (c_, i, t, l, castc, casti) => DestroyType.Fade));
		}
		
		/// <summary>
		/// Launches Pattern_38 eight times about 1.82 s apart, from 0 to 12.75558 s; each time is
		/// measured from this pattern's launchTime, so a late start catches up the same way as in
		/// the other patterns.
		/// </summary>
		System.Collections.IEnumerator Pattern_37(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			Player.StartCoroutine(Pattern_38(launchTime, blackboard));
			if ((launchTime + 1.824404f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.824404f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 1.824404f, blackboard));
			if ((launchTime + 3.640494f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.640494f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 3.640494f, blackboard));
			if ((launchTime + 5.459619f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 5.459619f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 5.459619f, blackboard));
			if ((launchTime + 7.286737f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.286737f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 7.286737f, blackboard));
			if ((launchTime + 9.101343f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.101343f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 9.101343f, blackboard));
			if ((launchTime + 10.94098f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 10.94098f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 10.94098f, blackboard));
			if ((launchTime + 12.75558f) > Game.Music.Time)
			{
				yield return Wait(launchTime + 12.75558f);
			}
			Player.StartCoroutine(Pattern_38(launchTime + 12.75558f, blackboard));
		}
	}
}
