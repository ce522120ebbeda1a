/*
 * Only System.Collections, System.Collections.Generic and UnityEngine are imported, so the Random
 * used below resolves to UnityEngine.Random, whose float Range overload returns a value between
 * its two bounds inclusive.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace LevelParserV3{
	public partial class Level_Boss3 : LevelScript {
		/// <summary>
		/// Schedules eight pairs of child patterns on one shared blackboard, about 1.6 seconds
		/// apart: Pattern_20 first, then Pattern_19 a few milliseconds later with a fixed color.
		/// Each child gets its own absolute launch time (launchTime plus an offset), so if this
		/// coroutine resumes late, the children still compute against the intended schedule.
		/// </summary>
		IEnumerator Pattern_18( float launchTime, Blackboard outboard ){
			// A fresh board is made per run and handed to all sixteen children as their outboard,
			// so every Pattern_19 binds its color input against this same board.
			Blackboard blackboard = new Blackboard();
			// The wait is skipped when the music time has already passed the target, so a late
			// start launches the child at once instead of stalling; the same guard precedes every
			// launch below.
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			// Children are started through Player.StartCoroutine rather than yielded, so this
			// coroutine keeps its own schedule without waiting for any child to finish.
			Player.StartCoroutine( Pattern_20( launchTime, blackboard ));
			if(launchTime + 0.008846283f > Game.Music.Time) yield return Wait( launchTime + 0.008846283f );
			// The color delegate ignores all six arguments and yields pure red. Later pairs use
			// green, blue, yellow, orange, cyan, white and a yellow-green.
			Player.StartCoroutine( Pattern_19( launchTime + 0.008846283f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 1f, 0f, 0f);
			} ));
			// Worked offset: 1.606281 − 0.008846283 ≈ 1.5974 seconds separates the first and
			// second Pattern_19 launches, close to the 1.59407 trailing argument Pattern_19 passes
			// to its bullet call.
			if(launchTime + 1.606281f > Game.Music.Time) yield return Wait( launchTime + 1.606281f );
			Player.StartCoroutine( Pattern_20( launchTime + 1.606281f, blackboard ));
			if(launchTime + 1.611125f > Game.Music.Time) yield return Wait( launchTime + 1.611125f );
			Player.StartCoroutine( Pattern_19( launchTime + 1.611125f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 0f, 1f, 0f);
			} ));
			if(launchTime + 3.18351f > Game.Music.Time) yield return Wait( launchTime + 3.18351f );
			Player.StartCoroutine( Pattern_20( launchTime + 3.18351f, blackboard ));
			if(launchTime + 3.190616f > Game.Music.Time) yield return Wait( launchTime + 3.190616f );
			Player.StartCoroutine( Pattern_19( launchTime + 3.190616f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 0f, 0f, 1f);
			} ));
			if(launchTime + 4.807969f > Game.Music.Time) yield return Wait( launchTime + 4.807969f );
			Player.StartCoroutine( Pattern_20( launchTime + 4.807969f, blackboard ));
			if(launchTime + 4.812397f > Game.Music.Time) yield return Wait( launchTime + 4.812397f );
			Player.StartCoroutine( Pattern_19( launchTime + 4.812397f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 1f, 1f, 0f);
			} ));
			if(launchTime + 6.389955f > Game.Music.Time) yield return Wait( launchTime + 6.389955f );
			Player.StartCoroutine( Pattern_20( launchTime + 6.389955f, blackboard ));
			if(launchTime + 6.392902f > Game.Music.Time) yield return Wait( launchTime + 6.392902f );
			Player.StartCoroutine( Pattern_19( launchTime + 6.392902f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 1f, 0.4235294f, 0f);
			} ));
			if(launchTime + 8.004967f > Game.Music.Time) yield return Wait( launchTime + 8.004967f );
			Player.StartCoroutine( Pattern_20( launchTime + 8.004967f, blackboard ));
			if(launchTime + 8.010319f > Game.Music.Time) yield return Wait( launchTime + 8.010319f );
			Player.StartCoroutine( Pattern_19( launchTime + 8.010319f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 0f, 1f, 1f);
			} ));
			if(launchTime + 9.610535f > Game.Music.Time) yield return Wait( launchTime + 9.610535f );
			Player.StartCoroutine( Pattern_20( launchTime + 9.610535f, blackboard ));
			if(launchTime + 9.614307f > Game.Music.Time) yield return Wait( launchTime + 9.614307f );
			Player.StartCoroutine( Pattern_19( launchTime + 9.614307f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 1f, 1f, 1f);
			} ));
			// The last pair is only 0.00035 s apart (11.20229 − 11.20194), against gaps of roughly
			// 3 to 9 ms in the earlier pairs, so these two launches are nearly simultaneous.
			if(launchTime + 11.20194f > Game.Music.Time) yield return Wait( launchTime + 11.20194f );
			Player.StartCoroutine( Pattern_20( launchTime + 11.20194f, blackboard ));
			if(launchTime + 11.20229f > Game.Music.Time) yield return Wait( launchTime + 11.20229f );
			Player.StartCoroutine( Pattern_19( launchTime + 11.20229f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 0.5411765f, 1f, 0.1647059f);
			} ));
		}
		
		/// <summary>
		/// Fires a stream of stretched bullets from around one random anchor point, colored through
		/// the caller's color_input. The anchor is drawn once per call, before the wait, so every
		/// bullet from one call shares it.
		/// </summary>
		IEnumerator Pattern_19( float launchTime, Blackboard outboard, InputFunc color_input ){
			Blackboard blackboard = new Blackboard();
			// Binds the caller's color function under node_0.output_patterninput on the local
			// board, with the caller's board as outboard. The same key string is returned by a
			// delegate in the bullet call below, so the two must be renamed together.
			SubscribeInput( outboard, blackboard, color_input, "node_0.output_patterninput" );
			object color = blackboard.GetValue("node_0.output_patterninput");
			// The callback passed to SubscribeForChanges for this key assigns whatever value it
			// receives to the local color.
			blackboard.SubscribeForChanges( "node_0.output_patterninput", delegate(Blackboard b, object o){
				color = o;
			});
			// Height is drawn between 70 and 200 inclusive. Each bound comes through
			// blackboard.GetValue of a constant delegate and is unboxed with (float), which in C#
			// succeeds only if the boxed value is exactly a float; the delegates return float
			// literals.
			object posy = Random.Range( (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 70f;
			} ), (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 200f;
			} ));
			blackboard.SetValue( "node_1.output_value", posy );
			// The lower bound scales with ar while the upper stays at 200, so the horizontal range
			// need not be symmetric about zero; the result is stored under node_2 and captured in
			// posx.
			object posx = Random.Range( (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -200f * ar;
			} ), (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 200f;
			} ));
			blackboard.SetValue( "node_2.output_value", posx );
			// Both random draws happen before this wait, so posx and posy are fixed when the call
			// starts, not when it launches.
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			// After the launch time and this board, every setting is passed as a delegate with the
			// same six float parameters, so fixed values and per-bullet formulas share one
			// signature.
			Player.StartCoroutine( CreateBulletCartesianInterval.Act( launchTime, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Vector2( 0f, 0f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Worked values: d = 3 gives 0.1 + 0.05 × 2 = 0.2, d = 5 gives 0.1, and d = 7
				// gives 0; larger d makes the result negative.
				return 0.1f + 0.05f * (5f - d);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// The delegate is evaluated per invocation: the anchor captured at the top stays
				// the same while the rndf terms are recomputed each time. With posx 50 and posy
				// 120, the terms are added to (50, 120).
				return new Vector2( (float)posx + rndf( -150f, 150f), (float)posy + rndf( -50f, 50f));
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return ParticleBulletType.Stretched;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return BulletSpace.Absolute;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return BulletSpace.Absolute;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Vector2( 0f, -190f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Returns the key the color input was bound to, not a Color value; it matches the
				// string used with SubscribeInput above.
				return "node_0.output_patterninput";
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 4f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , "node_4.output_bullet(s)", 1.59407f ));
		}
		
		/// <summary>
		/// Fires a rotating stream of dark square bullets. The stream's angles advance with t from
		/// one random offset drawn per call; this pattern binds no inputs from the caller's board.
		/// </summary>
		IEnumerator Pattern_20( float launchTime, Blackboard outboard ){
			Blackboard blackboard = new Blackboard();
			// The offset is drawn between 0 and 360 before the wait, stored under node_0 and
			// captured in angle, so every bullet of this call shares it.
			object angle = Random.Range( (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 0f;
			} ), (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 360f;
			} ));
			blackboard.SetValue( "node_0.output_value", angle );
			// This uses the same late-start guard as Pattern_18: if the music time has passed
			// launchTime, it launches immediately.
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			// This is the interval variant. Like Pattern_19's call, it passes a trailing float
			// (2.448277) after the output key, whereas the CreateBulletPolar calls in Pattern_22
			// and Pattern_23 pass only the key.
			Player.StartCoroutine( CreateBulletPolarInterval.Act( launchTime, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Vector2( 0f, 100f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 0.12f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Worked value: d = 2 gives 3.
				return d + 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return ParticleBulletType.SquareDark;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Worked value: with c = 8, i = 2, t = 0.25 and angle 10, the result is 90 + 90 +
				// 10 = 190, and each whole unit of t adds a full 360. If c is 0, float division
				// yields infinity instead of throwing, so the result becomes infinite, or NaN when
				// i is also 0.
				return (float)(t * 360f + 360f / c * i + (float)angle);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// sint(t) is scaled by 70 and offset by 150, so the value is 150 whenever sint
				// returns 0.
				return (float)(sint( t ) * 70 + 150);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 1f, 0.2078431f, 0.6980392f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , "node_1.output_bullet(s)", 2.448277f ));
		}
		
		/// <summary>
		/// Launches eight mirrored pairs of Pattern_22 about every 0.1 seconds over roughly 0.7
		/// seconds. Within a pair the calls match except the third input, 1 and then −1, which
		/// Pattern_22 multiplies into the horizontal offset of its origin.
		/// </summary>
		IEnumerator Pattern_21( float launchTime, Blackboard outboard ){
			Blackboard blackboard = new Blackboard();
			// Both launches of a pair share one target time, so the second check repeats the first
			// and both go out at the same scheduled moment.
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			// The inputs are 3 for flipvariants, 1 for flipy and 1 for flipx; each constant
			// delegate ignores its arguments.
			Player.StartCoroutine( Pattern_22( launchTime, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			// This launch matches the previous one except that flipx is −1, which moves the origin
			// to the opposite side.
			Player.StartCoroutine( Pattern_22( launchTime, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			// Offsets step 0.0927, 0.1958, 0.2929, 0.3941, 0.4852, 0.5982 and 0.6974, so the gaps
			// between pairs range from about 0.091 to 0.113 seconds.
			if(launchTime + 0.09269714f > Game.Music.Time) yield return Wait( launchTime + 0.09269714f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.09269714f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.09269714f > Game.Music.Time) yield return Wait( launchTime + 0.09269714f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.09269714f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			if(launchTime + 0.1957932f > Game.Music.Time) yield return Wait( launchTime + 0.1957932f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.1957932f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.1957932f > Game.Music.Time) yield return Wait( launchTime + 0.1957932f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.1957932f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			if(launchTime + 0.2929459f > Game.Music.Time) yield return Wait( launchTime + 0.2929459f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.2929459f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.2929459f > Game.Music.Time) yield return Wait( launchTime + 0.2929459f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.2929459f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			if(launchTime + 0.3940506f > Game.Music.Time) yield return Wait( launchTime + 0.3940506f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.3940506f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.3940506f > Game.Music.Time) yield return Wait( launchTime + 0.3940506f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.3940506f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			if(launchTime + 0.4852295f > Game.Music.Time) yield return Wait( launchTime + 0.4852295f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.4852295f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.4852295f > Game.Music.Time) yield return Wait( launchTime + 0.4852295f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.4852295f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			if(launchTime + 0.5982437f > Game.Music.Time) yield return Wait( launchTime + 0.5982437f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.5982437f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.5982437f > Game.Music.Time) yield return Wait( launchTime + 0.5982437f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.5982437f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
			// This is the final pair; because children are started rather than yielded, the method
			// ends here while its sixteen Pattern_22 coroutines run on.
			if(launchTime + 0.6973724f > Game.Music.Time) yield return Wait( launchTime + 0.6973724f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.6973724f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} ));
			if(launchTime + 0.6973724f > Game.Music.Time) yield return Wait( launchTime + 0.6973724f );
			Player.StartCoroutine( Pattern_22( launchTime + 0.6973724f, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return -1f;
			} ));
		}
		
		/// <summary>
		/// Fires one ring of small yellow bullets around an origin shifted sideways by flipx. Three
		/// caller inputs are bound the same way as Pattern_19's color, each with its own key, local
		/// copy and change callback.
		/// </summary>
		IEnumerator Pattern_22( float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input ){
			Blackboard blackboard = new Blackboard();
			// Each input gets its own key, node_0 to node_2, so the three bindings stay separate
			// on the local board.
			SubscribeInput( outboard, blackboard, flipvariants_input, "node_0.output_patterninput" );
			object flipvariants = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges( "node_0.output_patterninput", delegate(Blackboard b, object o){
				flipvariants = o;
			});
			SubscribeInput( outboard, blackboard, flipy_input, "node_1.output_patterninput" );
			object flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges( "node_1.output_patterninput", delegate(Blackboard b, object o){
				flipy = o;
			});
			SubscribeInput( outboard, blackboard, flipx_input, "node_2.output_patterninput" );
			object flipx = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges( "node_2.output_patterninput", delegate(Blackboard b, object o){
				flipx = o;
			});
			// The ring rotation is drawn between 0 and 360 before the wait, stored under node_3
			// and shared by every bullet of this call.
			object angle = Random.Range( (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 0f;
			} ), (float)blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 360f;
			} ));
			blackboard.SetValue( "node_3.output_value", angle );
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			Player.StartCoroutine( CreateBulletPolar.Act( launchTime, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				// (float)flipx unboxes the bound input. Pattern_21 passes 1 or −1, giving (120,
				// 100) or (−120, 100). The cast requires the stored value to be a boxed float.
				return new Vector2( 120f * (float)flipx, 100f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Worked values: d = 2 gives 5, and d = 1 gives 2.
				return 3f * d - 1f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return ParticleBulletType.Smallest;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return BulletSpace.Absolute;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Values are spaced evenly from the random offset; with c = 5, i = 3 and angle 20,
				// the result is 72 × 3 + 20 = 236. A zero c makes the float division infinite
				// rather than throwing.
				return (float)(360f / c * i + (float)angle);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 200f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 1f, 1f, 0f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 0.8f;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , "node_4.output_bullet(s)"));
		}
		
		/// <summary>
		/// Fires one burst of small sharp green bullets from (0, 150) with the setting dens × ray.
		/// The per-bullet angle and the second per-bullet value are both derived from c and i
		/// through toint, dens and ray.
		/// </summary>
		IEnumerator Pattern_23( float launchTime, Blackboard outboard ){
			Blackboard blackboard = new Blackboard();
			// ray is computed once before the wait; the bullet delegates reuse this captured value
			// instead of re-evaluating 5f * d + 10f. Worked values: d = 1 gives 15, and d = 2
			// gives 20.
			object ray = blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 5f * d + 10f;
			} );
			blackboard.SetValue( "node_0.output_value", ray );
			// Worked value: d = 1 gives 8, so with ray 15 the product passed in the bullet call is
			// 8 × 15 = 120.
			object dens = blackboard.GetValue( delegate( float c, float i, float t, float l, float castc, float casti ) {
				return 3f * d + 5f;
			} );
			blackboard.SetValue( "node_1.output_value", dens );
			if(launchTime > Game.Music.Time) yield return Wait( launchTime );
			Player.StartCoroutine( CreateBulletPolar.Act( launchTime, blackboard, delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Vector2( 0f, 150f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// Both locals are boxed floats from GetValue, so each is unboxed with (float)
				// before multiplying.
				return (float)dens * (float)ray;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return ParticleBulletType.SmallSharp;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return BulletSpace.Absolute;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// c and i reach the angle only through toint with dens. The result is 360 divided
				// by toint(c, dens), then multiplied by toint(i, dens); a zero divisor gives an
				// infinite or NaN angle under float division rather than an exception.
				return (float)(360f / toint( c, (float)dens ) * toint( i, (float)dens ));
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				// i % dens is a float remainder that cycles 0 to dens − 1 for non-negative whole
				// i; for example, dens 8 and i 10 give 2. The value then steps as 100 plus that
				// remainder times 100 / toint(c, ray).
				return (float)(100f + 100f / toint( c, (float)ray ) * (i % (float)dens));
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return new Color( 0.2862745f, 1f, 0.2784314f);
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , delegate( float c, float i, float t, float l, float castc, float casti ) {
				return null;
			} , "node_2.output_bullet(s)"));
		}
	}
}
