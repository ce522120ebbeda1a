/*
 * Schedules two bullet patterns against the music clock for a boss level. Each method is a
 * coroutine that holds until Game.Music.Time reaches an absolute launch time, starts the real work
 * as a separate coroutine on LevelScript.Player, and moves on. The started coroutines run on their
 * own, so they keep going after the method that started them ends. Pattern_13 makes a single
 * CreateBulletCartesianInterval.Act call with fixed inputs except one random x value, while
 * Pattern_14 fires 26 pairs of Pattern_15 calls at fixed offsets over about 6.29 after its launch
 * time. Inputs are InputFunc lambdas that ignore their six parameters and return boxed values, so
 * the callee decides when each value is computed.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using Mathf = UnityEngine.Mathf;
using Vector3 = UnityEngine.Vector3;
using Vector2 = UnityEngine.Vector2;
using Random = UnityEngine.Random;
using Type = System.Type;
namespace LevelParserV3
{
	public partial class Level_Boss3 : LevelScript
	{
		/// <summary>
		/// Coroutine that waits for launchTime on the music clock, starts one
		/// CreateBulletCartesianInterval.Act run on LevelScript.Player, and returns at once. The
		/// child is started on Player rather than yielded from here, so stopping this enumerator
		/// leaves the bullet run going.
		/// </summary>
		private IEnumerator Pattern_13(float launchTime, Blackboard outboard)
		{
			// A new Blackboard for each run, so Act never shares board state with an earlier run
			// of this pattern.
			Blackboard lastboard = new Blackboard();
			// The check skips the wait when the pattern starts late. For example, with launchTime
			// 12 and the music already at 12.4, Act starts in this same frame and is still given
			// 12, the scheduled time, not the current one.
			if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
			// Only the fourth lambda varies: it calls rndf(-300, 300) each time it is invoked,
			// scaled by ar and 1, with y fixed at 200, so each call can yield a different x. The
			// rest are constants, boxed to object. In the colour, (float)(int)29 becomes a float
			// before dividing by 255, giving about 0.114 and not integer 0. The colour works out
			// to roughly (0.114, 0.459, 1, 1).
			LevelScript.Player.StartCoroutine(CreateBulletCartesianInterval.Act(launchTime, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)new Vector2((float)0f,(float)0f)), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)0.3), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)new Vector2((float)(rndf((float)-300f,(float)300f)*ar)*(float)1f,(float)200f)), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)ParticleBulletType.Smallest), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)BulletSpace.Absolute), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)BulletSpace.Absolute), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)new Vector2((float)0f,(float)-200f)), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)new Color((float)(int)29/(int)255,(float)(int)117/(int)255,(float)(int)255/(int)255,(float)1f)), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)null), 
				"node_1.output_bullet(s)", 
				6.491734f
			));
			// Ends right after the start. Nothing here waits for Act to finish, so a caller that
			// yields on Pattern_13 resumes without waiting for the bullet run.
			yield break;
		}

		/// <summary>
		/// Coroutine that starts Pattern_15 52 times, two calls at each of 26 launch times. Each
		/// target is launchTime plus a constant offset, never the previous target plus a gap, so an
		/// overshoot at one step does not shift the later ones. The steps must stay in ascending
		/// offset order: each wait blocks every step listed after it, so an earlier-listed step
		/// with a later offset would hold back everything below it.
		/// </summary>
		private IEnumerator Pattern_14(float launchTime, Blackboard outboard)
		{
			// One board for the whole run. All 52 Pattern_15 calls get this same instance, so
			// anything one writes here can be read by the others, while a new run of Pattern_14
			// gets a new board.
			Blackboard lastboard = new Blackboard();
			// First pair, at offset 0. If launchTime has already passed, this check and every
			// later one whose target has passed fall through without yielding. A late start
			// therefore fires all overdue pairs in a single frame, each still passed its own
			// scheduled time.
			if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
			// Pattern_15 gets constant lambdas returning 3, 1 and 1. Its partner below differs
			// only in the third value, -1. Both share this launch time and lastboard.
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			// The same condition again. Once the wait above has let Game.Music.Time reach the
			// target, it is false, so the second call of the pair starts in the same frame as the
			// first. The second check of every later pair behaves the same way.
			if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Second pair, at offset 0.6885643, the longest gap in the sequence. For example,
			// launchTime 20 gives a target of 20.6885643.
			if (launchTime + 0.6885643 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.6885643f); }
			// The first argument is launchTime plus the offset, not Game.Music.Time. Pattern_15
			// receives the same scheduled value whether it starts on time or late.
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 0.6885643f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			// Partner of the call above. Same time, same board and same 3 and 1, with -1 as the
			// third input.
			if (launchTime + 0.6885643 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.6885643f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 0.6885643f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap from the previous pair: 1.290451 - 0.6885643 = 0.6018867.
			if (launchTime + 1.290451 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.290451f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 1.290451f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 1.290451 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.290451f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 1.290451f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 1.694252 - 1.290451 = 0.403801.
			if (launchTime + 1.694252 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.694252f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 1.694252f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 1.694252 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.694252f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 1.694252f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 2.079002 - 1.694252 = 0.38475, the last gap above 0.23. From the next pair
			// onward the gaps stay between about 0.187 and 0.225.
			if (launchTime + 2.079002 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.079002f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.079002f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 2.079002 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.079002f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.079002f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 2.30376 - 2.079002 = 0.224758, the largest of the short gaps.
			if (launchTime + 2.30376 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.30376f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.30376f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 2.30376 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.30376f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.30376f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 2.495747 - 2.30376 = 0.191987.
			if (launchTime + 2.495747 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.495747f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.495747f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 2.495747 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.495747f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.495747f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 2.690834 - 2.495747 = 0.195087. Each offset here is a literal, so moving one
			// pair changes only that pair's timing, provided the ascending order is kept.
			if (launchTime + 2.690834 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.690834f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.690834f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 2.690834 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.690834f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.690834f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 2.893249 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.893249f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.893249f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 2.893249 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.893249f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 2.893249f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 3.08477 - 2.893249 = 0.191521.
			if (launchTime + 3.08477 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.08477f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.08477f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 3.08477 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.08477f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.08477f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 3.293693 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.293693f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.293693f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 3.293693 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.293693f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.293693f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 3.490189 - 3.293693 = 0.196496.
			if (launchTime + 3.490189 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.490189f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.490189f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 3.490189 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.490189f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.490189f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 3.689171 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.689171f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.689171f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 3.689171 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.689171f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.689171f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 3.883182 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.883182f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.883182f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 3.883182 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.883182f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 3.883182f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 4.099575 - 3.883182 = 0.216393, the largest in the later run of short gaps.
			if (launchTime + 4.099575 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.099575f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.099575f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 4.099575 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.099575f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.099575f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 4.286117 - 4.099575 = 0.186542, the smallest in the whole sequence.
			if (launchTime + 4.286117 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.286117f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.286117f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 4.286117 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.286117f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.286117f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 4.497536 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.497536f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.497536f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 4.497536 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.497536f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.497536f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 4.691543 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.691543f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.691543f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 4.691543 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.691543f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.691543f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 4.895512 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.895512f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.895512f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 4.895512 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 4.895512f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 4.895512f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 5.087033 - 4.895512 = 0.191521, the same as the gap before 3.08477.
			if (launchTime + 5.087033 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.087033f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.087033f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 5.087033 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.087033f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.087033f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 5.290974 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.290974f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.290974f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 5.290974 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.290974f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.290974f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 5.490642 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.490642f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.490642f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 5.490642 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.490642f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.490642f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 5.6851 - 5.490642 = 0.194458.
			if (launchTime + 5.6851 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.6851f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.6851f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 5.6851 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.6851f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.6851f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			if (launchTime + 5.884075 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.884075f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.884075f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 5.884075 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.884075f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 5.884075f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Gap: 6.092113 - 5.884075 = 0.208038.
			if (launchTime + 6.092113 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 6.092113f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 6.092113f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 6.092113 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 6.092113f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 6.092113f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Last pair, at offset 6.293346, the 26th launch time. With launchTime 20 these two
			// calls start at 26.293346.
			if (launchTime + 6.293346 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 6.293346f); }
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 6.293346f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f)
			));
			if (launchTime + 6.293346 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 6.293346f); }
			// The final call, the 52nd start, with third input -1 like every second call of a
			// pair.
			LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 6.293346f, 
				lastboard, 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)3f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)1f), 
				new InputFunc((c,i,t,l,castc,casti)=>(object)(float)-1f)
			));
			// Returns once the last pair has started. When running on time, that is at about
			// launchTime + 6.293346, and the 52 Pattern_15 runs go on without it on
			// LevelScript.Player.
			yield break;
		}
	}
}
