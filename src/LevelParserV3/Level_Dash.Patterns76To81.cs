/*
 * Scripted enemy and bullet patterns for one level, each a coroutine timed against the music
 * clock. A pattern receives a launch time and its caller's blackboard, binds its inputs from that
 * outboard into a fresh local blackboard, then, node by node, waits until launchTime plus the
 * node's offset and starts the node's action as a separate coroutine through Player. Nodes pass
 * enemies and inputs as string keys: a creating node names an output key, and later nodes return
 * that key from their enemy or source lambda. Patterns 76 and 80 spawn an enemy and fire
 * Pattern_77 or Pattern_81 from it repeatedly; Pattern_79 starts two Pattern_80 runs.
 */
namespace LevelParserV3{
using System;
using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// This class is not editable!
	/// </summary>
	public partial class Level_Dash : LevelScript {
		/// <summary>
		/// Spawns an Enemy7 at x = -260 * flipx, y = 186, tweens it, fires Pattern_77 from it five
		/// times between 0.582134 s and 3.121923 s after launch, tweens it again from x = -334 *
		/// flipx, and destroys it at 3.725826 s.
		/// </summary>
		IEnumerator Pattern_76(float launchTime,
		                       Blackboard outboard,
		                       InputFunc /*System.Int32*/  flipx_input,
		                       InputFunc /*System.Int32*/  flipy_input,
		                       InputFunc /*System.Boolean*/  flipvariants_input) {
			
			// Each run gets its own blackboard, so keys such as node_3 are held apart from the
			// caller's and from any other run of this pattern started at the same time.
			var blackboard = new Blackboard();

			// SubscribeInput binds the caller's value to a local key; GetValue reads it now, and
			// the change callback reassigns the captured local later, so the node lambdas, which
			// run after this point, see the current flipx rather than only the value at start.
			SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			var flipx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => flipx = o);

			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			var flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) => flipy = o);

			SubscribeInput(outboard, blackboard, flipvariants_input, "node_2.output_patterninput");
			var flipvariants = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", (b, o) => flipvariants = o);

			
//Node: Create Enemy (0.000000)

			if (launchTime > Game.Music.Time) {
				// Waits are measured against Game.Music.Time, not summed: when the music clock is
				// already past the target, the wait is skipped and the node starts at once, so a
				// late pattern catches up instead of drifting.
				yield return Wait(launchTime);
			}
			
			// Starting the node through Player lets this coroutine go straight on to its next
			// wait. Act is given the scheduled time, not the current clock. Position example:
			// flipx 1 gives (-260, 186), flipx -1 gives (260, 186). The node's output key, node_3,
			// is the key every later node in this pattern returns to address this enemy.
			Player.StartCoroutine( CreateEnemy.Act(launchTime, blackboard,
			                                       /*scale*/(c,i,t,l,castc, casti) => {return /*1*/(  1f  );},
			                                       /*type*/(c,i,t,l,castc, casti) => {return /*EnemyImage*/(EnemyImage.Enemy7);},
			                                       /*hp*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*life_time*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*position*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  (-260 * /*-1:left;1:right;*/((float)(flipx))) , (  186  ) ));},
			                                       /*acceleration*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*speed*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  0  , 0 ));},
			                                       /*rotation*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*agility*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*motion_if*/(c,i,t,l,castc, casti) => {return null;},
			                                       /* output_enemy(ies)*/"node_3.output_enemy(ies)"));

//Node: Tween Enemy (0.023024)

			if (launchTime + 0.02302361f > Game.Music.Time) {
				// Offset 0.02302361 s after launch, so the tween follows creation almost at once.
				yield return Wait(launchTime + 0.02302361f);
			}
			
			// The enemy lambda returns the key string node_3, not an enemy object. The tween's own
			// output is named node_4, while every later node here keeps returning node_3. Ease is
			// easeOutBack and delay 1f.
			Player.StartCoroutine( TweenEnemy.Act(launchTime + 0.02302361f, blackboard,
			                                      /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                      /*from position*/(c,i,t,l,castc, casti) => {return null;},
			                                      /*speed*/(c,i,t,l,castc, casti) => {return null;},
			                                      /*delay*/(c,i,t,l,castc, casti) => {return /*1*/(  1f  );},
			                                      /*to position*/(c,i,t,l,castc, casti) => {return /*MoveType*/(MoveType.Absolute);},
			                                      /*ease*/(c,i,t,l,castc, casti) => {return /*EaseType*/(iTween.EaseType.easeOutBack);},
			                                      /* new enemy(ies)*/"node_4.output_enemy(ies)", 0.226497701213041f
			                                      ));

//Node: Pattern (0.582134)

			if (launchTime + 0.5821343f > Game.Music.Time) {
				// First of five volleys, at 0.5821343 s.
				yield return Wait(launchTime + 0.5821343f);
			}
			
			// Pattern_77 gets this blackboard as its outboard and two keys rather than values:
			// node_3 for the enemy and node_0 for flipx. It binds them under its own node_0 and
			// node_1, so a later change to this pattern's flipx reaches it through the
			// subscription.
			Player.StartCoroutine( Pattern_77(launchTime + 0.5821343f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */}
			                                    ));

//Node: Pattern (1.161743)

			if (launchTime + 1.161743f > Game.Music.Time) {
				yield return Wait(launchTime + 1.161743f);
			}
			
			// Same call as the volley above; the five Pattern_77 starts differ only in launch
			// offset (0.582, 1.162, 2.145, 2.727 and 3.122 s), with gaps from about 0.40 s to 0.98
			// s.
			Player.StartCoroutine( Pattern_77(launchTime + 1.161743f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */}
			                                    ));

//Node: Pattern (2.144848)

			if (launchTime + 2.144848f > Game.Music.Time) {
				yield return Wait(launchTime + 2.144848f);
			}
			
			Player.StartCoroutine( Pattern_77(launchTime + 2.144848f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */}
			                                    ));

//Node: Pattern (2.726871)

			if (launchTime + 2.726871f > Game.Music.Time) {
				yield return Wait(launchTime + 2.726871f);
			}
			
			Player.StartCoroutine( Pattern_77(launchTime + 2.726871f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */}
			                                    ));

//Node: Pattern (3.121923)

			if (launchTime + 3.121923f > Game.Music.Time) {
				yield return Wait(launchTime + 3.121923f);
			}
			
			Player.StartCoroutine( Pattern_77(launchTime + 3.121923f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */}
			                                    ));

//Node: Tween Enemy (3.416900)

			if (launchTime + 3.4169f > Game.Music.Time) {
				yield return Wait(launchTime + 3.4169f);
			}
			
			// The from position is x = -334 * flipx, y = 186, so with flipx 1 the tween starts at
			// (-334, 186) and with flipx -1 at (334, 186); ease is linear and the output is named
			// node_11.
			Player.StartCoroutine( TweenEnemy.Act(launchTime + 3.4169f, blackboard,
			                                      /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                      /*from position*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  (-334 * /*-1:left;1:right;*/((float)(flipx))) , (  186  ) ));},
			                                      /*speed*/(c,i,t,l,castc, casti) => {return null;},
			                                      /*delay*/(c,i,t,l,castc, casti) => {return null;},
			                                      /*to position*/(c,i,t,l,castc, casti) => {return /*MoveType*/(MoveType.Absolute);},
			                                      /*ease*/(c,i,t,l,castc, casti) => {return /*EaseType*/(iTween.EaseType.linear);},
			                                      /* new enemy(ies)*/"node_11.output_enemy(ies)", 0.286468505859375f
			                                      ));

//Node: Destroy Enemy (3.725826)

			if (launchTime + 3.725826f > Game.Music.Time) {
				yield return Wait(launchTime + 3.725826f);
			}
			
			// Removal comes at 3.725826 s, after every Pattern_77 start (the last at 3.121923 s)
			// and 0.308926 s after the second tween begins.
			Player.StartCoroutine( DestroyEnemy.Act(launchTime + 3.725826f, blackboard,
			                                        /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                        /*particle_type*/(c,i,t,l,castc, casti) => {return null;}
			                                        ));
			
			// Ending here does not cancel the node coroutines started earlier; they run
			// separately.
			yield break;
		}

		/// <summary>
		/// Fires one Cartesian bullet volley from an enemy whose key reaches it through
		/// enemy_input. Its source lambda returns this pattern's own node_0 key, which
		/// SubscribeInput has bound to the caller's enemy key.
		/// </summary>
		IEnumerator Pattern_77(float launchTime,
		                       Blackboard outboard,
		                       InputFunc /*Enemy*/  enemy_input,
		                       InputFunc /*System.Int32*/  flipx_input) {
			
			var blackboard = new Blackboard();

			// Binding order matters: node_0 must be bound before the source lambda can resolve it,
			// and node_1 before the position lambda reads flipx.
			SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			var enemy = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => enemy = o);

			SubscribeInput(outboard, blackboard, flipx_input, "node_1.output_patterninput");
			var flipx = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) => flipx = o);

			
//Node: Create Bullet Cartesian (0.000000)

			if (launchTime > Game.Music.Time) {
				// With offset 0 the only node starts as soon as the music reaches launchTime.
				yield return Wait(launchTime);
			}
			
			// Bullet position is x = rndf(0,100) * flipx, y = rndf(90,120), with rndf called each
			// time the lambda is evaluated; flipx -1 puts x on the negative side. speed_2 is fixed
			// at (0, -100), speed is d * 3, and the colour is (1, 0, 0.32156864).
			Player.StartCoroutine( CreateBulletCartesian.Act(launchTime, blackboard,
			                                                 /*source*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */},
			                                                 /*speed*/(c,i,t,l,castc, casti) => {return /*Single*/((d * 3));},
			                                                 /*damage*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*particle_type*/(c,i,t,l,castc, casti) => {return /*ParticleBulletType*/(ParticleBulletType.SmallSharp);},
			                                                 /*particle*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*scale*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*space*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*life_time*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*position*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  (rndf(0,100) * /*-1:left;1:right;*/((float)(flipx))) , (  rndf(90,120)  ) ));},
			                                                 /*speed_2*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  0  , -  100 ));},
			                                                 /*motion_if*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*color*/(c,i,t,l,castc, casti) => {return /*Color*/(new Color(  1  , 0
			                                                                                                              , 0.32156864F ));},
			                                                 /*bullets_count_x*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*bullets_count_y*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*bullets_offset_x*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*bullets_offset_y*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /* output_bullet(s)*/"node_2.output_bullet(s)"));
			
			// Only one node, so the pattern ends as soon as that volley is started.
			yield break;
		}

		/// <summary>
		/// Fires one green Cartesian volley from a fixed point built from flipx and flipy, with no
		/// enemy involved; flipvariants is bound but no lambda here reads it.
		/// </summary>
		IEnumerator Pattern_78(float launchTime,
		                       Blackboard outboard,
		                       InputFunc /*System.Int32*/  flipx_input,
		                       InputFunc /*System.Int32*/  flipy_input,
		                       InputFunc /*System.Boolean*/  flipvariants_input) {
			
			var blackboard = new Blackboard();

			// Same input binding as Pattern_76: each flip value is read now and kept current
			// through its change callback.
			SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			var flipx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => flipx = o);

			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			var flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) => flipy = o);

			SubscribeInput(outboard, blackboard, flipvariants_input, "node_2.output_patterninput");
			var flipvariants = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", (b, o) => flipvariants = o);

			
//Node: Create Bullet Cartesian (0.000000)

			if (launchTime > Game.Music.Time) {
				// Single node at offset 0; starts once the music reaches launchTime.
				yield return Wait(launchTime);
			}
			
			// Source example: flipx 1, flipy 1 gives (-310, 74 - 50) = (-310, 24); flipy -1 gives
			// (-310, -124). Bullet x is (150 / c * i + 250) * flipx, so for c = 3 and i = 2 it is
			// 150 / 3 * 2 + 250 = 350, and y is 0. Speed is 5 * d + 10.
			Player.StartCoroutine( CreateBulletCartesian.Act(launchTime, blackboard,
			                                                 /*source*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  (-310 * /*-1:left;1:right;*/((float)(flipx))) , (74 * /*1:down;-1:up*/((float)(flipy)) - 50) ));},
			                                                 /*speed*/(c,i,t,l,castc, casti) => {return /*Single*/((5 * d + 10));},
			                                                 /*damage*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*particle_type*/(c,i,t,l,castc, casti) => {return /*ParticleBulletType*/(ParticleBulletType.SmallSharp);},
			                                                 /*particle*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*scale*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*space*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*life_time*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*position*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  ((150 / c * i + 250) * /*-1:left;1:right;*/((float)(flipx))) , 0 ));},
			                                                 /*speed_2*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*motion_if*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*color*/(c,i,t,l,castc, casti) => {return /*Color*/(new Color(  0  , 1
			                                                                                                              , 0 ));},
			                                                 /*bullets_count_x*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*bullets_count_y*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*bullets_offset_x*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /*bullets_offset_y*/(c,i,t,l,castc, casti) => {return null;},
			                                                 /* output_bullet(s)*/"node_3.output_bullet(s)"));
			
			// The pattern finishes once the volley has been handed to Player.
			yield break;
		}

		/// <summary>
		/// Takes no inputs and starts Pattern_80 twice at the same launch time, the two runs
		/// differing only in flipx (1 and -1); flipy is 1 and flipvariants is 3 in both.
		/// </summary>
		IEnumerator Pattern_79(float launchTime,
		                       Blackboard outboard) {
			
			// This blackboard holds no keys of its own here; it is only passed as outboard, and
			// each Pattern_80 run makes its own blackboard, so the two runs' node_3 enemies do not
			// share a key.
			var blackboard = new Blackboard();

			
//Node: Pattern (0.000000)

			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			
			Player.StartCoroutine( Pattern_80(launchTime, blackboard, 
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*Single*/((  1f ));},
			                                   /*flipy*/(c,i,t,l,castc, casti) => {return /*Single*/((  1f ));},
			                                   /*flipvariants*/(c,i,t,l,castc, casti) => {return /*Single*/((  3f ));}
			                                    ));

//Node: Pattern (0.000000)

			if (launchTime > Game.Music.Time) {
				// Same target time as the first node, so both Pattern_80 runs are scheduled for
				// launchTime.
				yield return Wait(launchTime);
			}
			
			Player.StartCoroutine( Pattern_80(launchTime, blackboard, 
			                                   /*flipx*/(c,i,t,l,castc, casti) => {return /*Single*/((-1f ));},
			                                   /*flipy*/(c,i,t,l,castc, casti) => {return /*Single*/((  1f ));},
			                                   /*flipvariants*/(c,i,t,l,castc, casti) => {return /*Single*/((  3f ));}
			                                    ));
			
			yield break;
		}

		/// <summary>
		/// Spawns an Enemy12 at x = 352 * flipx, y = 165 (flipx -1 gives (-352, 165)), moves it
		/// along a path from 0.396331 s, fires Pattern_81 from it twenty times between 1.572372 s
		/// and 5.882370 s, and destroys it at 6.818542 s.
		/// </summary>
		IEnumerator Pattern_80(float launchTime,
		                       Blackboard outboard,
		                       InputFunc /*System.Int32*/  flipx_input,
		                       InputFunc /*System.Int32*/  flipy_input,
		                       InputFunc /*System.Boolean*/  flipvariants_input) {
			
			var blackboard = new Blackboard();

			// Inputs are bound and tracked as in the other patterns; only flipx is read by the
			// lambdas below.
			SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			var flipx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => flipx = o);

			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			var flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) => flipy = o);

			SubscribeInput(outboard, blackboard, flipvariants_input, "node_2.output_patterninput");
			var flipvariants = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", (b, o) => flipvariants = o);

			
//Node: Create Enemy (0.000000)

			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			
			// The output key node_3 is what the path move, all twenty volleys and the final
			// removal return.
			Player.StartCoroutine( CreateEnemy.Act(launchTime, blackboard,
			                                       /*scale*/(c,i,t,l,castc, casti) => {return /*1*/(  1f  );},
			                                       /*type*/(c,i,t,l,castc, casti) => {return /*EnemyImage*/(EnemyImage.Enemy12);},
			                                       /*hp*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*life_time*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*position*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  (352 * /*-1:left;1:right;*/((float)(flipx))) , (  165  ) ));},
			                                       /*acceleration*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*speed*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*rotation*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*agility*/(c,i,t,l,castc, casti) => {return null;},
			                                       /*motion_if*/(c,i,t,l,castc, casti) => {return null;},
			                                       /* output_enemy(ies)*/"node_3.output_enemy(ies)"));

//Node: Move Path Enemy (0.396331)

			if (launchTime + 0.3963318f > Game.Music.Time) {
				// The path move begins 0.3963318 s after creation.
				yield return Wait(launchTime + 0.3963318f);
			}
			
			// The MyPath coordinates are fixed and do not use flipx, so both runs from Pattern_79
			// get the same path; only the scale_rotation x, flipx * ar, changes with the side.
			// Output is named node_4.
			Player.StartCoroutine( MovePathEnemy.Act(launchTime + 0.3963318f, blackboard,
			                                         /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                         /*path*/(c,i,t,l,castc, casti) => {return /*path*/(new MyPath(-372.0F, 213.0F, -197.0F, 55.0F, 64.0F, -35.0F, 359.0F, -44.0F));},
			                                         /*from position*/(c,i,t,l,castc, casti) => {return null;},
			                                         /*speed*/(c,i,t,l,castc, casti) => {return null;},
			                                         /*delay*/(c,i,t,l,castc, casti) => {return null;},
			                                         /*to position*/(c,i,t,l,castc, casti) => {return null;},
			                                         /*scale_rotation*/(c,i,t,l,castc, casti) => {return /*Vector2*/(new Vector2(  (/*-1:left;1:right;*/((float)(flipx)) * ar) , 1 ));},
			                                         /*ease*/(c,i,t,l,castc, casti) => {return /*EaseType*/(iTween.EaseType.linear);},
			                                         /* new enemy(ies)*/"node_4.output_enemy(ies)", 6.26048340606689f
			                                         ));

//Node: Pattern (1.572372)

			if (launchTime + 1.572372f > Game.Music.Time) {
				yield return Wait(launchTime + 1.572372f);
			}
			
			// Every Pattern_81 start returns the same node_3 key, so all twenty volleys come from
			// the one enemy created above.
			Player.StartCoroutine( Pattern_81(launchTime + 1.572372f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (1.778915)

			if (launchTime + 1.778915f > Game.Music.Time) {
				yield return Wait(launchTime + 1.778915f);
			}
			
			// Volleys mostly follow about 0.19 to 0.21 s apart; here 1.778915 - 1.572372 =
			// 0.206543 s.
			Player.StartCoroutine( Pattern_81(launchTime + 1.778915f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (1.973144)

			if (launchTime + 1.973144f > Game.Music.Time) {
				yield return Wait(launchTime + 1.973144f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 1.973144f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (2.149460)

			if (launchTime + 2.14946f > Game.Music.Time) {
				yield return Wait(launchTime + 2.14946f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 2.14946f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (2.361679)

			if (launchTime + 2.361679f > Game.Music.Time) {
				yield return Wait(launchTime + 2.361679f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 2.361679f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (2.548752)

			if (launchTime + 2.548752f > Game.Music.Time) {
				yield return Wait(launchTime + 2.548752f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 2.548752f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (2.757400)

			if (launchTime + 2.7574f > Game.Music.Time) {
				yield return Wait(launchTime + 2.7574f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 2.7574f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (3.156280)

			if (launchTime + 3.15628f > Game.Music.Time) {
				yield return Wait(launchTime + 3.15628f);
			}
			
			// Longer gap before this volley: 3.15628 - 2.7574 = 0.39888 s, about double the usual
			// spacing.
			Player.StartCoroutine( Pattern_81(launchTime + 3.15628f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (3.354141)

			if (launchTime + 3.354141f > Game.Music.Time) {
				yield return Wait(launchTime + 3.354141f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 3.354141f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (3.540085)

			if (launchTime + 3.540085f > Game.Music.Time) {
				yield return Wait(launchTime + 3.540085f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 3.540085f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (3.726089)

			if (launchTime + 3.726089f > Game.Music.Time) {
				yield return Wait(launchTime + 3.726089f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 3.726089f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (3.935775)

			if (launchTime + 3.935775f > Game.Music.Time) {
				yield return Wait(launchTime + 3.935775f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 3.935775f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (4.125686)

			if (launchTime + 4.125686f > Game.Music.Time) {
				yield return Wait(launchTime + 4.125686f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 4.125686f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (4.315612)

			if (launchTime + 4.315612f > Game.Music.Time) {
				yield return Wait(launchTime + 4.315612f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 4.315612f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (4.714554)

			if (launchTime + 4.714554f > Game.Music.Time) {
				yield return Wait(launchTime + 4.714554f);
			}
			
			// Another wide gap: 4.714554 - 4.315612 = 0.398942 s, and the next volley follows
			// 0.384338 s later.
			Player.StartCoroutine( Pattern_81(launchTime + 4.714554f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (5.098892)

			if (launchTime + 5.098892f > Game.Music.Time) {
				yield return Wait(launchTime + 5.098892f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 5.098892f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (5.296783)

			if (launchTime + 5.296783f > Game.Music.Time) {
				yield return Wait(launchTime + 5.296783f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 5.296783f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (5.498565)

			if (launchTime + 5.498565f > Game.Music.Time) {
				yield return Wait(launchTime + 5.498565f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 5.498565f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (5.680587)

			if (launchTime + 5.680587f > Game.Music.Time) {
				yield return Wait(launchTime + 5.680587f);
			}
			
			Player.StartCoroutine( Pattern_81(launchTime + 5.680587f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Pattern (5.882370)

			if (launchTime + 5.88237f > Game.Music.Time) {
				yield return Wait(launchTime + 5.88237f);
			}
			
			// Last volley, at 5.88237 s.
			Player.StartCoroutine( Pattern_81(launchTime + 5.88237f, blackboard, 
			                                   /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */}
			                                    ));

//Node: Destroy Enemy (6.818542)

			if (launchTime + 6.818542f > Game.Music.Time) {
				// Removal comes 6.818542 - 5.88237 = 0.936172 s after the last volley was started.
				yield return Wait(launchTime + 6.818542f);
			}
			
			Player.StartCoroutine( DestroyEnemy.Act(launchTime + 6.818542f, blackboard,
			                                        /*enemy*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_3.output_enemy(ies)");/* node_3.output_enemy(ies) */},
			                                        /*particle_type*/(c,i,t,l,castc, casti) => {return null;}
			                                        ));
			
			// The started volley and movement coroutines are separate from this one and are not
			// stopped here.
			yield break;
		}

		/// <summary>
		/// Fires one polar volley of red bullets from the enemy whose key arrives through
		/// enemy_input; no flip input is taken, so every call behaves the same apart from its
		/// launch time.
		/// </summary>
		IEnumerator Pattern_81(float launchTime,
		                       Blackboard outboard,
		                       InputFunc /*Enemy*/  enemy_input) {
			
			var blackboard = new Blackboard();

			// The caller's node_3 key is bound here as node_0, which the source lambda returns.
			SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			var enemy = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => enemy = o);

			
//Node: Create Bullet Polar (0.000000)

			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			
			// Fixed settings: angle 0, distance 200, speed d, space BulletSpace.Caster, colour (1,
			// 0, 0); ParticleBulletType.Stretched is supplied in the particle slot while
			// particle_type returns null.
			Player.StartCoroutine( CreateBulletPolar.Act(launchTime, blackboard,
			                                             /*source*/(c,i,t,l,castc, casti) => {return /*enemy(ies)*/("node_0.output_patterninput");/* node_0.output_patterninput */},
			                                             /*speed*/(c,i,t,l,castc, casti) => {return /*Single*/((d));},
			                                             /*damage*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*particle_type*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*particle*/(c,i,t,l,castc, casti) => {return /*ParticleBulletType*/(ParticleBulletType.Stretched);},
			                                             /*scale*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*space*/(c,i,t,l,castc, casti) => {return /*BulletSpace*/(BulletSpace.Caster);},
			                                             /*angle*/(c,i,t,l,castc, casti) => {return /*Single*/((0f));},
			                                             /*life_time*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*distance*/(c,i,t,l,castc, casti) => {return /*Single*/((  200f ));},
			                                             /*angle_speed*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*motion_if*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*color*/(c,i,t,l,castc, casti) => {return /*Color*/(new Color(  1  , 0
			                                                                                                            , 0 ));},
			                                             /*bullets_count_x*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*bullets_count_y*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*bullets_offset_x*/(c,i,t,l,castc, casti) => {return null;},
			                                             /*bullets_offset_y*/(c,i,t,l,castc, casti) => {return null;},
			                                             /* output_bullet(s)*/"node_2.output_bullet(s)"));
			
			// One node only, so the coroutine ends right after the volley is started.
			yield break;
		}
	}
}
