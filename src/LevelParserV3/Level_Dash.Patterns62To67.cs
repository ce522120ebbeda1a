/*
 * Schedules bullet-pattern coroutines against the music clock: each Pattern_N method waits until
 * the song reaches a fixed offset from its launch time, then starts an action coroutine
 * (background colour, bullet creation, bullet destruction) or another pattern on
 * LevelScript.Player. Every pattern makes its own Blackboard and passes it as the outboard of any
 * pattern it launches, so keys such as "node_5.output_bullet(s)" are local to one run of one
 * pattern. Actions take per-property delegates with the signature (c, i, t, l, castc, casti), and
 * null from a delegate leaves that property to the action's own handling. Pattern_62 chains
 * bullets: a later create reads the key a previous create wrote, and then the earlier bullets are
 * destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace LevelParserV3
{
	
	public partial class Level_Dash : LevelScript
	{ 

		/// <summary>
		/// Fires a short volley chain in four beats: one large bullet, two large bullets from it,
		/// two more from those, then small bullets from the last pair. The three InputFunc
		/// arguments feed values from the caller's outboard into this pattern's blackboard.
		/// </summary>
		private IEnumerator Pattern_62(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			// A fresh blackboard per call keeps node keys from clashing when this pattern runs
			// more than once at a time.
			Blackboard blackboard = new Blackboard ();
			
			// The input is subscribed before it is read on the next line, so the local starts from
			// the value the caller provides rather than an empty entry.
			LevelScript.SubscribeInput (outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			
			object flipvariants = blackboard.GetValue ("node_0.output_patterninput");
			
			// The closure writes every later change into the captured local. Delegates that read
			// flipx therefore see the current value when they are evaluated, not the value from
			// launch. The same subscribe, read and track sequence repeats for flipy and flipx
			// below.
			blackboard.SubscribeForChanges ("node_0.output_patterninput", new Action<Blackboard, object> (delegate(Blackboard b, object o) {
				flipvariants = o;
			}));
			LevelScript.SubscribeInput (outboard, blackboard, flipy_input, "node_1.output_patterninput");
			
			object flipy = blackboard.GetValue ("node_1.output_patterninput");
			
			blackboard.SubscribeForChanges ("node_1.output_patterninput", new Action<Blackboard, object> (delegate(Blackboard b, object o) {
				flipy = o;
			}));
			LevelScript.SubscribeInput (outboard, blackboard, flipx_input, "node_2.output_patterninput");
			
			object flipx = blackboard.GetValue ("node_2.output_patterninput");
			
			blackboard.SubscribeForChanges ("node_2.output_patterninput", new Action<Blackboard, object> (delegate(Blackboard b, object o) {
				flipx = o;
			}));
			// When the song is already past the target time, the wait is skipped and the action
			// starts in the same frame. It still receives the scheduled time, not the current one.
			// Every later step follows this rule.
			if (launchTime > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime);
			}
			// The last argument, 0.2289276, is passed to BackgroundColor.Act together with the
			// colour; the second delegate returns null for its other property.
			LevelScript.Player.StartCoroutine (BackgroundColor.Act (launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return new Color (0.21176471f, 0.07058824f, 0.15686275f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, 0.2289276f));
			// Offsets are added to launchTime, not to the previous step, so late starts never
			// shift the timing of the steps that follow.
			if (launchTime + 0.00239563 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.00239563f);
			}
			// The first bullet is stored under "node_5.output_bullet(s)" in this pattern's
			// blackboard so that the next create and the destroy below can find it.
			LevelScript.Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.00239563f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				// flipx is unboxed with a cast, so the subscribed value must be a boxed float or
				// the cast throws InvalidCastException. For example, flipx = -1 gives a position
				// of (133, 108), and flipx = 1 gives (-133, 108).
				Vector2 result = new Vector2 (-133f * (float)flipx, 108f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				float result = 1f;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ParticleBulletType.Large;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return BulletSpace.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Fixed angle of -90 in BulletSpace.Absolute. The next two delegates return 200
				// and -400, and the one after returns 0.
				return -90f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 200f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return -400f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 0f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				Color result = new Color (1f, 0f, 0.4f, 1f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, "node_5.output_bullet(s)"));
			// Second beat, about 0.3 s after launch: the background colour is set again and the
			// pattern branches from the first bullet.
			if (launchTime + 0.301773 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.301773f);
			}
			LevelScript.Player.StartCoroutine (BackgroundColor.Act (launchTime + 0.301773f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return new Color (0.21176471f, 0.07058824f, 0.15686275f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, 0.1904907f));
			if (launchTime + 0.3040009 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.3040009f);
			}
			// The first delegate returns a blackboard key instead of a Vector2, so this create
			// works from the bullets stored under node_5 rather than from a fixed point. Its two
			// bullets are stored as node_7.
			LevelScript.Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.3040009f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_5.output_bullet(s)";
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				float result = 2f;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ParticleBulletType.Large;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return BulletSpace.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Angle = -160 + 140·i. If i runs 0 and 1 for the two bullets, they leave at -160
				// and -20, which is symmetric about -90, the first bullet's heading.
				float result = -160f + 140f * i;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 200f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return -400f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 0f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				Color result = new Color (1f, 0f, 0.4f, 1f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, "node_7.output_bullet(s)"));
			if (launchTime + 0.3103485 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.3103485f);
			}
			// Scheduled about 6 ms after the create that reads node_5, so the key still holds the
			// bullets when it is read. They are then removed at once.
			LevelScript.Player.StartCoroutine (DestroyBullet.Act (launchTime + 0.3103485f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_5.output_bullet(s)";
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return DestroyType.Immediate;
			}));
			if (launchTime + 0.5925751 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.5925751f);
			}
			LevelScript.Player.StartCoroutine (BackgroundColor.Act (launchTime + 0.5925751f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return new Color (0.21176471f, 0.07058824f, 0.15686275f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, 0.2179413f));
			if (launchTime + 0.5961608 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.5961608f);
			}
			// Third beat: the same two-way split as the node_7 step, now branching from node_7,
			// and the new bullets are stored as node_10.
			LevelScript.Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.5961608f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_7.output_bullet(s)";
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				float result = 2f;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ParticleBulletType.Large;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return BulletSpace.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				float result = -160f + 140f * i;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 200f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return -400f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 0f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				Color result = new Color (1f, 0f, 0.4f, 1f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, "node_10.output_bullet(s)"));
			if (launchTime + 0.6059113 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.6059113f);
			}
			// node_7 is removed right after node_10 has been made from it, keeping only the newest
			// generation alive.
			LevelScript.Player.StartCoroutine (DestroyBullet.Act (launchTime + 0.6059113f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_7.output_bullet(s)";
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return DestroyType.Immediate;
			}));
			if (launchTime + 1.189758 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 1.189758f);
			}
			// Final burst from node_10: SmallSharp bullets in yellow, with their count scaled by
			// LevelScript.d and no bullet space given.
			LevelScript.Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 1.189758f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_10.output_bullet(s)";
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Count is 2.5 times LevelScript.d; for example, a d of 4 gives 10.
				float result = 2.5f * LevelScript.d;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ParticleBulletType.SmallSharp;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Evaluated left to right as (360 / c) · i. With c = 10 and i = 3 this gives 108,
				// which spaces the bullets evenly around a full circle if c is the count and i the
				// index.
				float result = 360f / c * i;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// The speed delegate calls rndf with bounds 100 and 200, so each evaluation may
				// give a different speed within the burst.
				float result = LevelScript.rndf (100f, 200f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				Color result = new Color (1f, 1f, 0f, 1f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, "node_12.output_bullet(s)"));
			if (launchTime + 1.193375 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 1.193375f);
			}
			// The background switches to a different colour on this last beat, with 0.2645569 as
			// its second argument.
			LevelScript.Player.StartCoroutine (BackgroundColor.Act (launchTime + 1.193375f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return new Color (0.1882353f, 0.21176471f, 0.05490196f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, 0.2645569f));
			if (launchTime + 1.197968 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 1.197968f);
			}
			// Unlike the earlier removals, node_10 uses DestroyType.Fade instead of Immediate.
			LevelScript.Player.StartCoroutine (DestroyBullet.Act (launchTime + 1.197968f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_10.output_bullet(s)";
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return DestroyType.Fade;
			}));
			yield break;
		}
		
		
		/// <summary>
		/// Runs Pattern_64 seven times at roughly 0.78 s intervals, then hands over to Pattern_29
		/// at about 5.89 s.
		/// </summary>
		private IEnumerator Pattern_63(float launchTime, Blackboard outboard)
		{
			// Passed to each child as its outboard; each child still makes its own blackboard, so
			// the seven runs of Pattern_64 do not share node keys.
			Blackboard blackboard = new Blackboard ();
			if (launchTime > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime);
			}
			// StartCoroutine is used instead of yield return, so each child runs on its own and
			// this loop keeps its own timing rather than waiting for the child to finish.
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime, blackboard));
			if (launchTime + 0.8074337 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.8074337f);
			}
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime + 0.8074337f, blackboard));
			if (launchTime + 1.559418 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 1.559418f);
			}
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime + 1.559418f, blackboard));
			if (launchTime + 2.358948 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 2.358948f);
			}
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime + 2.358948f, blackboard));
			if (launchTime + 3.150497 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 3.150497f);
			}
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime + 3.150497f, blackboard));
			if (launchTime + 3.923355 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 3.923355f);
			}
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime + 3.923355f, blackboard));
			if (launchTime + 4.70993 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 4.70993f);
			}
			LevelScript.Player.StartCoroutine (Pattern_64 (launchTime + 4.70993f, blackboard));
			// The gap before Pattern_29 is about 1.18 s, longer than the roughly 0.78 s spacing of
			// the repeats above.
			if (launchTime + 5.891724 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 5.891724f);
			}
			LevelScript.Player.StartCoroutine (Pattern_29 (launchTime + 5.891724f, blackboard));
			yield break;
		}
		
		
		/// <summary>
		/// Sets a blue background, then, about 9 ms later, fires one scattered spray of stretched
		/// blue bullets from a random point near the top.
		/// </summary>
		private IEnumerator Pattern_64(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard ();
			if (launchTime > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime);
			}
			LevelScript.Player.StartCoroutine (BackgroundColor.Act (launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return new Color (0.05490196f, 0.047058824f, 0.21960784f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, 0.3485413f));
			if (launchTime + 0.008895874 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.008895874f);
			}
			// Stored as node_1 in this call's own blackboard, so repeated calls from Pattern_63
			// each keep separate bullets.
			LevelScript.Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.008895874f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				// x is drawn once per delegate call from rndf(-200, 200), and y stays at 180, so
				// each run of this pattern starts from a different horizontal point.
				Vector2 result = new Vector2 (LevelScript.rndf (-200f, 200f), 180f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Count = 2·d + 2; for example, d = 3 gives 8 bullets. Because of the +2, the
				// count stays at least 2 for any d of 0 or more.
				float result = LevelScript.d * 2f + 2f;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ParticleBulletType.Stretched;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// The angle and the speed on the next delegate both come from rndf, so the spray
				// has no fixed shape.
				float result = LevelScript.rndf (0f, 360f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				float result = LevelScript.rndf (200f, 300f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				Color result = new Color (0f, 0.38039216f, 1f, 1f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, "node_1.output_bullet(s)"));
			yield break;
		}
		
		
		/// <summary>
		/// Fires a single ring of magenta LongSharp bullets after a purple background change.
		/// </summary>
		private IEnumerator Pattern_65(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard ();
			if (launchTime > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime);
			}
			LevelScript.Player.StartCoroutine (BackgroundColor.Act (launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return new Color (0.19215687f, 0.047058824f, 0.20784314f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, 0.3295746f));
			if (launchTime + 0.009078979 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.009078979f);
			}
			// Origin (-1, 124), with the count scaled by d (10 times d, so d = 2 gives 20).
			LevelScript.Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.009078979f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				Vector2 result = new Vector2 (-1f, 124f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				float result = LevelScript.d * 10f;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ParticleBulletType.LongSharp;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// CasterToPlayer space is combined with the evenly spread angle below, so the
				// ring's angles are given in that space rather than in absolute terms.
				return BulletSpace.CasterToPlayer;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Same even spread as the last burst of Pattern_62: with c = 20 and i = 5, the
				// result is (360 / 20) · 5 = 90.
				float result = 360f / c * i;
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return 250f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				Color result = new Color (1f, 0f, 1f, 1f);
				return result;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// This delegate returns 1 where the other patterns return null in the same slot.
				return 1f;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return null;
			}, "node_2.output_bullet(s)"));
			yield break;
		}
		

		/// <summary>
		/// A sequencer: it launches Pattern_68 at once, Pattern_67 after about 0.41 s, and
		/// Pattern_72 at about 5.74 s, without waiting for any of them to end.
		/// </summary>
		private IEnumerator Pattern_66(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard ();
			if (launchTime > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime);
			}
			LevelScript.Player.StartCoroutine (Pattern_68 (launchTime, blackboard));
			if (launchTime + 0.4119315 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.4119315f);
			}
			// Pattern_67 spans about 5.46 s of launches, so its last Pattern_69 (at about 0.41 +
			// 5.46 = 5.87 s) comes after Pattern_72 has started at 5.74 s.
			LevelScript.Player.StartCoroutine (Pattern_67 (launchTime + 0.4119315f, blackboard));
			if (launchTime + 5.735654 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 5.735654f);
			}
			LevelScript.Player.StartCoroutine (Pattern_72 (launchTime + 5.735654f, blackboard));
			yield break;
		}
		
		
		/// <summary>
		/// Launches Pattern_69 eight times at intervals of about 0.77 to 0.79 s, all measured from
		/// launchTime.
		/// </summary>
		private IEnumerator Pattern_67(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard ();
			if (launchTime > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime);
			}
			// Each launch gets this pattern's blackboard as its outboard and runs on its own
			// coroutine, so successive waves may overlap if one lasts longer than the gap.
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime, blackboard));
			if (launchTime + 0.7697561 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 0.7697561f);
			}
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 0.7697561f, blackboard));
			if (launchTime + 1.554658 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 1.554658f);
			}
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 1.554658f, blackboard));
			if (launchTime + 2.331963 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 2.331963f);
			}
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 2.331963f, blackboard));
			if (launchTime + 3.118875 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 3.118875f);
			}
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 3.118875f, blackboard));
			if (launchTime + 3.899978 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 3.899978f);
			}
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 3.899978f, blackboard));
			if (launchTime + 4.68689 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 4.68689f);
			}
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 4.68689f, blackboard));
			if (launchTime + 5.459284 > Game.Music.Time) {
				yield return LevelScript.Wait (launchTime + 5.459284f);
			}
			// This is the eighth and last launch; nothing in this pattern follows it, so the
			// coroutine ends once it has started.
			LevelScript.Player.StartCoroutine (Pattern_69 (launchTime + 5.459284f, blackboard));
			yield break;
		}
	}
}
