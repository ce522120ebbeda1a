/*
 * Schedules enemy waves against the music clock, as a set of coroutines that each build a private
 * Blackboard, link it to the caller's board by key, then wait for fixed offsets from launchTime
 * and start child coroutines on Player. Pattern_23 starts eight Pattern_21 waves, each Pattern_21
 * starts four Pattern_22 runs, and each Pattern_22 creates one enemy, moves it across the screen
 * and destroys it. Pattern_24 and Pattern_25 instead take an input function and fan out Pattern_27
 * and Pattern_25 calls that all read one input key. Children always receive an absolute launch
 * time, so timing stays tied to the music even when a parent starts late.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace LevelParserV3
{
	public partial class Level_Infiltration : LevelScript
	{
		/// <summary>
		/// Launches four Pattern_22 runs about 0.79 s apart and gathers their outputs into one
		/// value on its own board. The names node_0, node_2, node_4 and node_6 .output_enemy are
		/// handed to the children as output names and are also the sources given to
		/// SubscribeVariable, so both sides use the same keys on b.
		/// </summary>
		private IEnumerator Pattern_21(float launchTime, Blackboard outboard, string lastenemy_output)
		{
			// A fresh board per call keeps the node_* keys of concurrent waves apart. Pattern_23
			// can run two waves at once, since a wave's last enemy is destroyed about 2.386521 +
			// 2.582374 = 4.97 s after the wave starts, while the next wave starts about 3.15 s
			// after the previous one.
			Blackboard b = new Blackboard();
			// Ties the caller's key lastenemy_output to this board's node_3.output_value;
			// Pattern_23 passes a different node_*.output_lastenemy name for each of its eight
			// calls.
			SubscribeOutput(outboard, b, lastenemy_output, "node_3.output_value");
			// Starts null and changes only when node_3.output_value is set on b, through the
			// handler below.
			object varlastenemy =null;
			b.SubscribeForChanges("node_3.output_value", delegate(Blackboard bb, object obj) {
				varlastenemy = obj;
			});
			// Each of the eight delegate slots takes six floats, ignores them and returns a
			// constant; the last four return null, leaving four named sources for
			// node_3.output_value.
			SubscribeVariable(b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_enemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_2.output_enemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_4.output_enemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_6.output_enemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; }, "node_3.output_value");
			// Offsets are absolute music times measured from launchTime. The check skips Wait when
			// the music is already past the target, so a wave started late fires its overdue
			// children at once instead of waiting.
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);
			// Passes launchTime, not the current music time, so the child's own offsets stay on
			// the original schedule even if this call ran late.
			Player.StartCoroutine(Pattern_22(launchTime, b, "node_0.output_enemy"));
			// Each wait targets an absolute time and the waits run in sequence, so the offsets
			// must rise; an offset smaller than the one before it would fire right after its
			// predecessor rather than at its own time.
			if(launchTime + 0.7858123f > Game.Music.Time)
				yield return Wait(launchTime + 0.7858123f);
			Player.StartCoroutine(Pattern_22(launchTime + 0.7858123f, b, "node_2.output_enemy"));
			if(launchTime + 1.593338f > Game.Music.Time)
				yield return Wait(launchTime + 1.593338f);
			Player.StartCoroutine(Pattern_22(launchTime + 1.593338f, b, "node_4.output_enemy"));
			if(launchTime + 2.386521f > Game.Music.Time)
				yield return Wait(launchTime + 2.386521f);
			Player.StartCoroutine(Pattern_22(launchTime + 2.386521f, b, "node_6.output_enemy"));
			yield break;
		}
		/// <summary>
		/// Spawns one enemy, sends it along a horizontal path and destroys it, all addressed
		/// through node_0.output_enemy(ies) on a board owned by this call. Timeline from
		/// launchTime: create at 0, move at 0.01181793 s, destroy at 2.582374 s.
		/// </summary>
		private IEnumerator Pattern_22(float launchTime, Blackboard outboard, string enemy_output)
		{
			Blackboard b = new Blackboard();
			// Links the caller's enemy_output name to node_0.output_enemy(ies), the key also given
			// to CreateEnemy.Act as its output name, so Pattern_21 addresses it as node_0, node_2,
			// node_4 or node_6.output_enemy.
			SubscribeOutput(outboard, b, enemy_output, "node_0.output_enemy(ies)");
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);
			// Every argument is a delegate returning a constant: 1f, EnemyImage.Enemy3, 150f,
			// HealthType.Normal, a position of (-332*ar, 208), three nulls, 1f and null. Only the
			// x coordinate is multiplied by ar.
			Player.StartCoroutine(CreateEnemy.Act(launchTime, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return 1f; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return EnemyImage.Enemy3; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return 150f; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return HealthType.Normal; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return new Vector2(-332f*ar, 208f); },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return 1f; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; }, "node_0.output_enemy(ies)"));
			// The small offset starts the move after the create coroutine, since the move finds
			// its target by the key given to CreateEnemy.Act.
			if(launchTime + 0.01181793f > Game.Music.Time)
				yield return Wait(launchTime + 0.01181793f);
			// The path runs from (-350*ar, 208) to (350*ar, 208), symmetric about x = 0 at a fixed
			// y, with linear easing; node_1.output_enemy(ies) is passed as the output name.
			Player.StartCoroutine(MovePathEnemy.Act(launchTime + 0.01181793f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_enemy(ies)"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return new MyPath(-350*ar,208,350*ar,208); },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return 0f; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return 1f; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return iTween.EaseType.linear; }, "node_1.output_enemy(ies)",2.548706f));
			if(launchTime + 2.582374f > Game.Music.Time)
				yield return Wait(launchTime + 2.582374f);
			// Destroy uses the same node_0.output_enemy(ies) key, so it acts on the enemy this
			// call created and not on one from a sibling Pattern_22, whose board is separate.
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 2.582374f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_enemy(ies)"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return null; }));
			yield break;
		}
		/// <summary>
		/// Runs eight Pattern_21 waves spaced about 3.2 s apart, from 0 to 22.40326 s, for 8 × 4 =
		/// 32 enemies in total, and feeds each wave's output name into a list variable at
		/// node_4.output_value.
		/// </summary>
		private IEnumerator Pattern_23(float launchTime, Blackboard outboard, string enemylist_output)
		{
			Blackboard b = new Blackboard();
			// Ties the caller's enemylist_output name to node_4.output_value on this board.
			SubscribeOutput(outboard, b, enemylist_output, "node_4.output_value");
			// Like varlastenemy in Pattern_21, starts null and follows later changes to
			// node_4.output_value.
			object enemieslist =null;
			b.SubscribeForChanges("node_4.output_value", delegate(Blackboard bb, object obj) {
				enemieslist = obj;
			});
			// Unlike Pattern_21, all eight slots name a key, one per wave, and
			// SubscribeListVariable is used instead of SubscribeVariable. The keys skip node_1,
			// node_4 and node_6, and node_4 is the list's own output key.
			SubscribeListVariable(b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_2.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_3.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_5.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_7.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_8.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_9.output_lastenemy"; },  delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_10.output_lastenemy"; }, "node_4.output_value");
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);
			// Each wave gets its own output name; reusing one name for two waves would point two
			// children at the same key on b.
			Player.StartCoroutine(Pattern_21(launchTime, b, "node_0.output_lastenemy"));
			// Worked timing: the second wave starts 3.152031 s in, while the first wave's last
			// enemy is destroyed about 4.968895 s in, so consecutive waves overlap by about 1.82
			// s.
			if(launchTime + 3.152031f > Game.Music.Time)
				yield return Wait(launchTime + 3.152031f);
			Player.StartCoroutine(Pattern_21(launchTime + 3.152031f, b, "node_2.output_lastenemy"));
			if(launchTime + 6.401527f > Game.Music.Time)
				yield return Wait(launchTime + 6.401527f);
			Player.StartCoroutine(Pattern_21(launchTime + 6.401527f, b, "node_3.output_lastenemy"));
			if(launchTime + 9.578667f > Game.Music.Time)
				yield return Wait(launchTime + 9.578667f);
			Player.StartCoroutine(Pattern_21(launchTime + 9.578667f, b, "node_5.output_lastenemy"));
			if(launchTime + 12.7905788f > Game.Music.Time)
				yield return Wait(launchTime + 12.7905788f);
			Player.StartCoroutine(Pattern_21(launchTime + 12.7905788f, b, "node_7.output_lastenemy"));
			if(launchTime + 15.97935f > Game.Music.Time)
				yield return Wait(launchTime + 15.97935f);
			Player.StartCoroutine(Pattern_21(launchTime + 15.97935f, b, "node_8.output_lastenemy"));
			if(launchTime + 19.19132f > Game.Music.Time)
				yield return Wait(launchTime + 19.19132f);
			Player.StartCoroutine(Pattern_21(launchTime + 19.19132f, b, "node_9.output_lastenemy"));
			if(launchTime + 22.40326f > Game.Music.Time)
				yield return Wait(launchTime + 22.40326f);
			// The last wave starts at 22.40326 s and its last enemy is destroyed near 22.40326 +
			// 4.968895 = 27.37 s, after this coroutine has ended, because children started on
			// Player are not awaited here.
			Player.StartCoroutine(Pattern_21(launchTime + 22.40326f, b, "node_10.output_lastenemy"));
			yield break;
		}
		/// <summary>
		/// Fires 39 Pattern_27 calls and 6 Pattern_25 calls over about 23.8 s, all reading one
		/// input that the caller supplies as an InputFunc. Each Pattern_25 adds five Pattern_27
		/// calls, so one Pattern_24 run leads to 39 + 6 × 5 = 69 Pattern_27 calls.
		/// </summary>
		private IEnumerator Pattern_24(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard b = new Blackboard();
			// Binds the caller's input function to node_0.output_patterninput on this board; the
			// children are handed that key rather than the value.
			SubscribeInput(outboard, b, enemies_input, "node_0.output_patterninput");
			// Read once at start so enemies holds whatever the key already has after
			// SubscribeInput, then kept current by the handler; the output-driven patterns above
			// start from null instead.
			object enemies = b.GetValue("node_0.output_patterninput");
			b.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard bb, object obj) {
				enemies = obj;
			});
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);
			// Every child is started through PatternDelegate with a delegate returning
			// node_0.output_patterninput, so all of them are pointed at the same input entry on b.
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 0.4073877f > Game.Music.Time)
				yield return Wait(launchTime + 0.4073877f);
			// Worked example: this Pattern_25 starts 0.4073877 s in, so its five Pattern_27 calls
			// land at about 0.407, 0.611, 1.011, 1.216 and 1.418 s after launchTime, before this
			// method's next own Pattern_27 call at 1.601326 s.
			Player.StartCoroutine(new PatternDelegate(Pattern_25)(launchTime + 0.4073877f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 1.601326f > Game.Music.Time)
				yield return Wait(launchTime + 1.601326f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 1.601326f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 1.785652f > Game.Music.Time)
				yield return Wait(launchTime + 1.785652f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 1.785652f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 2.011383f > Game.Music.Time)
				yield return Wait(launchTime + 2.011383f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 2.011383f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 2.199486f > Game.Music.Time)
				yield return Wait(launchTime + 2.199486f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 2.199486f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 3.034683f > Game.Music.Time)
				yield return Wait(launchTime + 3.034683f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 3.034683f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 3.207726f > Game.Music.Time)
				yield return Wait(launchTime + 3.207726f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 3.207726f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 3.614532f > Game.Music.Time)
				yield return Wait(launchTime + 3.614532f);
			// Pattern_25 calls sit at 0.407, 3.615, 6.801, 13.207, 16.405 and 19.608 s; each adds
			// about 1.01 s of further Pattern_27 calls after its start.
			Player.StartCoroutine(new PatternDelegate(Pattern_25)(launchTime + 3.614532f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 4.802406f > Game.Music.Time)
				yield return Wait(launchTime + 4.802406f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 4.802406f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 5.277275f > Game.Music.Time)
				yield return Wait(launchTime + 5.277275f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 5.277275f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 6.409317f > Game.Music.Time)
				yield return Wait(launchTime + 6.409317f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 6.409317f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 6.800918f > Game.Music.Time)
				yield return Wait(launchTime + 6.800918f);
			Player.StartCoroutine(new PatternDelegate(Pattern_25)(launchTime + 6.800918f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 7.996964f > Game.Music.Time)
				yield return Wait(launchTime + 7.996964f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 7.996964f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 8.185059f > Game.Music.Time)
				yield return Wait(launchTime + 8.185059f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 8.185059f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 8.395729f > Game.Music.Time)
				yield return Wait(launchTime + 8.395729f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 8.395729f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 8.504852f > Game.Music.Time)
				yield return Wait(launchTime + 8.504852f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 8.504852f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 8.617706f > Game.Music.Time)
				yield return Wait(launchTime + 8.617706f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 8.617706f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 9.419057f > Game.Music.Time)
				yield return Wait(launchTime + 9.419057f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 9.419057f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 9.599637f > Game.Music.Time)
				yield return Wait(launchTime + 9.599637f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 9.599637f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			// The gap from 9.599637 s to 12.60861 s is the longest in this list; no child is
			// started during those 3 s.
			if(launchTime + 12.60861f > Game.Music.Time)
				yield return Wait(launchTime + 12.60861f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 12.60861f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 12.80497f > Game.Music.Time)
				yield return Wait(launchTime + 12.80497f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 12.80497f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 13.20721f > Game.Music.Time)
				yield return Wait(launchTime + 13.20721f);
			Player.StartCoroutine(new PatternDelegate(Pattern_25)(launchTime + 13.20721f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 14.38882f > Game.Music.Time)
				yield return Wait(launchTime + 14.38882f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 14.38882f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 14.59196f > Game.Music.Time)
				yield return Wait(launchTime + 14.59196f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 14.59196f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 14.79511f > Game.Music.Time)
				yield return Wait(launchTime + 14.79511f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 14.79511f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 15.00198f > Game.Music.Time)
				yield return Wait(launchTime + 15.00198f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 15.00198f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 15.799609f > Game.Music.Time)
				yield return Wait(launchTime + 15.799609f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 15.799609f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 15.99524f > Game.Music.Time)
				yield return Wait(launchTime + 15.99524f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 15.99524f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 16.40481f > Game.Music.Time)
				yield return Wait(launchTime + 16.40481f);
			Player.StartCoroutine(new PatternDelegate(Pattern_25)(launchTime + 16.40481f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 17.60001f > Game.Music.Time)
				yield return Wait(launchTime + 17.60001f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 17.60001f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 19.21566f > Game.Music.Time)
				yield return Wait(launchTime + 19.21566f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 19.21566f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 19.607981f > Game.Music.Time)
				yield return Wait(launchTime + 19.607981f);
			Player.StartCoroutine(new PatternDelegate(Pattern_25)(launchTime + 19.607981f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 20.791956f > Game.Music.Time)
				yield return Wait(launchTime + 20.791956f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 20.791956f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 20.983824f > Game.Music.Time)
				yield return Wait(launchTime + 20.983824f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 20.983824f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 21.171937f > Game.Music.Time)
				yield return Wait(launchTime + 21.171937f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 21.171937f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 21.29611f > Game.Music.Time)
				yield return Wait(launchTime + 21.29611f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 21.29611f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 21.401403f > Game.Music.Time)
				yield return Wait(launchTime + 21.401403f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 21.401403f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 22.198973f > Game.Music.Time)
				yield return Wait(launchTime + 22.198973f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 22.198973f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 22.394177f > Game.Music.Time)
				yield return Wait(launchTime + 22.394177f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 22.394177f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 22.590578f > Game.Music.Time)
				yield return Wait(launchTime + 22.590578f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 22.590578f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 23.039879f > Game.Music.Time)
				yield return Wait(launchTime + 23.039879f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 23.039879f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 23.194588f > Game.Music.Time)
				yield return Wait(launchTime + 23.194588f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 23.194588f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 23.64388f > Game.Music.Time)
				yield return Wait(launchTime + 23.64388f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 23.64388f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 23.804521f > Game.Music.Time)
				yield return Wait(launchTime + 23.804521f);
			// Final call at 23.804521 s; the offsets rise from first to last, as the sequential
			// absolute waits require.
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 23.804521f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			yield break;
		}
		/// <summary>
		/// Fires five Pattern_27 calls at 0, 0.2032623, 0.603775, 0.8085098 and 1.010253 s after
		/// launchTime, passing its input on under the same key name node_0.output_patterninput.
		/// </summary>
		private IEnumerator Pattern_25(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard b = new Blackboard();
			// When Pattern_24 calls this, enemies_input is a delegate returning
			// node_0.output_patterninput, so it names the parent board's key with the same string
			// this board uses.
			SubscribeInput(outboard, b, enemies_input, "node_0.output_patterninput");
			// As in Pattern_24, takes the current value first and then follows changes through the
			// handler.
			object enemies = b.GetValue("node_0.output_patterninput");
			b.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard bb, object obj) {
				enemies = obj;
			});
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);
			// These children are pointed at this board b, not at Pattern_24's board.
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 0.2032623f > Game.Music.Time)
				yield return Wait(launchTime + 0.2032623f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 0.2032623f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 0.603775f > Game.Music.Time)
				yield return Wait(launchTime + 0.603775f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 0.603775f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 0.8085098f > Game.Music.Time)
				yield return Wait(launchTime + 0.8085098f);
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 0.8085098f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			if(launchTime + 1.010253f > Game.Music.Time)
				yield return Wait(launchTime + 1.010253f);
			// Last of the five; this method ends about 1.01 s after launchTime while the
			// Pattern_27 runs it started go on under Player.
			Player.StartCoroutine(new PatternDelegate(Pattern_27)(launchTime + 1.010253f, b, delegate(float __0, float __1, float __2, float __3, float __4, float __5) { return "node_0.output_patterninput"; }));
			yield break;
		}
	}
}
