/*
 * Runs six pattern coroutines of this level, each timed against song time read from
 * Game.Music.Time. Every pattern makes its own Blackboard, waits until each step's offset from
 * launchTime, and hands the step to Player.StartCoroutine, so steps run side by side while the
 * pattern moves on. Steps and nested patterns pass values through blackboard keys: a delegate that
 * returns a key string points the step at the value stored under that key. Pattern_55 links
 * Pattern_57, which publishes an enemy under the caller's key, to four Pattern_56 runs that read
 * it. Pattern_53 pairs Pattern_10 with Pattern_16, 18 or 20 in the same way, while Pattern_52 and
 * Pattern_54 emit bullets directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Random=UnityEngine.Random;

namespace LevelParserV3
{
	public partial class Level_MomentOfTruth : LevelScript 
	{
		/// <summary>
		/// Fires one SmallSharp bullet burst from three inputs taken from the caller's blackboard
		/// (outboard), after a brief background colour change.
		/// </summary>
		private IEnumerator Pattern_52(float launchTime, Blackboard outboard, InputFunc velocityx_input, InputFunc enemy_input, InputFunc count_input)
		{
			// A fresh blackboard per call keeps the node keys written here, such as
			// "node_5.output_bullet(s)", inside this run, so concurrent runs of the pattern do not
			// share them.
			Blackboard blackboard = new Blackboard();
			// SubscribeInput binds the caller's input to a local key. GetValue then takes the
			// value present now, and the change subscription keeps the captured local current if
			// the key is updated later. The velocity delegate below therefore sees the latest
			// value, not only the one at launch.
			SubscribeInput(outboard, blackboard, velocityx_input, "node_0.output_patterninput");
			object velocityx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				velocityx = o;
			});
			// The same bind, read and subscribe sequence is repeated for each input, each under
			// its own node key.
			SubscribeInput(outboard, blackboard, enemy_input, "node_1.output_patterninput");
			object enemy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) {
				enemy = o;
			});
			SubscribeInput(outboard, blackboard, count_input, "node_2.output_patterninput");
			object count = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o) {
				count = o;
			});
			// The wait happens only when the song has not reached launchTime yet. On a late start
			// the step runs at once but still receives launchTime, so its own timing stays
			// anchored to song time rather than to when the coroutine actually ran.
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The colour step is given a duration of 0.138443 and overlaps the bullet step that
			// starts 0.0041 later.
			Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Color(0.15686275f,0.16470589f,0.08235294f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, 0.138443f));
			if(launchTime + 0.004104614f > Game.Music.Time) yield return Wait(launchTime + 0.004104614f);
			// The first two delegates return key strings rather than values, so Act resolves them
			// from this blackboard: the enemy input under node_1 and the count input under node_2.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime + 0.004104614f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_1.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_2.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return ParticleBulletType.SmallSharp;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// velocityx is unboxed with a float cast, so the stored value must be a boxed
				// float; a boxed double or int throws InvalidCastException, and null throws
				// NullReferenceException. If velocityx is 50 and the rndf(-20f,20f) term yields
				// 10, x is 60, while y comes from rndf(200f,300f).
				return new UnityEngine.Vector2((float)velocityx + rndf(-20f,20f) ,rndf(200f,300f));
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// Unlike the first vector, this one has no per-bullet term and is the same for
				// every bullet of the burst.
				return new UnityEngine.Vector2(0f,-300f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Color(1f,1f,0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, "node_5.output_bullet(s)"));
			// The coroutine ends as soon as both steps are scheduled; the started coroutines keep
			// running on Player on their own.
			yield break;
		}
		/// <summary>
		/// Schedules eleven pairs, each pair starting about 3.7 s after the previous one, with the
		/// last pair starting at 36.92 s. In each pair, Pattern_10 is called with the input 1f and
		/// writes an enemy under its own node key. A follower pattern then reads that key a short
		/// delay later. Because each pair uses a distinct key, a running follower keeps its own
		/// pair's value while later pairs are created.
		/// </summary>
		private IEnumerator Pattern_53(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// First pair: Pattern_10 writes to "node_0.output_enemy", and Pattern_16 reads it
			// 0.662 s later.
			Player.StartCoroutine(Pattern_10(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_0.output_enemy"));
			if(launchTime + 0.661871f > Game.Music.Time) yield return Wait(launchTime + 0.661871f);
			// The first four pairs use Pattern_16 with a follower delay of about 0.65–0.66 s, for
			// example 4.337805 − 3.691887 = 0.6459 for the second pair.
			Player.StartCoroutine(Pattern_16(launchTime + 0.661871f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_enemy";
			}));
			if(launchTime + 3.691887f > Game.Music.Time) yield return Wait(launchTime + 3.691887f);
			Player.StartCoroutine(Pattern_10(launchTime + 3.691887f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_3.output_enemy"));
			if(launchTime + 4.337805f > Game.Music.Time) yield return Wait(launchTime + 4.337805f);
			Player.StartCoroutine(Pattern_16(launchTime + 4.337805f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_enemy";
			}));
			if(launchTime + 7.385193f > Game.Music.Time) yield return Wait(launchTime + 7.385193f);
			Player.StartCoroutine(Pattern_10(launchTime + 7.385193f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_5.output_enemy"));
			if(launchTime + 8.040725f > Game.Music.Time) yield return Wait(launchTime + 8.040725f);
			Player.StartCoroutine(Pattern_16(launchTime + 8.040725f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_5.output_enemy";
			}));
			if(launchTime + 11.0794f > Game.Music.Time) yield return Wait(launchTime + 11.0794f);
			Player.StartCoroutine(Pattern_10(launchTime + 11.0794f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_7.output_enemy"));
			if(launchTime + 11.73058f > Game.Music.Time) yield return Wait(launchTime + 11.73058f);
			Player.StartCoroutine(Pattern_16(launchTime + 11.73058f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_7.output_enemy";
			}));
			if(launchTime + 14.76404f > Game.Music.Time) yield return Wait(launchTime + 14.76404f);
			Player.StartCoroutine(Pattern_10(launchTime + 14.76404f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_9.output_enemy"));
			if(launchTime + 14.967f > Game.Music.Time) yield return Wait(launchTime + 14.967f);
			// From the fifth pair on, followers alternate between Pattern_18 and Pattern_20,
			// starting with Pattern_18. The delay shrinks to about 0.17–0.21 s: here 14.967 −
			// 14.76404 = 0.203.
			Player.StartCoroutine(Pattern_18(launchTime + 14.967f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_9.output_enemy";
			}));
			if(launchTime + 18.46531f > Game.Music.Time) yield return Wait(launchTime + 18.46531f);
			Player.StartCoroutine(Pattern_10(launchTime + 18.46531f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_11.output_enemy"));
			if(launchTime + 18.6372f > Game.Music.Time) yield return Wait(launchTime + 18.6372f);
			// Pattern_20 takes its turn here; the node_13, node_17 and node_21 pairs return to
			// Pattern_18.
			Player.StartCoroutine(Pattern_20(launchTime + 18.6372f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_11.output_enemy";
			}));
			if(launchTime + 22.15864f > Game.Music.Time) yield return Wait(launchTime + 22.15864f);
			Player.StartCoroutine(Pattern_10(launchTime + 22.15864f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_13.output_enemy"));
			if(launchTime + 22.34963f > Game.Music.Time) yield return Wait(launchTime + 22.34963f);
			Player.StartCoroutine(Pattern_18(launchTime + 22.34963f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_13.output_enemy";
			}));
			if(launchTime + 25.84405f > Game.Music.Time) yield return Wait(launchTime + 25.84405f);
			Player.StartCoroutine(Pattern_10(launchTime + 25.84405f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_15.output_enemy"));
			if(launchTime + 26.02075f > Game.Music.Time) yield return Wait(launchTime + 26.02075f);
			Player.StartCoroutine(Pattern_20(launchTime + 26.02075f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_15.output_enemy";
			}));
			if(launchTime + 29.52958f > Game.Music.Time) yield return Wait(launchTime + 29.52958f);
			Player.StartCoroutine(Pattern_10(launchTime + 29.52958f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_17.output_enemy"));
			if(launchTime + 29.73698f > Game.Music.Time) yield return Wait(launchTime + 29.73698f);
			Player.StartCoroutine(Pattern_18(launchTime + 29.73698f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_17.output_enemy";
			}));
			if(launchTime + 33.24653f > Game.Music.Time) yield return Wait(launchTime + 33.24653f);
			Player.StartCoroutine(Pattern_10(launchTime + 33.24653f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_19.output_enemy"));
			if(launchTime + 33.41432f > Game.Music.Time) yield return Wait(launchTime + 33.41432f);
			Player.StartCoroutine(Pattern_20(launchTime + 33.41432f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_19.output_enemy";
			}));
			if(launchTime + 36.91624f > Game.Music.Time) yield return Wait(launchTime + 36.91624f);
			Player.StartCoroutine(Pattern_10(launchTime + 36.91624f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			},"node_21.output_enemy"));
			if(launchTime + 37.11823f > Game.Music.Time) yield return Wait(launchTime + 37.11823f);
			// The final pair uses Pattern_18, closing the alternation that began with Pattern_18.
			Player.StartCoroutine(Pattern_18(launchTime + 37.11823f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_21.output_enemy";
			}));
			yield break;
		}
		/// <summary>
		/// Runs two CreateBulletPolarInterval emitters back to back. The first is red, lasts
		/// 44.30869 and has a spawn x scaled by ar and a d-dependent interval. The second is cyan
		/// and lasts 11.03267 with a fixed interval.
		/// </summary>
		private IEnumerator Pattern_54(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// x is drawn by rndf between −320 and 320 and multiplied by ar; y is fixed at 230.
				return new UnityEngine.Vector2(rndf(-320f,320f) * ar,230f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The interval grows as d falls: with d = 4 the factor is (0/2 + 1) = 1, giving
				// 0.2307; with d = 2 it is (2/2 + 1) = 2, giving 0.4614.
				return 0.2307f * ((4f - d)/2 + 1);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The count comes from toint with d + 1 and 3; the second emitter uses the same
				// expression.
				return toint(d+1f,3f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return ParticleBulletType.Smallest;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 100f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Color(1f,0f,0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The last argument, 44.30869, is this emitter's duration. The next step begins at
				// 44.33789, 0.0292 after it, so the two phases do not overlap.
				return null;
			}, "node_0.output_bullet(s)", 44.30869f));
			// The second phase has no d term in its interval and no ar factor in its position.
			if(launchTime + 44.33789f > Game.Music.Time) yield return Wait(launchTime + 44.33789f);
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 44.33789f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// Unlike the first phase, x here is the raw rndf(−320, 320) value with no ar
				// factor.
				return new UnityEngine.Vector2(rndf(-320f,320f),230f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0.2307f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return toint(d+1f,3f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return ParticleBulletType.Smallest;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 100f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The cyan colour is the visible difference between this phase and the red first
				// phase.
				return new UnityEngine.Color(0f,1f,1f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, "node_2.output_bullet(s)", 11.03267f));
			yield break;
		}
		/// <summary>
		/// Creates one enemy through Pattern_57, then fires four Pattern_56 rings from it with
		/// intervals halving each time: 0.2307, 0.11535, 0.057675 and 0.0288375.
		/// </summary>
		private IEnumerator Pattern_55(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Pattern_57 receives the key "node_0.output_enemy" of this blackboard as its output.
			// Each Pattern_56 call gets a delegate returning that same key, so all four rings read
			// the one enemy.
			Player.StartCoroutine(Pattern_57(launchTime, blackboard, "node_0.output_enemy"));
			if(launchTime + 0.374588f > Game.Music.Time) yield return Wait(launchTime + 0.374588f);
			// Starts are about 0.93 s apart. Each Pattern_56 emitter runs about 0.905, so a run
			// ends just before the next one starts: 0.374588 + 0.9047699 = 1.2794, before
			// 1.299225.
			Player.StartCoroutine(Pattern_56(launchTime + 0.374588f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0.2307f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy";
			}));
			if(launchTime + 1.299225f > Game.Music.Time) yield return Wait(launchTime + 1.299225f);
			Player.StartCoroutine(Pattern_56(launchTime + 1.299225f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0.11535f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy";
			}));
			if(launchTime + 2.229522f > Game.Music.Time) yield return Wait(launchTime + 2.229522f);
			Player.StartCoroutine(Pattern_56(launchTime + 2.229522f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0.057675f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy";
			}));
			if(launchTime + 3.205261f > Game.Music.Time) yield return Wait(launchTime + 3.205261f);
			// The last run ends near 3.205261 + 0.9074 = 4.1127. That is after Pattern_57 begins
			// moving the enemy at 4.074 and before it destroys the enemy at 4.419.
			Player.StartCoroutine(Pattern_56(launchTime + 3.205261f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 0.0288375f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy";
			}));
			yield break;
		}
		/// <summary>
		/// Fires two SmallRectangle emitters at once from the enemy input. Both use the interval
		/// input and turn their angles in opposite directions over the run.
		/// </summary>
		private IEnumerator Pattern_56(float launchTime, Blackboard outboard, InputFunc interval_input, InputFunc enemy_input)
		{
			Blackboard blackboard = new Blackboard();
			// The interval and enemy inputs are copied into this run's own blackboard under node_0
			// and node_1. The emitters then receive those key strings instead of values.
			SubscribeInput(outboard, blackboard, interval_input, "node_0.output_patterninput");
			object interval = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				interval = o;
			});
			SubscribeInput(outboard, blackboard, enemy_input, "node_1.output_patterninput");
			object enemy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) {
				enemy = o;
			});
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_1.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The count comes from toint with d and 2. The second emitter adds 1, so for the
				// same d it always has one more bullet than the first.
				return toint(d,2f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return ParticleBulletType.SmallRectangle;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The angle spreads bullets evenly and shifts with t. For example, with c = 8, i =
				// 2 and t = 0.25, this gives 90 − 90 = 0, while the second emitter's + t form
				// gives 90 + 90 = 180. The opposite sign makes the two spreads turn opposite ways.
				return (360f/c)*i-t*360f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 200f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The first emitter is pink and the second is purple, so the two counter-turning
				// rings can be told apart.
				return new UnityEngine.Color(1f,0.3019608f,0.8235294f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				// The durations differ slightly: 0.9047699 here and 0.9074097 for the second
				// emitter.
				return null;
			}, "node_2.output_bullet(s)", 0.9047699f));
			// This repeats the first check with the same time, so both emitters start on the same
			// song time.
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_1.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return toint(d,2f)+1f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return ParticleBulletType.SmallRectangle;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return (360f/c)*i+t*360f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 200f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Color(0.53333336f,0.3019608f,0.8235294f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, "node_4.output_bullet(s)", 0.9074097f));
			yield break;
		}
		/// <summary>
		/// Creates one invulnerable Enemy14, moves it down and back up, and destroys it at 4.419
		/// after launch. The enemy is published under the caller's key so other patterns can target
		/// it.
		/// </summary>
		private IEnumerator Pattern_57(float launchTime, Blackboard outboard, string enemy_output)
		{
			Blackboard blackboard = new Blackboard();
			// SubscribeOutput ties the local "node_0.output_enemy(ies)" key to the caller's
			// enemy_output key. The enemy CreateEnemy writes locally therefore reaches outboard;
			// from Pattern_55 that key is "node_0.output_enemy".
			SubscribeOutput(outboard, blackboard, enemy_output, "node_0.output_enemy(ies)");
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The enemy is created at (0, 287) with HealthType.Invulnerable, so it cannot be
			// destroyed by damage before the DestroyEnemy step.
			Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return 1f;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return EnemyImage.Enemy14;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return HealthType.Invulnerable;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Vector2(0f,287f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return -5f;
			}, "node_0.output_enemy(ies)"));
			if(launchTime + 0.01051331f > Game.Music.Time) yield return Wait(launchTime + 0.01051331f);
			// Starting 0.0105 after creation, this tween reads the enemy from the key CreateEnemy
			// writes. It moves the enemy linearly to the absolute position (0, 166) over 0.3591.
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.01051331f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy(ies)";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Vector2(0f,166f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return MoveType.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return iTween.EaseType.linear;
			}, "node_1.output_enemy(ies)", 0.3591003f));
			if(launchTime + 4.074051f > Game.Music.Time) yield return Wait(launchTime + 4.074051f);
			// At 4.074 the enemy returns to (0, 271) over 0.3175, so this tween ends at 4.074051 +
			// 0.3175049 = 4.3916.
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 4.074051f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy(ies)";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return new UnityEngine.Vector2(0f,271f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return MoveType.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return iTween.EaseType.linear;
			}, "node_4.output_enemy(ies)", 0.3175049f));
			if(launchTime + 4.419067f > Game.Music.Time) yield return Wait(launchTime + 4.419067f);
			// Destruction comes 0.0275 after the return tween ends (4.419067 − 4.3916) and uses
			// the same node_0 key.
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 4.419067f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return "node_0.output_enemy(ies)";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{ 
				return null;
			}));
			// Once DestroyEnemy is scheduled, nothing more in this pattern touches the enemy key.
			yield break;
		}
	}
}
