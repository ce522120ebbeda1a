/*
 * Plays timed bullet and boss-movement patterns as coroutines for one level. Each Pattern_N builds
 * its own Blackboard. It then waits until the music clock reaches launchTime plus a fixed offset
 * and starts an action coroutine on LevelScript.Player. Actions pass results to later steps by
 * string keys on that board: an output key given to one action is named by the first input of a
 * later one. Pattern_21 drives a longer timeline by starting Pattern_22, Pattern_24, Pattern_26
 * and Pattern_27 at set offsets. Pattern_22 and Pattern_24 in turn start Pattern_23 and
 * Pattern_25.
 */
namespace LevelParserV3
{
	public partial class Level_Porridge : LevelScript
	{
		/// <summary>
		/// Takes a bullet collection from the caller through bullets_input and picks toint(d, 3) +
		/// 1 of those bullets. It restyles the picked bullets, spawns two fans of dark square
		/// bullets from them, then restyles them again about 0.1 later. Every step reads the picked
		/// set through the key node_1.output_elements. So RandomElement must run before the
		/// SetBulletPolar and CreateBulletPolar steps, and the offsets keep it first.
		/// </summary>
		private System.Collections.IEnumerator Pattern_20(float launchTime,Blackboard outboard,InputFunc bullets_input){
			// Private to this call, so keys such as node_1.output_elements never clash with other
			// runs of this pattern or with other patterns.
			Blackboard blackboard = new Blackboard();
		
			// cast bullets from node_0, output input
			LevelScript.SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
			// Reads the value already under the key at this point. The subscription below then
			// replaces the local copy on every later change of that key on this board.
			object bullets = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges(
				"node_0.output_patterninput",
				delegate (Blackboard b, object o) {
					bullets = o;
				}
			);
		
			// Every step is guarded the same way. If the music clock has already passed the step's
			// moment, for example because this coroutine started late, no wait happens. The action
			// starts at once but still receives its scheduled time as its first argument.
			if(launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			
			// Chooses elements from the collection under node_0.output_patterninput. It writes
			// them to node_1.output_elements, which the four later steps read.
			LevelScript.Player.StartCoroutine(
				RandomElement.Act(
					launchTime,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_0.output_patterninput";
						}
					),//bullet(s) Collection
					delegate(float c,float i,float t,float l, float castc,float casti) {
						// The count is toint(d, 3) plus one. So whenever toint returns zero or
						// more, at least one element is requested; a return of 2 gives 3.
						return LevelScript.toint(LevelScript.d, 3f) + 1f;
					}, //INT
					"node_1.output_elements"
				)
			);
			
			// Runs 0.0056 after the pick. Example: with launchTime 10 and the music clock at
			// 10.02, 10.0056 is not greater than 10.02. So there is no wait, and SetBulletPolar
			// starts immediately.
			if(launchTime + 0.005615242f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.005615242f);
			
			// Restyles the picked bullets: fill colour (1, 0, 0) and size 1.5. Every other slot in
			// this call returns null.
			LevelScript.Player.StartCoroutine(
				SetBulletPolar.Act(
					launchTime + 0.005615242f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_1.output_elements";
						}
					),//bullet(s)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// A null return passes no value for that property. In this call only the
						// FillColor and Size slots return values.
						return null;
					},//Polar
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Radius :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Angle :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Velocity :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Rotation :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Angular Velocity :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Cartesian
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//X :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Y :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(1f, 0f, 0f);
					},//FillColor :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 1.5f;
					}, //Size : 1.5
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Duration :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					} //DieOffScreen :
				)
			);
			
			// Both spawns fall about 0.041 after the restyle. The second starts 0.0000229 after
			// the first, so node_3 is always requested before node_4.
			if(launchTime + 0.04677201f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.04677201f);
			
			// Uses each picked bullet under node_1.output_elements as the reference point for new
			// SquareDark bullets. The output is stored under node_3.output_bullet(s), which
			// nothing later in this method reads.
			LevelScript.Player.StartCoroutine(
				CreateBulletPolar.Act(
					launchTime + 0.04677201f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_1.output_elements";
						}
					),//Reference
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Same radius expression as the mirrored spawn below. Only the angle
						// differs between the two calls.
						return 2f * LevelScript.d -1f;
					},//Radius : 2d-1
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Angle
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Velocity
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return (object)ParticleBulletType.SquareDark;
					}, //Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Array :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Absolute space goes with the fixed angle range below, -90 plus rndf(-30,
						// 30). For bounds of -30 and 30 the angle spans -120 to -60.
						return (object)BulletSpace.Absolute;
					},//Space
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return -90f + LevelScript.rndf(-30f, 30f);
					},//Angle : -90+rnd(-30f, 30f)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Flip Mode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Grows with the delegate's i argument. For example i = 0 gives 150 and i
						// = 3 gives 180.
						return 150f+10f*i;
					}, //Lifespan : 150+10i
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Acceleration Polar
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Color
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(0.83137256f, 0f, 0.48235294f);
					},//Fill Color : magenta
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Size
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Duration
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Age
					"node_3.output_bullet(s)"
				)
			);
			
			// Mirror of the previous spawn: same reference, radius, type, lifespan and magenta
			// fill. The base angle is 90 instead of -90, and the output goes to
			// node_4.output_bullet(s).
			if(launchTime + 0.0467949f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.0467949f);
			
			LevelScript.Player.StartCoroutine(
				CreateBulletPolar.Act(
					launchTime + 0.0467949f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_1.output_elements";
						}
					),//Reference
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 2f * LevelScript.d -1f;
					},//Radius : 2d-1
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Angle
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Velocity
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return (object)ParticleBulletType.SquareDark;
					}, //Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Array :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return (object)BulletSpace.Absolute;
					},//Space
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Centred on 90, so for rndf bounds of -30 and 30 the angle spans 60 to
						// 120. That is 180 degrees away from the first fan's centre.
						return 90f + LevelScript.rndf(-30f, 30f);
					},//Angle : 90+rnd(-30f, 30f)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Flip Mode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 150f+10f*i;
					}, //Lifespan : 150+10i
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Acceleration Polar
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Color
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(0.83137256f, 0f, 0.48235294f);
					},//Fill Color : magenta
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Size
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Duration
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Age
					"node_4.output_bullet(s)"
				)
			);
			
			// Second restyle of the same picked bullets, about 0.1 after both fans were spawned
			// from them.
			if(launchTime + 0.1453018f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.1453018f);
			
			LevelScript.Player.StartCoroutine(
				SetBulletPolar.Act(
					launchTime + 0.1453018f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_1.output_elements";
						}
					),//bullet(s)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Polar
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Radius :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Angle :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Velocity :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Rotation :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Angular Velocity :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Cartesian
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//X :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Y :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Replaces the earlier (1, 0, 0) fill and 1.5 size with (1, 0.227, 1) and
						// size 1.
						return new UnityEngine.Color(1f, 0.22745098f, 1f);
					},//FillColor : magenta
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 1f;
					}, //Size : 1
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Duration :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					} //DieOffScreen :
				)
			);
		}
		
		/// <summary>
		/// Timeline of boss attacks spanning just over 12 units of music time after launchTime.
		/// Pattern_22 runs four times, at 0, 3.42, 6.87 and 10.30. Pattern_24 runs at 1.72 and
		/// 8.59, Pattern_26 at 5.15 and Pattern_27 at 9.03. A final tween then sets the boss's Y to
		/// 1. Each child is started as its own coroutine, so this method does not wait for any
		/// child to finish.
		/// </summary>
		private System.Collections.IEnumerator Pattern_21(float launchTime,Blackboard outboard){
			Blackboard blackboard = new Blackboard();
		
			//Cast Boss
			object boss = UnityEngine.GameObject.Find("Boss").GetComponent<Enemy>();
			// The lookup above runs when the coroutine first advances, before any wait. A scene
			// with no active object named "Boss" makes GameObject.Find return null, and the
			// GetComponent call then throws before anything is scheduled. The boss is kept under
			// node_9.output_boss for the closing TweenEnemy.
			blackboard.SetValue("node_9.output_boss", boss);
		
			if(launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			
			// Each child receives this board as its outboard argument. Pattern_22 and Pattern_24
			// each build a fresh board of their own, so the boss entry here is read only by the
			// tween at the end.
			LevelScript.Player.StartCoroutine(
				Pattern_22(
					launchTime,
					blackboard
				)
			);
			
			// Offsets are measured from launchTime, not from the previous step. The gaps are about
			// 1.7 apart except the 0.44 between Pattern_24 at 8.59 and Pattern_27 at 9.03.
			if(launchTime + 1.720703f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 1.720703f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_24(
					launchTime + 1.720703f,
					blackboard
				)
			);
			
			if(launchTime + 3.422242f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 3.422242f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_22(
					launchTime + 3.422242f,
					blackboard
				)
			);
			
			if(launchTime + 5.15107f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 5.15107f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_26(
					launchTime + 5.15107f,
					blackboard
				)
			);
			
			if(launchTime + 6.865746f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 6.865746f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_22(
					launchTime + 6.865746f,
					blackboard
				)
			);
			
			if(launchTime + 8.592772f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 8.592772f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_24(
					launchTime + 8.592772f,
					blackboard
				)
			);
			
			if(launchTime + 9.029999f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 9.029999f);
			
			// Starts 0.44 after the second Pattern_24. That pattern's own steps reach about 0.23
			// past its start, so it has finished issuing actions when this one begins.
			LevelScript.Player.StartCoroutine(
				Pattern_27(
					launchTime + 9.029999f,
					blackboard
				)
			);
			
			if(launchTime + 10.29768f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 10.29768f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_22(
					launchTime + 10.29768f,
					blackboard
				)
			);
			
			if(launchTime + 12.01121f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 12.01121f);
			
			// Closing move at 12.01. It returns the boss to absolute Y 1 over 0.0904, the same
			// resting height Pattern_24 restores after its hop.
			LevelScript.Player.StartCoroutine(
				TweenEnemy.Act(
					launchTime + 12.01121f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_9.output_boss";
						}
					),//Enemies
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Relative To
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Tween Position
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Only the Y slot is set. The Relative To and Tween Position slots return
						// null.
						return 1f;
					}, //Y
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return MoveType.Absolute;
					},//Move Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return iTween.EaseType.linear;
					},//Ease Type
					"node_10.output_enemy(ies)",
					/*_TIME_LENGTH:*/ 0.09040833473205566f//Time Length
				)
			);
		}
		
		/// <summary>
		/// Fires ten Pattern_23 bursts. The first eight are spaced about 0.1 apart, from 0 to
		/// 0.747. The last two follow after wider gaps of about 0.32 and 0.33, at 1.070 and 1.400.
		/// </summary>
		private System.Collections.IEnumerator Pattern_22(float launchTime,Blackboard outboard){
			// This board stays empty. It is only handed to each Pattern_23 as outboard, and
			// Pattern_23 builds and uses its own board instead.
			Blackboard blackboard = new Blackboard();
		
			if(launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			
			// Each burst is its own coroutine. A burst's later steps at +0.003 and +0.476 overlap
			// with the next bursts starting.
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime,
					blackboard
				)
			);
			
			if(launchTime + 0.1086349f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.1086349f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.1086349f,
					blackboard
				)
			);
			
			if(launchTime + 0.2139969f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.2139969f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.2139969f,
					blackboard
				)
			);
			
			if(launchTime + 0.3133469f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.3133469f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.3133469f,
					blackboard
				)
			);
			
			if(launchTime + 0.4187088f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.4187088f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.4187088f,
					blackboard
				)
			);
			
			if(launchTime + 0.5541686f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.5541686f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.5541686f,
					blackboard
				)
			);
			
			if(launchTime + 0.641472f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.641472f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.641472f,
					blackboard
				)
			);
			
			if(launchTime + 0.7468337f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.7468337f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 0.7468337f,
					blackboard
				)
			);
			
			// From here the spacing widens from about 0.1 to about 0.32, ending the volley.
			if(launchTime + 1.070061f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 1.070061f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 1.070061f,
					blackboard
				)
			);
			
			if(launchTime + 1.40007f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 1.40007f);
			
			LevelScript.Player.StartCoroutine(
				Pattern_23(
					launchTime + 1.40007f,
					blackboard
				)
			);
		}
		
		/// <summary>
		/// One ring burst from a fixed point. A single random base angle is drawn, a ring of small
		/// yellow SquareDark bullets is spawned around it, and the boss is nudged in Y. The whole
		/// ring is destroyed about 0.476 after launch.
		/// </summary>
		private System.Collections.IEnumerator Pattern_23(float launchTime,Blackboard outboard){
			// A new board per burst, so node_2.output_bullet(s) refers only to this burst's ring
			// when DestroyBullet reads it.
			Blackboard blackboard = new Blackboard();
		
			// random angle from 0 to 360
			object angle = UnityEngine.Random.Range(
				(float)blackboard.GetValue(
					new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return 0f;
						}
					)
				),
				(float)blackboard.GetValue(
					new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return 360f;
						}
					)
				)
			); 
			// Unity's float Random.Range includes both ends, so the base angle lies in [0, 360].
			// It is stored on the board, but the delegates below read the captured local angle
			// directly. That makes every bullet in this burst share one base, while each burst
			// gets a new one.
			blackboard.SetValue("node_0.output_value", angle);
		
			//Cast Boss
			object boss = UnityEngine.GameObject.Find("Boss").GetComponent<Enemy>();
			// Looked up again on every burst, so ten Find calls happen per Pattern_22 run.
			// TweenEnemy below reads it back through node_1.output_boss.
			blackboard.SetValue("node_1.output_boss", boss);
		
			if(launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			
			// Creates the ring and stores it under node_2.output_bullet(s). The DestroyBullet step
			// at the end reads the ring back from that key.
			LevelScript.Player.StartCoroutine(
				CreateBulletPolar.Act(
					launchTime,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							// Unlike Pattern_20, the reference is a fixed point, (0, 168), rather
							// than existing bullets.
							return new UnityEngine.Vector2(0f, 168f);
						}
					),//Reference
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 4f;
					}, //Radius : 4
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Spreads the ring evenly using c and i. For example, base 10 with c = 8
						// and i = 3 gives 10 + 45 × 3 = 145.
						return (float)angle + 360f/c*i;
					}, //Angle : n
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 100f;
					}, //Velocity : 100
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return ParticleBulletType.SquareDark;
					}, //Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Array :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Space
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// The same spacing shifted by 180 degrees. With base 10, c = 8 and i = 3
						// this gives -35, directly opposite the 145 of the first angle slot.
						return (float)angle-180f + 360f/c*i;
					}, //Angle : n-180
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Flip Mode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Lifespan 50 is set together with polar acceleration 250.
						return 50f;
					}, //Lifespan : 50
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 250f;
					}, //Acc. Polar : 250
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Color
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(1f, 1f, 0.2509804f);
					},//Fill Color : yellow
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 0.5f;
					}, //Size : 0.5
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Duration 4 and Age 0.5 are the only timing slots set here. The ring is
						// still cleared by DestroyBullet at +0.476 regardless.
						return 4f;
					}, //Duration : 4
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 0.5f;
					}, //Age : 0.5
					"node_2.output_bullet(s)"
				)
			);
			
			// Runs 0.003 after the ring is spawned, so the boss moves only after its bullets
			// exist.
			if(launchTime + 0.002986908f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.002986908f);
			
			LevelScript.Player.StartCoroutine(
				TweenEnemy.Act(
					launchTime + 0.002986908f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_1.output_boss";
						}
					),//Enemies
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Relative To
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Tween Position
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// A Relative move of 0.025 in Y over 0.0214. Each Pattern_22 run triggers
						// ten of these. The Absolute moves in Pattern_24 and at the end of
						// Pattern_21 later set Y to fixed values.
						return 0.025f;
					}, //Y
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return MoveType.Relative;
					},//Move Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return iTween.EaseType.linear;
					},//Ease Type
					"node_4.output_enemy(ies)",
					/*_TIME_LENGTH:*/ 0.021392822265625f//Time Length
				)
			);
			
			// Removes this burst's ring 0.4756 after launch, using the key written by the
			// CreateBulletPolar step above.
			if(launchTime + 0.4756165f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.4756165f);
			
			LevelScript.Player.StartCoroutine(
				DestroyBullet.Act(
					launchTime + 0.4756165f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_2.output_bullet(s)";
						}
					),//Bullet(s)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return DestroyType.Immediate;
					} //Destroy Type : Immediate
				)
			);
		}
		
		/// <summary>
		/// A short hop of the boss with two bullet bursts. The boss is moved to absolute Y 1.125
		/// and a white StarSpeed effect is started. Pattern_25 fires, then a second StarSpeed runs,
		/// the boss returns to Y 1, and Pattern_25 fires again, all within about 0.23.
		/// </summary>
		private System.Collections.IEnumerator Pattern_24(float launchTime,Blackboard outboard){
			Blackboard blackboard = new Blackboard();
		
			//Cast Boss
			object boss = UnityEngine.GameObject.Find("Boss").GetComponent<Enemy>();
			// Fetched before the first wait and used by both tweens through node_0.output_boss.
			blackboard.SetValue("node_0.output_boss", boss);
		
			if(launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			
			// Moves to absolute Y 1.125 over 0.0214. The return move to Y 1 follows at +0.2206.
			LevelScript.Player.StartCoroutine(
				TweenEnemy.Act(
					launchTime,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_0.output_boss";
						}
					),//Enemies
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Relative To
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Tween Position
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 1.125f;
					}, //Y
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return MoveType.Absolute;
					},//Move Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return iTween.EaseType.linear;
					},//Ease Type
					"node_2.output_enemy(ies)",
					/*_TIME_LENGTH:*/ 0.02139663696289063f//Time Length
				)
			);
			
			if(launchTime + 0.0002822876f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.0002822876f);
			
			// Starts 0.00028 after the tween. The speed input returns null, so only the white fill
			// and the 0.0795 length are given.
			LevelScript.Player.StartCoroutine(
				StarSpeed.Act(
					launchTime + 0.0002822876f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return null;
						}
					),//Speed
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(1f, 1f, 1f);
					}, //Fill Color : white
					0.07953262329101563f //Time Length
				)
			);
			
			if(launchTime + 0.005523678f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.005523678f);
			
			// First burst, 0.0055 after the hop begins. It is started as a separate coroutine, so
			// the steps below do not wait for it.
			LevelScript.Player.StartCoroutine(
				Pattern_25(
					launchTime + 0.005523678f,
					blackboard
				)
			);
			
			if(launchTime + 0.218628f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.218628f);
			
			// Second white StarSpeed with a slightly longer length, 0.0999, placed just before the
			// boss returns to Y 1.
			LevelScript.Player.StartCoroutine(
				StarSpeed.Act(
					launchTime + 0.218628f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return null;
						}
					),//Speed
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(1f, 1f, 1f);
					}, //Fill Color : white
					0.09986495971679688f //Time Length
				)
			);
			
			if(launchTime + 0.2206192f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.2206192f);
			
			// Restores Y to 1 over 0.037. The second burst starts 0.005 later, at +0.2256.
			LevelScript.Player.StartCoroutine(
				TweenEnemy.Act(
					launchTime + 0.2206192f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return "node_0.output_boss";
						}
					),//Enemies
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Relative To
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Tween Position
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return 1f;
					}, //Y
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return MoveType.Absolute;
					},//Move Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return iTween.EaseType.linear;
					},//Ease Type
					"node_6.output_enemy(ies)",
					/*_TIME_LENGTH:*/ 0.03699111938476563f//Time Length
				)
			);
			
			if(launchTime + 0.2255555f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.2255555f);
			
			// Second burst, about 0.22 after the first. Together with the first it gives four
			// spawns per Pattern_24 run, because Pattern_25 makes two.
			LevelScript.Player.StartCoroutine(
				Pattern_25(
					launchTime + 0.2255555f,
					blackboard
				)
			);
		}
		
		/// <summary>
		/// Two near-simultaneous spawns of Corner bullets from the point (1, 135), 0.000256 apart,
		/// one gold and one red-orange. Both use the same radius expression and an angle of rndf(0,
		/// 360), evaluated by separate delegates. Their outputs go to node_1 and node_2 on this
		/// call's private board, and neither key is read again here.
		/// </summary>
		private System.Collections.IEnumerator Pattern_25(float launchTime,Blackboard outboard){
			Blackboard blackboard = new Blackboard();
		
			if(launchTime > Game.Music.Time)
				yield return LevelScript.Wait(launchTime);
			
			LevelScript.Player.StartCoroutine(
				CreateBulletPolar.Act(
					launchTime,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							// Fixed reference point, shared by both spawns in this pattern.
							return new UnityEngine.Vector2(1f, 135f);
						}
					),//Reference
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// d scaled by 10 and shifted by -6. This is a steeper version of the 2d-1
						// used in Pattern_20.
						return LevelScript.d * 10f -6f;
					},//Radius : 10d-6
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Angle
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Velocity
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return ParticleBulletType.Corner;
					}, //Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Array :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Space
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// The angle slot that carries a value here. The earlier Angle and Velocity
						// slots return null.
						return LevelScript.rndf(0f, 360f);
					},//Angle : rnd(0,360)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Flip Mode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						// Lifespan comes from rndf(100, 200), evaluated separately for each call
						// of this delegate.
						return LevelScript.rndf(100f, 200f);
					}, //Lifespan : rnd(100-200)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Acceleration Polar
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Color
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(1f, 0.85882354f, 0f);
					},//Fill Color : Gold
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Size
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Duration
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Age
					"node_1.output_bullet(s)"
				)
			);
			
			if(launchTime + 0.0002555843f > Game.Music.Time)
				yield return LevelScript.Wait(launchTime + 0.0002555843f);
			
			// Identical to the first spawn except for its fill colour (1, 0.145, 0) and its output
			// key, node_2.output_bullet(s).
			LevelScript.Player.StartCoroutine(
				CreateBulletPolar.Act(
					launchTime + 0.0002555843f,//TIME
					blackboard, new InputFunc(
						delegate (float c,float i,float t,float l, float castc,float casti) {
							return new UnityEngine.Vector2(1f, 135f);
						}
					),//Reference
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return LevelScript.d * 10f -6f;
					},//Radius : 10d-6
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Angle
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Velocity
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return ParticleBulletType.Corner;
					}, //Type
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Array :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Space
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return LevelScript.rndf(0f, 360f);
					},//Angle : rnd(0,360)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Flip Mode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return LevelScript.rndf(100f, 200f);
					}, //Lifespan : rnd(100-200)
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Acceleration Polar
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Color
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return new UnityEngine.Color(1f, 0.14509805f, 0f);
					},//Fill Color : Red Orange
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Size
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//FollowMode :
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					},//Duration
					delegate (float c,float i,float t,float l, float castc,float casti) {
						return null;
					}, //Age
					"node_2.output_bullet(s)"
				)
			);
		}
	}
}
