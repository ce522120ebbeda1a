/*
 * Plays timed bullet patterns against the song clock read from Game.Music.Time. Each pattern makes
 * a fresh Blackboard and passes it as the outboard of every child it starts, so nested patterns
 * form a chain of boards, and Pattern_47 and Pattern_48 read their flip inputs from the parent's
 * board. The scheduling patterns (46, 49, 50 and 51) wait until launchTime plus a fixed offset,
 * then start a child coroutine on Player, passing the scheduled time rather than the current time.
 * Pattern_47 and Pattern_48 emit bullets through CreateBulletPolar.Act, and Pattern_48 also sets
 * the background colour.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LevelParserV3 {
	public partial class Level_Dash : LevelScript
	{
		/// <summary>
		/// Schedules 15 moments, from launchTime up to launchTime+10.20561. At each moment it
		/// starts two Pattern_47 runs that differ only in the third input, 1f or -1f. That input
		/// becomes Pattern_47's flipx, so each pair is a shape and its mirror across x = 0.
		/// </summary>
		IEnumerator Pattern_46(float launchTime, Blackboard outboard)
		{
			// Holds no values of its own here; it only serves as the outboard that each Pattern_47
			// subscribes its three inputs to.
			Blackboard blackboard = new Blackboard();
			// The wait happens only if the target time is still ahead. If the pattern starts late,
			// for example with launchTime 10 when the music is at 10.5, the first pair starts at
			// once, still stamped 10. The 0.7765499 pair then waits until 10.7765499, because that
			// is later than 10.5.
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The three input lambdas ignore their arguments and return constants 3f, 1f and 1f,
			// which Pattern_47 receives as flipvariants, flipy and flipx.
			Player.StartCoroutine(Pattern_47(launchTime,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			// This repeats the check for the same target time. Once the first wait has passed, the
			// condition is normally false, so the mirrored launch goes out in the same frame as
			// its partner.
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			Player.StartCoroutine(Pattern_47(launchTime,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			// The gaps between moments are mostly between 0.77 and 0.80 seconds. The one exception
			// is 1.582535 to 1.874939, a gap of about 0.29.
			if((launchTime+0.7765499f) > Game.Music.Time) yield return Wait(launchTime+0.7765499f);
			Player.StartCoroutine(Pattern_47(launchTime+0.7765499f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+0.7765499f) > Game.Music.Time) yield return Wait(launchTime+0.7765499f);
			Player.StartCoroutine(Pattern_47(launchTime+0.7765499f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+1.582535f) > Game.Music.Time) yield return Wait(launchTime+1.582535f);
			Player.StartCoroutine(Pattern_47(launchTime+1.582535f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+1.582535f) > Game.Music.Time) yield return Wait(launchTime+1.582535f);
			Player.StartCoroutine(Pattern_47(launchTime+1.582535f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+1.874939f) > Game.Music.Time) yield return Wait(launchTime+1.874939f);
			Player.StartCoroutine(Pattern_47(launchTime+1.874939f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+1.874939f) > Game.Music.Time) yield return Wait(launchTime+1.874939f);
			Player.StartCoroutine(Pattern_47(launchTime+1.874939f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+2.359924f) > Game.Music.Time) yield return Wait(launchTime+2.359924f);
			Player.StartCoroutine(Pattern_47(launchTime+2.359924f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+2.359924f) > Game.Music.Time) yield return Wait(launchTime+2.359924f);
			Player.StartCoroutine(Pattern_47(launchTime+2.359924f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+3.130203f) > Game.Music.Time) yield return Wait(launchTime+3.130203f);
			Player.StartCoroutine(Pattern_47(launchTime+3.130203f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+3.130203f) > Game.Music.Time) yield return Wait(launchTime+3.130203f);
			Player.StartCoroutine(Pattern_47(launchTime+3.130203f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+3.917465f) > Game.Music.Time) yield return Wait(launchTime+3.917465f);
			Player.StartCoroutine(Pattern_47(launchTime+3.917465f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+3.917465f) > Game.Music.Time) yield return Wait(launchTime+3.917465f);
			Player.StartCoroutine(Pattern_47(launchTime+3.917465f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+4.720093f) > Game.Music.Time) yield return Wait(launchTime+4.720093f);
			Player.StartCoroutine(Pattern_47(launchTime+4.720093f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+4.720093f) > Game.Music.Time) yield return Wait(launchTime+4.720093f);
			Player.StartCoroutine(Pattern_47(launchTime+4.720093f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+5.497604f) > Game.Music.Time) yield return Wait(launchTime+5.497604f);
			Player.StartCoroutine(Pattern_47(launchTime+5.497604f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+5.497604f) > Game.Music.Time) yield return Wait(launchTime+5.497604f);
			Player.StartCoroutine(Pattern_47(launchTime+5.497604f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+6.27385f) > Game.Music.Time) yield return Wait(launchTime+6.27385f);
			Player.StartCoroutine(Pattern_47(launchTime+6.27385f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+6.27385f) > Game.Music.Time) yield return Wait(launchTime+6.27385f);
			Player.StartCoroutine(Pattern_47(launchTime+6.27385f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+7.062729f) > Game.Music.Time) yield return Wait(launchTime+7.062729f);
			Player.StartCoroutine(Pattern_47(launchTime+7.062729f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+7.062729f) > Game.Music.Time) yield return Wait(launchTime+7.062729f);
			Player.StartCoroutine(Pattern_47(launchTime+7.062729f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+7.838959f) > Game.Music.Time) yield return Wait(launchTime+7.838959f);
			Player.StartCoroutine(Pattern_47(launchTime+7.838959f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+7.838959f) > Game.Music.Time) yield return Wait(launchTime+7.838959f);
			Player.StartCoroutine(Pattern_47(launchTime+7.838959f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+8.632065f) > Game.Music.Time) yield return Wait(launchTime+8.632065f);
			Player.StartCoroutine(Pattern_47(launchTime+8.632065f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+8.632065f) > Game.Music.Time) yield return Wait(launchTime+8.632065f);
			Player.StartCoroutine(Pattern_47(launchTime+8.632065f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+9.429367f) > Game.Music.Time) yield return Wait(launchTime+9.429367f);
			Player.StartCoroutine(Pattern_47(launchTime+9.429367f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+9.429367f) > Game.Music.Time) yield return Wait(launchTime+9.429367f);
			Player.StartCoroutine(Pattern_47(launchTime+9.429367f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+10.20561f) > Game.Music.Time) yield return Wait(launchTime+10.20561f);
			Player.StartCoroutine(Pattern_47(launchTime+10.20561f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+10.20561f) > Game.Music.Time) yield return Wait(launchTime+10.20561f);
			Player.StartCoroutine(Pattern_47(launchTime+10.20561f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			// The Pattern_47 coroutines were started separately on Player, so ending here does not
			// stop them.
			yield break;
		}
		/// <summary>
		/// Turns three caller-supplied inputs into locals that stay up to date, then fires two
		/// plasma bursts at almost the same moment. The bursts share their geometry but differ in
		/// colour and output key. Only flipx is read by the bullet lambdas below.
		/// </summary>
		IEnumerator Pattern_47(float launchTime, Blackboard outboard,InputFunc flipvariants_input,InputFunc flipy_input,InputFunc flipx_input)
		{
			// This local board is the one CreateBulletPolar.Act receives, so the bullet nodes'
			// output keys are stored here and not on the caller's board.
			Blackboard blackboard = new Blackboard();
			// Connects the input function to key node_0.output_patterninput on the local board,
			// linked to the caller's outboard. The value is read back from that key right after
			// this call.
			SubscribeInput(outboard,blackboard,flipvariants_input,"node_0.output_patterninput");
			object flipvariants = blackboard.GetValue("node_0.output_patterninput");
			// The callback overwrites the captured local. Lambdas created later close over the
			// variable, not a copy, so they see the newest value each time they are evaluated.
			blackboard.SubscribeForChanges("node_0.output_patterninput",(b,o) => flipvariants = o);
			SubscribeInput(outboard,blackboard,flipy_input,"node_1.output_patterninput");
			object flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput",(b,o) => flipy = o);
			SubscribeInput(outboard,blackboard,flipx_input,"node_2.output_patterninput");
			object flipx = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput",(b,o) => flipx = o);
			// Everything above runs at once, so the inputs are wired before any wait. Only the
			// bullet emission is held until launchTime.
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The origin's x is 154f*(float)flipx. The cast unboxes, so the stored value must be a
			// boxed float; flipx = -1 gives (-154, 129), and 1 gives (154, 129). The angle is
			// 360f/c*i; with c = 8 and i = 3 it comes to 135. If c is 0, float division gives
			// infinity rather than throwing. Colour components are divided by 255 to fit Unity's
			// 0..1 Color range.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime,blackboard,(float c,float i,float t,float l,float castc,float casti) => new Vector2(154f*(float)flipx,129f),(float c,float i,float t,float l,float castc,float casti) => 4f*d,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => ParticleBulletType.Plasma,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => 360f/c*i,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => rndf(100f,200f),(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => new Color(154f/255f,75f/255f,255f/255f),(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,"node_4.output_bullet(s)"));
			// The second burst is offset by 0.00024414058 seconds, so it usually passes the wait
			// check in the same frame. It is still stamped with its own slightly later time.
			if((launchTime+0.00024414058f) > Game.Music.Time) yield return Wait(launchTime+0.00024414058f);
			// This is the same call as the first burst except for the colour (75,119,193) and the
			// output key node_5. Because of rndf(100f,200f), each burst draws its own random
			// values.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime+0.00024414058f,blackboard,(float c,float i,float t,float l,float castc,float casti) => new Vector2(154f*(float)flipx,129f),(float c,float i,float t,float l,float castc,float casti) => 4f*d,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => ParticleBulletType.Plasma,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => 360f/c*i,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => rndf(100f,200f),(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => new Color(75f/255f,119f/255f,193f/255f),(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,"node_5.output_bullet(s)"));
			yield break;
		}
		/// <summary>
		/// Fires one orange Medium bullet from a point mirrored by flipx. Just after, it starts a
		/// background-colour change on the same local board.
		/// </summary>
		IEnumerator Pattern_48(float launchTime, Blackboard outboard,InputFunc flipx_input)
		{
			Blackboard blackboard = new Blackboard();
			// Only one input is wired here, under node_0, the same key name Pattern_47 uses for
			// its first input. Each pattern has its own board, so the keys do not collide.
			SubscribeInput(outboard,blackboard,flipx_input,"node_0.output_patterninput");
			object flipx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput",(b,o) => flipx = o);
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The origin is (-91*flipx, 85), so flipx = 1 puts it at x = -91 and -1 at x = 91.
			// Both BulletSpace arguments are CasterToPlayer. The fourth argument draws
			// rndf(-20f,20f) each time the lambda is evaluated, and the fixed values 1f, 90f, 0f
			// and 400f fill the other slots.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime,blackboard,(float c,float i,float t,float l,float castc,float casti) => new Vector2(-91f*(float)flipx,85f),(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 90f,(float c,float i,float t,float l,float castc,float casti) => rndf(-20f,20f),(float c,float i,float t,float l,float castc,float casti) => ParticleBulletType.Medium,(float c,float i,float t,float l,float castc,float casti) => BulletSpace.CasterToPlayer,(float c,float i,float t,float l,float castc,float casti) => BulletSpace.CasterToPlayer,(float c,float i,float t,float l,float castc,float casti) => 0f,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => 400f,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => new Color(255f/255f,162f/255f,0f/255f),(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,(float c,float i,float t,float l,float castc,float casti) => null,"node_1.output_bullet(s)"));
			// The colour change is 0.0011138916 seconds after the bullet, so normally both happen
			// in the same frame, bullet first.
			if((launchTime+0.0011138916f) > Game.Music.Time) yield return Wait(launchTime+0.0011138916f);
			// Colour (49,29,12)/255 is passed along with a null lambda and the plain float
			// 0.1681366f. Unlike the other arguments, that float is not wrapped in a lambda.
			Player.StartCoroutine(BackgroundColor.Act(launchTime+0.0011138916f,blackboard,(float c,float i,float t,float l,float castc,float casti) => new Color(49f/255f,29f/255f,12f/255f),(float c,float i,float t,float l,float castc,float casti) => null,0.1681366f));
			yield break;
		}
		/// <summary>
		/// Sequences a larger section: Pattern_50 at once, Pattern_53 at +0.7761382, a mirrored
		/// pair of Pattern_74 at +3.311936, and Pattern_79 at +5.872071. All four children share
		/// this method's board as their outboard.
		/// </summary>
		IEnumerator Pattern_49(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Pattern_50 starts at once and runs on its own for about 11 seconds, so it overlaps
			// every later child started here.
			Player.StartCoroutine(Pattern_50(launchTime,blackboard));
			if((launchTime+0.7761382f) > Game.Music.Time) yield return Wait(launchTime+0.7761382f);
			Player.StartCoroutine(Pattern_53(launchTime+0.7761382f,blackboard));
			if((launchTime+3.311936f) > Game.Music.Time) yield return Wait(launchTime+3.311936f);
			// As in Pattern_46, the constant inputs 3f and 1f are shared, and only the third input
			// changes between 1f and -1f across the two calls.
			Player.StartCoroutine(Pattern_74(launchTime+3.311936f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => 1f));
			if((launchTime+3.311936f) > Game.Music.Time) yield return Wait(launchTime+3.311936f);
			Player.StartCoroutine(Pattern_74(launchTime+3.311936f,blackboard,(float c,float i,float t,float l,float castc,float casti) => 3f,(float c,float i,float t,float l,float castc,float casti) => 1f,(float c,float i,float t,float l,float castc,float casti) => -1f));
			if((launchTime+5.872071f) > Game.Music.Time) yield return Wait(launchTime+5.872071f);
			// This is the last child; the method ends right after starting it and does not wait
			// for any child to finish.
			Player.StartCoroutine(Pattern_79(launchTime+5.872071f,blackboard));
			yield break;
		}
		/// <summary>
		/// Repeats Pattern_51 eight times, about 1.55 to 1.66 seconds apart, from +0 to +11.06641.
		/// </summary>
		IEnumerator Pattern_50(float launchTime, Blackboard outboard)
		{
			// Each Pattern_51 run gets this board as its outboard, and every run builds its own
			// board underneath it.
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			Player.StartCoroutine(Pattern_51(launchTime,blackboard));
			if((launchTime+1.555679f) > Game.Music.Time) yield return Wait(launchTime+1.555679f);
			Player.StartCoroutine(Pattern_51(launchTime+1.555679f,blackboard));
			if((launchTime+3.142227f) > Game.Music.Time) yield return Wait(launchTime+3.142227f);
			Player.StartCoroutine(Pattern_51(launchTime+3.142227f,blackboard));
			if((launchTime+4.695144f) > Game.Music.Time) yield return Wait(launchTime+4.695144f);
			Player.StartCoroutine(Pattern_51(launchTime+4.695144f,blackboard));
			if((launchTime+6.279968f) > Game.Music.Time) yield return Wait(launchTime+6.279968f);
			Player.StartCoroutine(Pattern_51(launchTime+6.279968f,blackboard));
			if((launchTime+7.82756f) > Game.Music.Time) yield return Wait(launchTime+7.82756f);
			Player.StartCoroutine(Pattern_51(launchTime+7.82756f,blackboard));
			if((launchTime+9.407059f) > Game.Music.Time) yield return Wait(launchTime+9.407059f);
			Player.StartCoroutine(Pattern_51(launchTime+9.407059f,blackboard));
			// The last gap, 9.407059 to 11.06641, is about 1.66 seconds. The earlier gaps are all
			// between 1.55 and 1.59.
			if((launchTime+11.06641f) > Game.Music.Time) yield return Wait(launchTime+11.06641f);
			Player.StartCoroutine(Pattern_51(launchTime+11.06641f,blackboard));
			yield break;
		}
		/// <summary>
		/// Fires ten Pattern_52 runs within about 1.18 seconds of launchTime. Pattern_50 calls this
		/// at each of its eight times, so one Pattern_50 run schedules 80 Pattern_52 runs.
		/// </summary>
		IEnumerator Pattern_51(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Every Pattern_52 call passes only a time and this board, so any difference between
			// calls comes from the time alone.
			Player.StartCoroutine(Pattern_52(launchTime,blackboard));
			// From here to +0.7874298, the gaps are about 0.09 to 0.11 seconds, after a first gap
			// of 0.197113.
			if((launchTime+0.197113f) > Game.Music.Time) yield return Wait(launchTime+0.197113f);
			Player.StartCoroutine(Pattern_52(launchTime+0.197113f,blackboard));
			if((launchTime+0.2858124f) > Game.Music.Time) yield return Wait(launchTime+0.2858124f);
			Player.StartCoroutine(Pattern_52(launchTime+0.2858124f,blackboard));
			if((launchTime+0.3875732f) > Game.Music.Time) yield return Wait(launchTime+0.3875732f);
			Player.StartCoroutine(Pattern_52(launchTime+0.3875732f,blackboard));
			if((launchTime+0.4905395f) > Game.Music.Time) yield return Wait(launchTime+0.4905395f);
			Player.StartCoroutine(Pattern_52(launchTime+0.4905395f,blackboard));
			if((launchTime+0.5951843f) > Game.Music.Time) yield return Wait(launchTime+0.5951843f);
			Player.StartCoroutine(Pattern_52(launchTime+0.5951843f,blackboard));
			if((launchTime+0.6947784f) > Game.Music.Time) yield return Wait(launchTime+0.6947784f);
			Player.StartCoroutine(Pattern_52(launchTime+0.6947784f,blackboard));
			if((launchTime+0.7874298f) > Game.Music.Time) yield return Wait(launchTime+0.7874298f);
			Player.StartCoroutine(Pattern_52(launchTime+0.7874298f,blackboard));
			// The last two launches are spaced wider, about 0.21 and then 0.18 seconds.
			if((launchTime+0.9969025f) > Game.Music.Time) yield return Wait(launchTime+0.9969025f);
			Player.StartCoroutine(Pattern_52(launchTime+0.9969025f,blackboard));
			if((launchTime+1.181305f) > Game.Music.Time) yield return Wait(launchTime+1.181305f);
			Player.StartCoroutine(Pattern_52(launchTime+1.181305f,blackboard));
			// After the tenth launch this coroutine ends; the Pattern_52 runs keep going on
			// Player.
			yield break;
		}
	}
}
