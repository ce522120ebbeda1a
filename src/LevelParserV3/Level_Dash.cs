/*
 * Drives one level's timed script from the music clock. StartLevel plays the clip named by
 * ClipName and then launches Pattern_0 at time zero. Each pattern coroutine makes its own
 * Blackboard and walks a fixed list of offsets from its launchTime. Before each step it waits only
 * if Game.Music.Time has not reached launchTime plus the offset, then starts an action or a child
 * pattern as a separate coroutine on LevelScript.Player, passing it the scheduled time and the
 * blackboard. Steps fire in source order, and children keep running without the parent waiting on
 * them.
 */
using System.Collections;
using UnityEngine;
namespace LevelParserV3 {
		
	public partial class Level_Dash : LevelScript {
		
	/// <summary>
	/// Read by StartLevel as the argument to Game.Music.Play; every offset in the patterns below is
	/// compared against Game.Music.Time after that call.
	/// </summary>
	protected override string ClipName {
		get {
			return "Dash.lvl";
		}
	}
			
	/// <summary>
	/// Plays the clip before starting the root pattern, whose wait guards all read Game.Music.Time.
	/// </summary>
	protected override void StartLevel() {

		Game.Music.Play(ClipName);
		// A launchTime of 0 makes every offset in Pattern_0 an absolute music time, for example
		// 35.48687 for the first CreateEnemy step. outboard is null because there is no parent
		// blackboard. The pattern runs as a coroutine of LevelScript.Player.
		LevelScript.Player.StartCoroutine(Pattern_0(0.000000f, null));
	}

	/// <summary>
	/// Root schedule for the whole level. Every action and sub-pattern started here receives the
	/// blackboard created on the next line as its own outboard or blackboard argument.
	/// </summary>
	IEnumerator Pattern_0(float launchTime, Blackboard outboard) {

		// A fresh instance for each call, so two runs of this pattern keep separate entries. Here
		// it carries the "node_34.output_bullet(s)" key between the bullet step and the
		// DestroyBullet step.
		Blackboard blackboard = new Blackboard();
		// If the clock has already passed launchTime + 0.01514354, for example after a long frame,
		// the yield is skipped and the step runs at once. It still receives the scheduled time,
		// not the current one, so a late step keeps its planned timestamp. Every guard below works
		// the same way.
		if (launchTime + 0.01514354 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 0.01514354f);
		}

		//node_1 -> input_name:Blarbrr The Invincible
		//         ,input_maxhp:500000

		//node_3
		
		LevelScript.Player.StartCoroutine(BossHealth.Act(launchTime + 0.01514354f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return "Blarbrr The Invincible"; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 500000f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return true; }));
		// BossHealth.Act above gets three constant delegates: the name and the 500000 from node_1,
		// plus a third that returns true and has no counterpart in the node comment. Like every
		// delegate in this method, they ignore their six arguments.
		if (launchTime + 0.05028102 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 0.05028102f);
		}

		//node_11 -> input_time:0.3142007
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 0.05028102f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.3142007f));
		// StarSpeed.Act takes a null first delegate, a white color, and its duration as a plain
		// float (0.3142007) rather than a delegate.
		if (launchTime + 0.05262298 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 0.05262298f);
		}


		//node_38
		
		LevelScript.Player.StartCoroutine(Pattern_75(launchTime + 0.05262298f, blackboard));
		// Pattern_75 and Pattern_66 start about 0.01 s apart (0.05262298 and 0.06262197), and both
		// get this blackboard as their outboard.
		if (launchTime + 0.06262197 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 0.06262197f);
		}

		

		// This is the last step before an idle wait of about 11.79 s (11.85454 − 0.06262197),
		// during which only the child coroutines are active.
		LevelScript.Player.StartCoroutine(Pattern_66(launchTime + 0.06262197f, blackboard));
		// node_55's byte color becomes 134/255 = 0.5254902, 136/255 = 0.53333336 and 132/255 =
		// 0.5176471. The three-argument Color constructor sets alpha to 1, which matches 255.
		if (launchTime + 11.85454 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 11.85454f);
		}

		//node_55 -> input_time:0.2946491
		//          ,input_targetColor:ColorImage(134, 136, 132, 255)
		

		LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.85454f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(0.5254902f, 0.53333336f, 0.5176471f); }
			, 0.2946491f));
		// node_57 is grey 136/255 = 0.53333336 on all channels. Its node time of 0.28002548979187
		// is passed rounded to the float 0.2800255.
		if (launchTime + 12.23961 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 12.23961f);
		}

		//node_57 -> input_time:0.28002548979187
		//          ,input_targetColor:ColorImage(136, 136, 136, 255)
		

		LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 12.23961f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(0.53333336f, 0.53333336f, 0.53333336f); }
			, 0.2800255f));
		// The two StarSpeed steps at 12.62015 and 12.62468 are 0.00453 s apart, so the first, with
		// duration 0.425889, is still within that duration when the second (0.2215357) starts.
		if (launchTime + 12.62015 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 12.62015f);
		}

		//node_12 -> input_time:0.425889
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 12.62015f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.425889f));
		if (launchTime + 12.62468 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 12.62468f);
		}

		//node_14 -> input_time:0.2215357
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		


		//node_17

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 12.62468f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.2215357f));
		// Pattern_1's offsets add to this start time. For example, its Pattern_7 step lands at
		// 12.63135 + 12.55838 = 25.18973 on the music clock.
		if (launchTime + 12.63135 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 12.63135f);
		}


		//node_4
		
		LevelScript.Player.StartCoroutine(Pattern_1(launchTime + 12.63135f, blackboard));
		// This is the first of four enemy steps (Fbss1 to Fbss4) with identical arguments except
		// the image and the trailing name string. Each uses health fraction 1,
		// HealthType.OnBackground, position (120, 0) and a last delegate of -5, matching
		// input_maxSpeed. Nothing in this file reads the "node_10.output_enemy(ies)" name back.
		if (launchTime + 35.48687 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 35.48687f);
		}

		//node_32 -> input_totalHealthFraction:1
		//          ,input_image:EnemyImage.Fbss1
		//          ,input_lifeTime:null
		//          ,input_type:HealthType.OnBackground
		//          ,input_coordinates:(120, 0)
		//          ,input_movement:null
		//          ,input_onCollide:null
		//          ,input_onDestroy:null
		//          ,input_audio:null
		//          ,input_maxSpeed:-5
		

		LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime + 35.48687f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return EnemyImage.Fbss1; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return HealthType.OnBackground; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(120f, 0f); }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -5f; }
			, "node_10.output_enemy(ies)"));
		// Pattern_11 starts 2.23915 s after the Fbss1 step (37.72602 − 35.48687).
		if (launchTime + 37.72602 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 37.72602f);
		}


		//node_42
		
		LevelScript.Player.StartCoroutine(Pattern_11(launchTime + 37.72602f, blackboard));
		// This StarSpeed step follows Pattern_11 by 0.00908 s and lasts 0.3031654.
		if (launchTime + 37.7351 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 37.7351f);
		}

		//node_25 -> input_time:0.3031654
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 37.7351f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.3031654f));
		// Same shape as the Fbss1 step; only the image (Fbss2) and the output name differ.
		if (launchTime + 62.12828 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 62.12828f);
		}

		//node_35 -> input_totalHealthFraction:1
		//          ,input_image:EnemyImage.Fbss2
		//          ,input_lifeTime:null
		//          ,input_type:HealthType.OnBackground
		//          ,input_coordinates:(120, 0)
		//          ,input_movement:null
		//          ,input_onCollide:null
		//          ,input_onDestroy:null
		//          ,input_audio:null
		//          ,input_maxSpeed:-5
		

		LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime + 62.12828f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return EnemyImage.Fbss2; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return HealthType.OnBackground; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(120f, 0f); }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -5f; }
			, "node_13.output_enemy(ies)"));
		// Pattern_14 follows the Fbss2 step by 2.23727 s (64.36555 − 62.12828), close to the gap
		// after Fbss1.
		if (launchTime + 64.36555 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 64.36555f);
		}


		//node_50
		
		LevelScript.Player.StartCoroutine(Pattern_14(launchTime + 64.36555f, blackboard));
		// StarSpeed with duration 0.5740433, 0.0218 s after Pattern_14.
		if (launchTime + 64.38735 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 64.38735f);
		}

		//node_15 -> input_time:0.5740433
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 64.38735f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.5740433f));
		// Pattern_19 starts here, and Pattern_20 follows it 1.06355 s later at 76.53568.
		if (launchTime + 75.47213 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 75.47213f);
		}


		//node_56
		
		LevelScript.Player.StartCoroutine(Pattern_19(launchTime + 75.47213f, blackboard));
		if (launchTime + 76.53568 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 76.53568f);
		}

		

		LevelScript.Player.StartCoroutine(Pattern_20(launchTime + 76.53568f, blackboard));
		// The next two steps share the time 87.51964, so the second guard repeats the first target
		// and both Pattern_23 runs are scheduled for the same moment.
		if (launchTime + 87.51964 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 87.51964f);
		}


		//node_166
		
		LevelScript.Player.StartCoroutine(Pattern_23(launchTime + 87.51964f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
		// This call differs from the previous one only in the third delegate, -1 here against 1;
		// the first two stay 3 and 1.
		if (launchTime + 87.51964 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 87.51964f);
		}


		//node_167
		
		LevelScript.Player.StartCoroutine(Pattern_23(launchTime + 87.51964f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
		// node_216's color 23, 71, 19 becomes 0.09019608, 0.2784314 and 0.07450981. Its time of
		// 1.509842 added to 87.9041 gives 89.413942, which is 0.022868 s before the next step.
		if (launchTime + 87.9041 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 87.9041f);
		}

		//node_216 -> input_time:1.509842
		//          ,input_targetColor:ColorImage(23, 71, 19, 255)
		

		LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 87.9041f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(0.09019608f, 0.2784314f, 0.07450981f); }
			, 1.509842f));
		// Both delegates of node_191 return null and only its time 0.09304047 is given, so no
		// target color is supplied here.
		if (launchTime + 89.43681 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 89.43681f);
		}

		//node_191 -> input_time:0.09304047
		

		LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 89.43681f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, 0.09304047f));
		// Pattern_24 starts here and again as the last step at 193.0043, both times with this same
		// blackboard.
		if (launchTime + 89.4407 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 89.4407f);
		}


		//node_194
		
		LevelScript.Player.StartCoroutine(Pattern_24(launchTime + 89.4407f, blackboard));
		// StarSpeed with duration 0.2926941, 0.00257 s after Pattern_24.
		if (launchTime + 89.44327 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 89.44327f);
		}

		//node_255 -> input_time:0.2926941
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 89.44327f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.2926941f));
		// Third enemy step; only the image (Fbss3) and the output name differ from the Fbss1 step.
		if (launchTime + 101.3001 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 101.3001f);
		}

		//node_381 -> input_totalHealthFraction:1
		//          ,input_image:EnemyImage.Fbss3
		//          ,input_lifeTime:null
		//          ,input_type:HealthType.OnBackground
		//          ,input_coordinates:(120, 0)
		//          ,input_movement:null
		//          ,input_onCollide:null
		//          ,input_onDestroy:null
		//          ,input_audio:null
		//          ,input_maxSpeed:-5
		

		LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime + 101.3001f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return EnemyImage.Fbss3; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return HealthType.OnBackground; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(120f, 0f); }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -5f; }
			, "node_23.output_enemy(ies)"));
		// This StarSpeed step comes 2.3012 s after the Fbss3 step (103.6013 − 101.3001), and
		// Pattern_37 follows 0.006 s later.
		if (launchTime + 103.6013 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 103.6013f);
		}

		//node_453 -> input_time:0.2855759
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 103.6013f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.2855759f));
		if (launchTime + 103.6073 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 103.6073f);
		}


		//node_435
		
		LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 103.6073f, blackboard));
		// Fourth enemy step, with image Fbss4.
		if (launchTime + 127.9686 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 127.9686f);
		}

		//node_684 -> input_totalHealthFraction:1
		//          ,input_image:EnemyImage.Fbss4
		//          ,input_lifeTime:null
		//          ,input_type:HealthType.OnBackground
		//          ,input_coordinates:(120, 0)
		//          ,input_movement:null
		//          ,input_onCollide:null
		//          ,input_onDestroy:null
		//          ,input_audio:null
		//          ,input_maxSpeed:-5
		

		LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime + 127.9686f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return EnemyImage.Fbss4; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return HealthType.OnBackground; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(120f, 0f); }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -5f; }
			, "node_26.output_enemy(ies)"));
		// Both Pattern_78 steps target 129.1028. They differ only in that the first two delegates
		// swap (-1, 1 against 1, -1), and the third is 6 in both.
		if (launchTime + 129.1028 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 129.1028f);
		}


		//node_465
		
		LevelScript.Player.StartCoroutine(Pattern_78(launchTime + 129.1028f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 6f; }));
		// This guard repeats the previous target, so the second Pattern_78 is scheduled for the
		// same moment as the first.
		if (launchTime + 129.1028 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 129.1028f);
		}


		//node_466
		
		LevelScript.Player.StartCoroutine(Pattern_78(launchTime + 129.1028f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 6f; }));
		// Pattern_31 starts 0.3743 s after the Pattern_78 pair.
		if (launchTime + 129.4771 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 129.4771f);
		}


		//node_437
		
		LevelScript.Player.StartCoroutine(Pattern_31(launchTime + 129.4771f, blackboard));
		// StarSpeed with duration 0.4282684.
		if (launchTime + 130.282 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 130.282f);
		}

		//node_734 -> input_time:0.4282684
		//          ,input_targetColor:ColorImage(1, 1, 1, 1)
		

		LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 130.282f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 0.4282684f));
		// Pattern_42, Pattern_49 and Pattern_56 start at 143.0265, 155.3711 and 167.9207, gaps of
		// 12.3446 and 12.5496 s. This method waits only on the clock, never for a child to finish.
		if (launchTime + 143.0265 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 143.0265f);
		}


		//node_142
		
		LevelScript.Player.StartCoroutine(Pattern_42(launchTime + 143.0265f, blackboard));
		if (launchTime + 155.3711 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 155.3711f);
		}


		//node_101
		
		LevelScript.Player.StartCoroutine(Pattern_49(launchTime + 155.3711f, blackboard));
		if (launchTime + 167.9207 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 167.9207f);
		}


		//node_132
		
		LevelScript.Player.StartCoroutine(Pattern_56(launchTime + 167.9207f, blackboard));
		// Fades toward white with time 1.869705, starting at 178.5842.
		if (launchTime + 178.5842 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 178.5842f);
		}

		//node_193 -> input_targetColor:ColorImage(1, 1, 1, 1)
		//          ,input_time:1.869705
		

		LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 178.5842f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, 1.869705f));
		// The delegates returning 0.067 and 3 carry node_691's input_time and input_count. The
		// coordinates delegate calls rndf each time it is invoked, so each call can give a new
		// point with x between -300 and 300 and y between -240 and 240. The arguments come in a
		// different order from the node comment's list. The key "node_34.output_bullet(s)" is
		// later given to DestroyBullet. The trailing 1.193924f has no counterpart in the node
		// comment.
		if (launchTime + 178.9425 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 178.9425f);
		}

		//node_691 -> input_angleFuzz:null
		//           ,input_speed:null
		//           ,input_spiralLinear:null
		//           ,input_drag:null
		//           ,input_bezierAngle0Fuzz:null
		//           ,input_speedFuzzFactor:null
		//           ,input_friendly:null
		//           ,input_drift:null
		//           ,input_rotation:null
		//           ,input_rotationFuzz:null
		//           ,input_duration:null
		//           ,input_image:null
		//           ,input_xratio:null
		//           ,input_color:ColorImage(1, 1, 1, 1)
		//           ,input_bezierMaxAngle:null
		//           ,input_onDestroy:null
		//           ,input_time:0.067
		//           ,input_bezierLongFraction:null
		//           ,input_bezierAngle0:null
		//           ,input_count:3
		//           ,input_layer:null
		//           ,input_coordinates:(rndf(-300, 300), rndf(-240, 240))
		//           ,input_spin:null
		//           ,input_bezierDistance:null
		//           ,input_type:ParticleBulletType.Smallest
		

		LevelScript.Player.StartCoroutine(CreateBulletCartesianInterval.Act(launchTime + 178.9425f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 0.067f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(LevelScript.rndf(-300, 300), LevelScript.rndf(-240, 240)); }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Smallest; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return new UnityEngine.Color(1f, 1f, 1f); }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, "node_34.output_bullet(s)"
			, 1.193924f));
		// node_511 passes null for both delegates with time 0.02766418, 1.5165 s after the bullet
		// step began (180.459 − 178.9425).
		if (launchTime + 180.459 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 180.459f);
		}

		//node_511 -> input_time:0.02766418

		

		LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 180.459f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }
			, 0.02766418f));
		// DestroyBullet gets the same key string and the same blackboard as the bullet step, with
		// DestroyType.Fade. It runs 14.0608 s after that step started (193.0033 − 178.9425).
		if (launchTime + 193.0033 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 193.0033f);
		}

		//node_510 -> input_bullets:$node_34.output_bullet(s)
		//           ,input_type:DestroyType.Fade

		

		LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 193.0033f, blackboard
			, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_34.output_bullet(s)"; }
			, delegate(float c, float i, float t, float l, float castc, float casti) { return DestroyType.Fade; }));
		// Pattern_24 runs a second time, 0.001 s after the DestroyBullet step.
		if (launchTime + 193.0043 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 193.0043f);
		}


		//node_494
		
		LevelScript.Player.StartCoroutine(Pattern_24(launchTime + 193.0043f, blackboard));
			
		// This ends only this coroutine. Everything it started through
		// LevelScript.Player.StartCoroutine keeps running, because none of it was yielded on.
		yield break;
	}

	/// <summary>
	/// A short sub-schedule. It runs Pattern_2 twice, 12.56711 s apart, with Pattern_4 and
	/// Pattern_7 in between, and all of them receive this method's blackboard.
	/// </summary>
	IEnumerator Pattern_1(float launchTime, Blackboard outboard) {

		// This is separate from the blackboard that Pattern_0 passes in as outboard.
		Blackboard blackboard = new Blackboard();
		// The first offset is zero, so the guard compares launchTime itself. Pattern_0 starts this
		// coroutine right after its own wait for 12.63135, so the guard is usually false at once.
		if (launchTime > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime);
		}

		//node_40
		
		LevelScript.Player.StartCoroutine(Pattern_2(launchTime, blackboard));
		// Pattern_4 starts 0.004669189 s after Pattern_2, at 12.636019 on the clock when launched
		// from Pattern_0.
		if (launchTime + 0.004669189 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 0.004669189f);
		}

		//node_88
		
		LevelScript.Player.StartCoroutine(Pattern_4(launchTime + 0.004669189f, blackboard));
		// Pattern_7 starts at 12.63135 + 12.55838 = 25.18973 when launched from Pattern_0.
		if (launchTime + 12.55838 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 12.55838f);
		}

		//node_82
		
		LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 12.55838f, blackboard));
		// The second Pattern_2 run starts 12.56711 s after the first, at 25.19846 on the clock,
		// and shares the same blackboard.
		if (launchTime + 12.56711 > Game.Music.Time) {
			yield return LevelScript.Wait(launchTime + 12.56711f);
		}

		//node_131
		
		LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 12.56711f, blackboard));
			
		// Ends this coroutine only; the four children it started keep running.
		yield break;
	}

}
}
