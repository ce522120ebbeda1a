/*
 * Schedules a timed bullet pattern for the level as a tree of coroutines keyed to the music clock.
 * Pattern_22 starts Pattern_23 six times at fixed offsets. Each Pattern_23 starts Pattern_8 and,
 * just under a second later, Pattern_24, which fires three rings of stretched bullets from the key
 * Pattern_8 was given as its output. Pattern_25 is a separate sequence: it spawns an invulnerable
 * enemy, moves it along a path, tints the background, fires four bursts of small bullets from it
 * and then destroys it. Each pattern builds its own Blackboard, pulls its inputs from the caller's
 * board, and hands its own board to the coroutines it starts, so children read values by key from
 * their parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace LevelParserV3
{
	public partial class Level_MomentOfTruth : LevelScript
	{
		 /// <summary>
		 /// Launches Pattern_23 six times, at 0, 1.855888, 3.699142, 5.559658, 7.398616 and
		 /// 9.233227 seconds after launchTime, so the gaps fall between about 1.83 and 1.86
		 /// seconds. Only the flipx input is forwarded, through the key
		 /// "node_3.output_patterninput".
		 /// </summary>
		 IEnumerator Pattern_22(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			// Each call builds its own board, and it is this board, not outboard, that the
			// children started below receive.
			Blackboard blackboard = new Blackboard();
			// Every input follows the same three steps. SubscribeInput ties the caller's input to
			// a local key, GetValue reads the value it holds now, and SubscribeForChanges
			// reassigns the captured local on each change. Lambdas that read the local later
			// therefore see the newest value, not the one at start.
			LevelScript.SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			var flipvariants = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) =>
			{
				flipvariants = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			var flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) =>
			{
				flipy = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_3.output_patterninput");
			var flipx = blackboard.GetValue("node_3.output_patterninput");
			blackboard.SubscribeForChanges("node_3.output_patterninput", (b, o) =>
			{
				flipx = o;
			});
			// Every timed step uses this guard. It waits only while the target time is still ahead
			// of Game.Music.Time. If the coroutine runs late, overdue steps fire at once and in
			// order, and each child still receives its nominal launch time rather than the current
			// time.
			if (launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			// The lambda returns a key name, not a value. Pattern_23 passes this function and this
			// board to SubscribeInput, so its flipx comes from this pattern's "node_3" key.
			Player.StartCoroutine(Pattern_23(launchTime, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 1.855888 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 1.855888f);
			Player.StartCoroutine(Pattern_23(launchTime + 1.855888f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 3.699142 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 3.699142f);
			Player.StartCoroutine(Pattern_23(launchTime + 3.699142f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 5.559658 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 5.559658f);
			Player.StartCoroutine(Pattern_23(launchTime + 5.559658f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 7.398616 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 7.398616f);
			Player.StartCoroutine(Pattern_23(launchTime + 7.398616f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 9.233227 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 9.233227f);
			Player.StartCoroutine(Pattern_23(launchTime + 9.233227f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_patterninput";
			}));
		}
		 /// <summary>
		 /// Pairs an enemy source with a ring attack. Pattern_8 is started with
		 /// "node_0.output_enemy" as its last argument. 0.9781018 seconds later, Pattern_24 gets
		 /// that same key on this board as its enemy input, so the ring step expects the earlier
		 /// call to have filled it by then.
		 /// </summary>
		 IEnumerator Pattern_23(float launchTime, Blackboard outboard, InputFunc flipx_input)
		{
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_1.output_patterninput");
			var flipx = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) =>
			{
				flipx = o;
			});
			if (launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			// Pattern_8 receives this pattern's flipx key, so a flip set on the caller reaches it
			// through two boards.
			Player.StartCoroutine(Pattern_8(launchTime, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_1.output_patterninput";
			}, "node_0.output_enemy"));
			if (launchTime + 0.9781018 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.9781018f);
			Player.StartCoroutine(Pattern_24(launchTime + 0.9781018f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_0.output_enemy";
			}));
		}
		 /// <summary>
		 /// Fires three rings of stretched bullets at launchTime, +0.6934471 and +0.9105949
		 /// seconds, all starting from one random angle.
		 /// </summary>
		 IEnumerator Pattern_24(float launchTime, Blackboard outboard, InputFunc enemy_input)
		{
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			var enemy = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) =>
			{
				enemy = o;
			});
			// The angle is drawn once, before the first wait, between bounds 0 and 360 read
			// through the board. All three ring lambdas capture this local, so every ring reuses
			// it, while each new Pattern_24 call draws a fresh one. The (float) casts unbox, so
			// GetValue must return boxed floats here.
			var angle = UnityEngine.Random.Range((float)blackboard.GetValue(((c, i, t, l, castc, casti) =>
			{
				return 0.0f;
			})), (float)blackboard.GetValue(((c, i, t, l, castc, casti) =>
			{
				return 360.0f;
			})));
			// The angle is also stored on the board under "node_1.output_value". The lambdas below
			// use the captured local directly.
			blackboard.SetValue("node_1.output_value", angle);
			if (launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_0.output_patterninput";
			}, (c, i, t, l, castc, casti) =>
			{
				// The first ring's count is 5 * d; the two later rings use 3 * d - 1. With d = 4
				// that gives 20, then 11 and 11.
				return 5 * d;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Stretched;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				// The angle formula spaces bullets in equal steps of 360 / c degrees, starting at
				// the random angle. For example, with c = 4 and angle = 30, i = 0..3 gives 30,
				// 120, 210 and 300 degrees.
				return (360.0f / c) * i + (float)angle;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return 200.0f;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(108.0f / 255, 56.0f / 255, 255.0f / 255);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_2.output_bullet(s)"));
			// The second and third rings keep the same origin key, speed 200, bullet type and
			// colour as the first. They differ only in count and in their output keys, "node_4"
			// and "node_5", so each ring's bullets sit under their own name.
			if (launchTime + 0.6934471 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.6934471f);
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.6934471f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_0.output_patterninput";
			}, (c, i, t, l, castc, casti) =>
			{
				return 3 * d - 1;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Stretched;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return (360.0f / c) * i + (float)angle;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return 200.0f;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(108.0f / 255, 56.0f / 255, 255.0f / 255);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_4.output_bullet(s)"));
			// This last ring fires about 0.217 seconds after the second and uses the same count
			// expression, 3 * d - 1.
			if (launchTime + 0.9105949 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.9105949f);
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.9105949f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_0.output_patterninput";
			}, (c, i, t, l, castc, casti) =>
			{
				return 3 * d - 1;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Stretched;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return (360.0f / c) * i + (float)angle;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return 200.0f;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(108.0f / 255, 56.0f / 255, 255.0f / 255);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_5.output_bullet(s)"));
		}
		 /// <summary>
		 /// Runs one enemy's whole life on this board. It spawns at +0, starts a path move at
		 /// +0.02688601, tints the background at +0.1193466, fires bursts at +0.1348991, +1.062531,
		 /// +1.995388 and +2.926838, and is destroyed at +4.107361. Every later step finds the
		 /// enemy through the key "node_3.output_enemy(ies)" that CreateEnemy is given.
		 /// </summary>
		 IEnumerator Pattern_25(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			var flipvariants = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) =>
			{
				flipvariants = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			var flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) =>
			{
				flipy = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			var flipx = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", (b, o) =>
			{
				flipx = o;
			});
			if (launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (c, i, t, l, castc, casti) =>
			{
				return 1.0f;
			}, (c, i, t, l, castc, casti) =>
			{
				return EnemyImage.Enemy14;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return HealthType.Invulnerable;
			}, (c, i, t, l, castc, casti) =>
			{
				// The spawn point is (347, 210), with x also scaled by ar. Multiplying by flipx
				// and flipy mirrors it when they are -1; for example, flipx = -1, flipy = 1 and ar
				// = 1 give (-347, 210). The (float) casts unbox, so a boxed int or a null flip
				// value would throw here.
				return new Vector2(347.0f*(float)flipx*ar, 210.0f*(float)flipy);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_3.output_enemy(ies)"));
			if (launchTime + 0.02688601 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.02688601f);
			// The move step reads the enemy from the spawn key but is given its own output key,
			// "node_4.output_enemy(ies)". The burst and destroy steps below still use the "node_3"
			// key.
			Player.StartCoroutine(MovePathEnemy.Act(launchTime + 0.02688601f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_enemy(ies)";
			}, (c, i, t, l, castc, casti) =>
			{
				// The path is given as x,y pairs for five points, each x scaled by ar. The flips
				// are not applied to these numbers; they are passed separately as the
				// Vector2(flipx, flipy) argument below.
				return new MyPath(new float[] {359.0f*ar, 208.0f, -43.0f*ar, 208.0f, -252.0f*ar, 158.0f, -285.0f*ar, -98.0f, -287.0f*ar, -273.0f});
			}, (c, i, t, l, castc, casti) =>
			{
				return 0.0f;
			}, (c, i, t, l, castc, casti) =>
			{
				return 4.0f;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				// This lambda reads flipx and flipy when it runs, so it reflects any change
				// delivered through the board subscriptions before that moment.
				return new Vector2((float)flipx, (float)flipy);
			}, (c, i, t, l, castc, casti) =>
			{
				return iTween.EaseType.linear;
			}, "node_4.output_enemy(ies)", 4.047615f));
			if (launchTime + 0.1193466 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.1193466f);
			// Sets the background colour (150, 0, 0), written as components over 255, with a
			// trailing argument of 3.710178.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.1193466f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(150.0f / 255, 0.0f / 255, 0.0f / 255);
			}, 3.710178f));
			if (launchTime + 0.1348991 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.1348991f);
			// This is the first of four bursts from the same enemy key. Their second arguments
			// halve each time: 0.2307, 0.11535, 0.057675, 0.0288375. The bursts start about 0.93
			// seconds apart.
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 0.1348991f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_enemy(ies)";
			}, (c, i, t, l, castc, casti) =>
			{
				return 0.2307f;
			}, (c, i, t, l, castc, casti) =>
			{
				return d;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Smallest;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				// Angle and speed come from rndf each time these lambdas are invoked. They are not
				// captured once beforehand, unlike the shared angle in Pattern_24.
				return rndf(0.0f, 360.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(200.0f, 300.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(1.0f, 0.0f, 0.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_7.output_bullet(s)", 0.927002f));
			if (launchTime + 1.062531 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 1.062531f);
			// The second burst is identical to the first except for the halved second argument,
			// the "node_8" output key and its trailing value.
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 1.062531f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_enemy(ies)";
			}, (c, i, t, l, castc, casti) =>
			{
				return 0.11535f;
			}, (c, i, t, l, castc, casti) =>
			{
				return d;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Smallest;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(0.0f, 360.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(200.0f, 300.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(1.0f, 0.0f, 0.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_8.output_bullet(s)", 0.9067039f));
			// The third burst halves the second argument again, to 0.057675, and writes under
			// "node_9".
			if (launchTime + 1.995388 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 1.995388f);
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 1.995388f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_enemy(ies)";
			}, (c, i, t, l, castc, casti) =>
			{
				return 0.057675f;
			}, (c, i, t, l, castc, casti) =>
			{
				return d;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Smallest;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(0.0f, 360.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(200.0f, 300.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(1.0f, 0.0f, 0.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_9.output_bullet(s)", 0.9266815f));
			// The last burst uses 0.0288375, an eighth of the first burst's value, and writes
			// under "node_10".
			if (launchTime + 2.926838 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 2.926838f);
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 2.926838f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_enemy(ies)";
			}, (c, i, t, l, castc, casti) =>
			{
				return 0.0288375f;
			}, (c, i, t, l, castc, casti) =>
			{
				return d;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return ParticleBulletType.Smallest;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(0.0f, 360.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return rndf(200.0f, 300.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return new Color(1.0f, 0.0f, 0.0f);
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, (c, i, t, l, castc, casti) =>
			{
				return null;
			}, "node_10.output_bullet(s)", 0.9031906f));
			if (launchTime + 4.107361 > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 4.107361f);
			// Removes the enemy with DestroyType.Immediate at +4.107361, about 4.08 seconds after
			// its path move began. This is the final step, so nothing later in this pattern reads
			// the enemy key.
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 4.107361f, blackboard, (c, i, t, l, castc, casti) =>
			{
				return "node_3.output_enemy(ies)";
			}, (c, i, t, l, castc, casti) =>
			{
				return DestroyType.Immediate;
			}));
		}
	}
}
