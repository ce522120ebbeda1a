/*
 * Runs a boss level as a timeline of cues measured against the music clock. StartLevel starts the
 * clip and launches Pattern_0 at time 0. Each pattern waits until its launchTime plus a fixed
 * offset, then starts an action or a sub-pattern as its own coroutine on Player, so launched work
 * runs alongside the timeline instead of blocking it. Every pattern creates its own Blackboard,
 * and actions pass results to each other through string keys on it. A sub-pattern gets its
 * caller's blackboard as outboard: Pattern_2 links keys to it, while Pattern_0 and Pattern_1 never
 * read theirs. Offsets add onto the parent's launchTime, so nested cue times add up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace LevelParserV3
{
	public partial class Level_BossEwj : LevelScript
	{
		public Level_BossEwj(){}
		override protected string ClipName
		{
			// The same name is passed to Game.Music.Play, and that clip's Time is the clock every
			// cue below is compared against.
			get{return "BossEwj.lvl";}
		}
		/// <summary>
		/// The music starts before the root pattern, so offsets added to launchTime 0 are plain
		/// clip times. A null outboard is accepted because Pattern_0 never reads it.
		/// </summary>
		override protected void StartLevel ()
		{
			Game.Music.Play (ClipName);
			Player.StartCoroutine(Pattern_0(0, (Blackboard) null));
		}
		
		/// <summary>
		/// Root timeline for the whole fight. It keeps running until its last StarSpeed cue, while
		/// every pattern and action it starts runs beside it.
		/// </summary>
		IEnumerator Pattern_0(float launchTime, Blackboard outboard)
		{
			// This blackboard becomes the outboard of every sub-pattern started below. Its keys
			// are separate from same-named keys in child boards, such as node_3.output_enemy in
			// Pattern_1.
			Blackboard blackboard = new Blackboard();
			// The scene must hold an active object named Boss. Otherwise Find returns null and
			// GetComponent throws here, before any cue runs.
			object Boss = GameObject.Find("Boss").GetComponent<Enemy>();
			blackboard.SetValue("node_3.output_boss", Boss);
			object Boss2;
			blackboard.SubscribeForChanges("node_27.output_value", delegate (Blackboard b, object o){Boss2 = o;});
			// Registers node_27.output_value, with node_19.output_enemy as its only non-null
			// source. node_19.output_enemy is the key the two Pattern_9 runs are given as output.
			// node_27.output_value is the key later handed to Pattern_8, Pattern_11 and
			// Pattern_14.
			SubscribeListVariable(
				blackboard,
				delegate(float c, float i, float t, float l, float castc, float casti) { return "node_19.output_enemy"; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				"node_27.output_value");
			// Waits only if the music has not reached the cue. If the clock is already past it,
			// the action starts at once but still receives its scheduled time. For example,
			// Pattern_1 always gets 0.3308339, however late it actually starts.
			if (launchTime + 0.02747201f > Game.Music.Time) { yield return Wait(launchTime + 0.02747201f); }
			// Boss health display is labelled with this name and given 150000 as its amount. It
			// starts 0.02747201 into the fight.
			Player.StartCoroutine(BossHealth.Act(
				launchTime + 0.02747201f,
				blackboard,
				delegate(float c, float i, float t, float l, float castc, float casti) { return "Evil twins: Boom! and Bam!"; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return 150000f; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return true; }));
			if (launchTime + 0.3308339f > Game.Music.Time) { yield return Wait(launchTime + 0.3308339f); }
			// Pattern_1 runs in parallel. The timeline does not wait for it to finish before the
			// 0.7450624 cue.
			Player.StartCoroutine(Pattern_1(launchTime + 0.3308339f, blackboard));
			if (launchTime + 0.7450624f > Game.Music.Time) { yield return Wait(launchTime + 0.7450624f); }
			Player.StartCoroutine(Pattern_42(launchTime + 0.7450624f, blackboard));
			if (launchTime + 0.7463814f > Game.Music.Time) { yield return Wait(launchTime + 0.7463814f); }
			// Moves the boss stored in step 23 to absolute (0, 0) with linear easing. The trailing
			// float is a fixed argument, unlike the per-call delegates.
			Player.StartCoroutine(TweenEnemy.Act(
				launchTime + 0.7463814f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_3.output_boss";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(0, 0);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return MoveType.Absolute;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return iTween.EaseType.linear;},
				"node_5.output_enemy(ies)",
				2.803409f));
			if (launchTime + 3.574209f > Game.Music.Time) { yield return Wait(launchTime + 3.574209f); }
			// Switches the boss animation at 3.574209. The animation name string must match the
			// asset exactly.
			Player.StartCoroutine(SetEnemyAnimation.Act(
				launchTime + 3.574209f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_3.output_boss";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return "Boss_2_dissasembling";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;}));
			if (launchTime + 4.634616f > Game.Music.Time) { yield return Wait(launchTime + 4.634616f); }
			// First of two mirrored parts, at x -34 and x 34, created 0.000067 apart. Each is
			// stored under its own key, node_7 or node_8. The animation, tween and destroy cues
			// below read those keys, so the strings must match exactly.
			Player.StartCoroutine(CreateEnemy.Act(
				launchTime + 4.634616f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return EnemyImage.Boss2;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return HealthType.Boss;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(-34f, 15f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return -5f;},
				"node_7.output_enemy(ies)"));
			if (launchTime + 4.634683f > Game.Music.Time) { yield return Wait(launchTime + 4.634683f); }
			Player.StartCoroutine(CreateEnemy.Act(
				launchTime + 4.634683f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return EnemyImage.Boss2;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return HealthType.Boss;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(34f, 15f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return -5f;},
				"node_8.output_enemy(ies)"));
			if (launchTime + 4.634918f > Game.Music.Time) { yield return Wait(launchTime + 4.634918f); }
			// These cues come 0.000235 and 0.000236 after the creation cues. The wait guard keeps
			// each one behind the CreateEnemy coroutine it depends on. The false flag is passed
			// through to SetEnemyAnimation as is.
			Player.StartCoroutine(SetEnemyAnimation.Act(
				launchTime + 4.634918f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_7.output_enemy(ies)";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return "Boss2_leftpart";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return false;}));
			if (launchTime + 4.634919f > Game.Music.Time) { yield return Wait(launchTime + 4.634919f); }
			Player.StartCoroutine(SetEnemyAnimation.Act(
				launchTime + 4.634919f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_8.output_enemy(ies)";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return "Boss2_rightpart";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return false;}));
			if (launchTime + 4.636715f > Game.Music.Time) { yield return Wait(launchTime + 4.636715f); }
			// Moves the boss to absolute (-374, 328). This cue comes 0.002099 after the parts
			// appear.
			Player.StartCoroutine(TweenEnemy.Act(
				launchTime + 4.636715f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_3.output_boss";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(-374f, 328f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return 0f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return MoveType.Absolute;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return iTween.EaseType.linear;},
				"node_11.output_enemy(ies)",
				0.002276897f));
			if (launchTime + 4.824179f > Game.Music.Time) { yield return Wait(launchTime + 4.824179f); }
			// The two parts move to mirrored targets, x = -379 and x = 379 scaled by ar, both at y
			// 310. The right part's cue comes 0.001563 later.
			Player.StartCoroutine(TweenEnemy.Act(
				launchTime + 4.824179f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_7.output_enemy(ies)";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(-379f * ar, 310f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return MoveType.Absolute;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return iTween.EaseType.linear;},
				"node_12.output_enemy(ies)",
				0.521884f));
			if (launchTime + 4.825742f > Game.Music.Time) { yield return Wait(launchTime + 4.825742f); }
			Player.StartCoroutine(TweenEnemy.Act(
				launchTime + 4.825742f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_8.output_enemy(ies)";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(379f * ar, 310f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return MoveType.Absolute;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return iTween.EaseType.linear;},
				"node_13.output_enemy(ies)",
				0.5261168f));
			if (launchTime + 5.357517f > Game.Music.Time) { yield return Wait(launchTime + 5.357517f); }
			// Removes the right part at 5.357517 and the left part 0.006993 later. After this, no
			// cue here reads node_7 or node_8.
			Player.StartCoroutine(DestroyEnemy.Act(
				launchTime + 5.357517f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_8.output_enemy(ies)";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return DestroyType.Immediate;}));
			if (launchTime + 5.36451f > Game.Music.Time) { yield return Wait(launchTime + 5.36451f); }
			Player.StartCoroutine(DestroyEnemy.Act(
				launchTime + 5.36451f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_7.output_enemy(ies)";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return DestroyType.Immediate;}));
			if (launchTime + 11.69511f > Game.Music.Time) { yield return Wait(launchTime + 11.69511f); }
			// Pattern_38 runs first, then two Pattern_7 runs 5.65504 apart.
			Player.StartCoroutine(Pattern_38(launchTime + 11.69511f, blackboard));
			if (launchTime + 12.01048f > Game.Music.Time) { yield return Wait(launchTime + 12.01048f); }
			Player.StartCoroutine(Pattern_7(launchTime + 12.01048f, blackboard));
			if (launchTime + 17.66552f > Game.Music.Time) { yield return Wait(launchTime + 17.66552f); }
			Player.StartCoroutine(Pattern_7(launchTime + 17.66552f, blackboard));
			if (launchTime + 23.30414f > Game.Music.Time) { yield return Wait(launchTime + 23.30414f); }
			// Two Pattern_9 runs start at the same cue with their last two values swapped (1, -1
			// against -1, 1). Both write to node_19.output_enemy, which feeds node_27.output_value
			// through the subscription at step 27.
			Player.StartCoroutine(Pattern_9(
				launchTime + 23.30414f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 6f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return -1f;},
				"node_19.output_enemy"));
			if (launchTime + 23.30414f > Game.Music.Time) { yield return Wait(launchTime + 23.30414f); }
			Player.StartCoroutine(Pattern_9(
				launchTime + 23.30414f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 6f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return -1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				"node_19.output_enemy"));
			if (launchTime + 23.33549f > Game.Music.Time) { yield return Wait(launchTime + 23.33549f); }
			// Pattern_8 starts 0.03135 after the Pattern_9 cue and receives the node_27 key, not a
			// value.
			Player.StartCoroutine(Pattern_8(
				launchTime + 23.33549f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_27.output_value";}));
			if (launchTime + 23.33779f > Game.Music.Time) { yield return Wait(launchTime + 23.33779f); }
			// Pattern_39 runs about every 2.83 seconds: 23.33779, 26.16339 (+2.8256), 28.97864
			// (+2.81525) and 31.81375 (+2.83511). A second Pattern_8 runs at 28.97438, just before
			// the third.
			Player.StartCoroutine(Pattern_39(launchTime + 23.33779f, blackboard));
			if (launchTime + 26.16339f > Game.Music.Time) { yield return Wait(launchTime + 26.16339f); }
			Player.StartCoroutine(Pattern_39(launchTime + 26.16339f, blackboard));
			if (launchTime + 28.97438f > Game.Music.Time) { yield return Wait(launchTime + 28.97438f); }
			Player.StartCoroutine(Pattern_8(
				launchTime + 28.97438f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_27.output_value";}));
			if (launchTime + 28.97864f > Game.Music.Time) { yield return Wait(launchTime + 28.97864f); }
			Player.StartCoroutine(Pattern_39(launchTime + 28.97864f, blackboard));
			if (launchTime + 31.81375f > Game.Music.Time) { yield return Wait(launchTime + 31.81375f); }
			Player.StartCoroutine(Pattern_39(launchTime + 31.81375f, blackboard));
			if (launchTime + 34.63437f > Game.Music.Time) { yield return Wait(launchTime + 34.63437f); }
			// Pattern_11 reads the same node_27 list as the Pattern_8 runs.
			Player.StartCoroutine(Pattern_11(
				launchTime + 34.63437f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_27.output_value";}));
			if (launchTime + 54.23258f > Game.Music.Time) { yield return Wait(launchTime + 54.23258f); }
			// Pattern_14 gets node_27 as input and node_28.output_boss as the name of its output
			// key. Pattern_15 at 57.21766 and Pattern_21 at 79.82143 read that key, so Pattern_14
			// has 2.98508 seconds to fill it.
			Player.StartCoroutine(Pattern_14(
				launchTime + 54.23258f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_27.output_value";},
				"node_28.output_boss"));
			if (launchTime + 57.21766f > Game.Music.Time) { yield return Wait(launchTime + 57.21766f); }
			Player.StartCoroutine(Pattern_15(
				launchTime + 57.21766f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_28.output_boss";}));
			if (launchTime + 57.22461f > Game.Music.Time) { yield return Wait(launchTime + 57.22461f); }
			// Sets StarSpeed to 4 with white colour. The cues from 99.58326 onward set it back to
			// 1.
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 57.22461f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 4f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.4959908f));
			if (launchTime + 79.82143f > Game.Music.Time) { yield return Wait(launchTime + 79.82143f); }
			Player.StartCoroutine(Pattern_21(
				launchTime + 79.82143f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_28.output_boss";}));
			if (launchTime + 99.58326f > Game.Music.Time) { yield return Wait(launchTime + 99.58326f); }
			// Six StarSpeed calls at 1 follow, about 0.17 to 0.27 seconds apart, each with its own
			// trailing float.
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 99.58326f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1880112f));
			if (launchTime + 99.84042f > Game.Music.Time) { yield return Wait(launchTime + 99.84042f); }
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 99.84042f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1674194f));
			if (launchTime + 100.0983f > Game.Music.Time) { yield return Wait(launchTime + 100.0983f); }
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 100.0983f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1674194f));
			if (launchTime + 100.3709f > Game.Music.Time) { yield return Wait(launchTime + 100.3709f); }
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 100.3709f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1674194f));
			if (launchTime + 100.6361f > Game.Music.Time) { yield return Wait(launchTime + 100.6361f); }
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 100.6361f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1489944f));
			if (launchTime + 100.8166f > Game.Music.Time) { yield return Wait(launchTime + 100.8166f); }
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 100.8166f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1121521f));
			if (launchTime + 100.9823f > Game.Music.Time) { yield return Wait(launchTime + 100.9823f); }
			Player.StartCoroutine(StarSpeed.Act(
				launchTime + 100.9823f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 1f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Color(1f, 1f, 1f);},
				0.1526794f));
		}
		
		/// <summary>
		/// Starts two enemy waves, each a Pattern_2 spawn followed by Pattern_3 on the same key. It
		/// ignores outboard and gives its own blackboard to both sub-patterns.
		/// </summary>
		IEnumerator Pattern_1(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// The first wave starts at launchTime itself, with no offset.
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// Pattern_2 gets node_0.output_enemy as its output key name. Pattern_3 starts
			// 0.4056107 later and reads that key. By then both Pattern_2 creation cues (0 and
			// 0.004089326) and its first tween cue have passed.
			Player.StartCoroutine(Pattern_2(
				launchTime,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return EnemyImage.Enemy6;},
				"node_0.output_enemy"));
			if (launchTime + 0.4056107f > Game.Music.Time) { yield return Wait(launchTime + 0.4056107f); }
			Player.StartCoroutine(Pattern_3(
				launchTime + 0.4056107f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_0.output_enemy";}));
			// The second wave uses Enemy10 and a different key, so the first wave's Pattern_3
			// keeps its own group. The first wave is not destroyed until 6.502198, so the waves
			// overlap by 0.856997. From Pattern_0 this spawn lands at 0.3308339 + 5.645201 =
			// 5.9760349.
			if (launchTime + 5.645201f > Game.Music.Time) { yield return Wait(launchTime + 5.645201f); }
			Player.StartCoroutine(Pattern_2(
				launchTime + 5.645201f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return EnemyImage.Enemy10;},
				"node_3.output_enemy"));
			if (launchTime + 6.057421f > Game.Music.Time) { yield return Wait(launchTime + 6.057421f); }
			Player.StartCoroutine(Pattern_3(
				launchTime + 6.057421f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_3.output_enemy";}));
		}
		
		/// <summary>
		/// Spawns two groups of enemies with the image given by type_input and drops them in, then
		/// lifts them and removes them 6.502198 after launch. Only the two-enemy group is published
		/// to the caller, under the key named by enemy_output.
		/// </summary>
		IEnumerator Pattern_2(float launchTime, Blackboard outboard, InputFunc type_input, string enemy_output)
		{
			Blackboard blackboard = new Blackboard();
			// Copies the caller's type_input into this board as node_0.output_patterninput. The
			// CreateEnemy calls below read the image through that key.
			SubscribeInput(
				outboard,
				blackboard,
				type_input,
				"node_0.output_patterninput");
			object type = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate (Blackboard b, object o){type = o;});
			// Only node_1.output_enemy(ies), the two-enemy group, is tied to the caller's key. The
			// five-enemy group stays local and is reached only through node_4.
			SubscribeOutput(
				outboard,
				blackboard,
				enemy_output,
				"node_1.output_enemy(ies)");
			object enemies;
			blackboard.SubscribeForChanges("node_4.output_value", delegate (Blackboard b, object o){enemies = o;});
			// node_4.output_value lists both groups, node_1 then node_2. The tweens and the
			// destroy act on all seven enemies through this one key.
			SubscribeListVariable(
				blackboard,
				delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_enemy(ies)"; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return "node_2.output_enemy(ies)"; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
				"node_4.output_value");
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// First group: 2 enemies, each with 500 Normal health, at y 350. Their x is 200 * (i -
			// 0.5) * 2 * ar: i = 0 gives -200 * ar, i = 0.5 gives 0, and i = 1 gives 200 * ar.
			Player.StartCoroutine(CreateEnemy.Act(
				launchTime,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 2f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_0.output_patterninput";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return 500f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return HealthType.Normal;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(200f * (i - 0.5f) * 2f * ar, 350f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				"node_1.output_enemy(ies)"));
			if (launchTime + 0.004089326f > Game.Music.Time) { yield return Wait(launchTime + 0.004089326f); }
			// Second group: 5 enemies at y 300 with a wider x spread. At i = 0.25, x = 250 *
			// (-0.25) * 2 * ar = -125 * ar.
			Player.StartCoroutine(CreateEnemy.Act(
				launchTime + 0.004089326f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return 5f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_0.output_patterninput";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return 500f;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return HealthType.Normal;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(250f * (i - 0.5f) * 2f * ar, 300f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				"node_2.output_enemy(ies)"));
			if (launchTime + 0.01413441f > Game.Music.Time) { yield return Wait(launchTime + 0.01413441f); }
			// Drops every listed enemy by 150 with easeOutBack easing. The cue comes after both
			// creation cues, so both groups can be in node_4.
			Player.StartCoroutine(TweenEnemy.Act(
				launchTime + 0.01413441f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_4.output_value";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(0, -150f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return MoveType.Relative;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return iTween.EaseType.easeOutBack;},
				"node_3.output_enemy(ies)",
				0.397108f));
			if (launchTime + 5.929776f > Game.Music.Time) { yield return Wait(launchTime + 5.929776f); }
			// Moves them by the opposite offset, (0, 150), so the two relative moves cancel out.
			Player.StartCoroutine(TweenEnemy.Act(
				launchTime + 5.929776f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_4.output_value";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return new Vector2(0, 150f);},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return null;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return MoveType.Relative;},
				delegate (float c, float i, float t, float l, float castc, float casti) {return iTween.EaseType.easeOutBack;},
				"node_7.output_enemy(ies)",
				0.5321903f));
			if (launchTime + 6.502198f > Game.Music.Time) { yield return Wait(launchTime + 6.502198f); }
			// Removes all enemies in node_4 at 6.502198. That is 0.0400317 after the return move's
			// cue plus its trailing 0.5321903.
			Player.StartCoroutine(DestroyEnemy.Act(
				launchTime + 6.502198f,
				blackboard,
				delegate (float c, float i, float t, float l, float castc, float casti) {return "node_4.output_value";},
				delegate (float c, float i, float t, float l, float castc, float casti) {return DestroyType.Immediate;}));
		}
	}
}
