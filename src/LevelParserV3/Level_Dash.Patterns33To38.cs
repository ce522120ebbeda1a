/*
 * Schedules parts of a bullet pattern against the music clock as Unity coroutines: each routine
 * waits until its launch time on Game.Music.Time, then starts child routines or actions on
 * LevelScript.Player. Pattern_34 fires Pattern_35 twelve times, Pattern_35 fires Pattern_36 in
 * three mirrored pairs, and Pattern_36 changes the background colour and creates one bullet whose
 * x side follows its flipx input. Pattern_37 fires Pattern_38 and then Pattern_40, and Pattern_38
 * fires Pattern_39 in fifteen mirrored pairs. Inputs arrive as InputFunc selectors that
 * SubscribeInput wires into a routine's own blackboard, and each child is handed its parent's new
 * blackboard as its outboard. Every child receives its scheduled launch time, even when the parent
 * runs late and skips a wait.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
namespace LevelParserV3{
	public partial class Level_Dash:LevelScript {
		/// <summary>
		/// Takes one optional input, bullets_input, stored under node_0.output_patterninput. At
		/// launch it starts SetBulletPolar.Act on its own blackboard, and the first selector
		/// returns that key name as a string rather than the bullets local.
		/// </summary>
		IEnumerator Pattern_33(float launchTime, Blackboard outboard, InputFunc bullets_input=null){
		// A fresh blackboard for each launch keeps this routine's keys apart from the caller's
		// outboard and from any other running copy of the pattern.
		Blackboard blackboard = new Blackboard();
		// Wires bullets_input, together with the caller's outboard, into this blackboard under
		// node_0.output_patterninput; the null default lets callers leave the input out.
		LevelScript.SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
		// Takes a snapshot of the key's current value; the subscription on the next line is what
		// keeps the local current after that.
		object bullets = blackboard.GetValue("node_0.output_patterninput");
		// The callback reassigns the captured local, so any closure that reads bullets sees the
		// newest value written to the key, not the snapshot.
		blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => bullets = o);
		// Waits only while the launch moment is still ahead of the music clock. A routine that
		// starts late carries on at once and still passes launchTime, the scheduled time, to the
		// action below.
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		// Every selector ignores the six floats it receives. All of them return constants except
		// the rndf one, which calls rndf(0f, 360f) each time it is evaluated, so separate
		// evaluations can get different values in that range.
		LevelScript.Player.StartCoroutine(SetBulletPolar.Act(
			launchTime,
			blackboard,
			(float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput",
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => rndf(0f, 360f),
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => 100f,
			(float c, float i, float t, float l, float castc, float casti) => -300f,
			(float c, float i, float t, float l, float castc, float casti) => 0f,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null,
			(float c, float i, float t, float l, float castc, float casti) => null
		));
		// Ends right after starting the action. StartCoroutine returns once the child reaches its
		// first yield, so this routine never waits for the action to finish.
		yield break;
	}
	/// <summary>
	/// Launches Pattern_35 twelve times at fixed offsets from launchTime, from 0 up to 8.736037
	/// seconds. The offsets are spaced roughly 0.77 to 0.89 seconds apart; for example, the third
	/// launch lands 1.581452 − 0.7692567 = 0.8121953 seconds after the second.
	/// </summary>
	IEnumerator Pattern_34(float launchTime, Blackboard outboard){
		// All twelve Pattern_35 launches receive this same blackboard object as their outboard.
		Blackboard blackboard = new Blackboard();
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		// Offset zero still goes through the launch-time wait above, so the first child starts no
		// earlier than launchTime.
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+0f,
				blackboard
			)
		);
		// Each step compares against an absolute target, launchTime plus the offset, not against
		// the gap since the previous step. Because the offsets only grow, the waits happen in
		// order. A routine that has fallen behind skips every target already passed and starts
		// those children in the same frame.
		if(launchTime+0.7692567f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.7692567f);
		}
		// Passes the scheduled time rather than the current music time, so a child started late
		// still gets its intended place on the timeline.
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+0.7692567f,
				blackboard
			)
		);
		if(launchTime+1.581452f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+1.581452f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+1.581452f,
				blackboard
			)
		);
		if(launchTime+2.347809f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+2.347809f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+2.347809f,
				blackboard
			)
		);
		if(launchTime+3.13176f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+3.13176f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+3.13176f,
				blackboard
			)
		);
		if(launchTime+3.915711f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+3.915711f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+3.915711f,
				blackboard
			)
		);
		if(launchTime+4.703217f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+4.703217f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+4.703217f,
				blackboard
			)
		);
		// Offsets are absolute from launchTime, so changing one moves only this launch and leaves
		// the later ones where they are.
		if(launchTime+5.490708f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+5.490708f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+5.490708f,
				blackboard
			)
		);
		if(launchTime+6.281723f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+6.281723f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+6.281723f,
				blackboard
			)
		);
		// This gap, 7.168107 − 6.281723 = 0.886384 seconds, is the widest in the sequence; the
		// other gaps stay between about 0.766 and 0.812 seconds.
		if(launchTime+7.168107f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+7.168107f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+7.168107f,
				blackboard
			)
		);
		if(launchTime+7.955613f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+7.955613f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+7.955613f,
				blackboard
			)
		);
		if(launchTime+8.736037f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+8.736037f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_35(
				launchTime+8.736037f,
				blackboard
			)
		);
		// Finishes after the twelfth start; the children keep running on Player by themselves.
		yield break;
	}
	/// <summary>
	/// Starts Pattern_36 as three mirrored pairs at offsets 0, 0.339386 and 0.4902802 seconds. Both
	/// calls in a pair pass 3 and 1 for the first two inputs and differ only in the third, 1 and
	/// then -1, which Pattern_36 multiplies into the bullet's x position.
	/// </summary>
	IEnumerator Pattern_35(float launchTime, Blackboard outboard){
		// This blackboard is handed on as outboard to all six Pattern_36 calls.
		Blackboard blackboard = new Blackboard();
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		// Each input is a selector that returns a float literal. Pattern_36 casts its third input
		// with (float), so the selector must produce a float, and 1f and -1f do.
		LevelScript.Player.StartCoroutine(
			Pattern_36(
				launchTime,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		// Repeats the same target time as the first half of the pair, so both mirrored halves
		// carry an identical launchTime.
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		// Same call as above except that flipx is -1, which places this copy's bullet at x = 150 ×
		// -1 = -150.
		LevelScript.Player.StartCoroutine(
			Pattern_36(
				launchTime,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Second pair, 0.339386 seconds in; the third pair follows only 0.4902802 − 0.339386 =
		// 0.1508942 seconds later.
		if(launchTime+0.339386f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.339386f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_36(
				launchTime+0.339386f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+0.339386f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.339386f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_36(
				launchTime+0.339386f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Third and last pair, again one call with flipx 1 and one with -1.
		if(launchTime+0.4902802f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.4902802f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_36(
				launchTime+0.4902802f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+0.4902802f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.4902802f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_36(
				launchTime+0.4902802f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Ends once all six children are started; none of them is awaited.
		yield break;
	}
	/// <summary>
	/// Three optional inputs are stored under node_0, node_1 and node_2. At launchTime the routine
	/// starts a background colour change, and 0.002655029 seconds later it creates one bullet at
	/// (150 × flipx, 147). Of the three locals, only flipx feeds the bullet.
	/// </summary>
	IEnumerator Pattern_36(float launchTime, Blackboard outboard, InputFunc flipvariants_input=null, InputFunc flipy_input=null, InputFunc flipx_input=null){
		Blackboard blackboard = new Blackboard();
		// Each input goes through the same three steps: wire it into this blackboard, read its
		// current value, then subscribe so the captured local follows later changes.
		LevelScript.SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
		object flipvariants = blackboard.GetValue("node_0.output_patterninput");
		blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => flipvariants = o);
		LevelScript.SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
		object flipy = blackboard.GetValue("node_1.output_patterninput");
		blackboard.SubscribeForChanges("node_1.output_patterninput", (Blackboard b, object o) => flipy = o);
		// flipx must hold a boxed float. The unboxing cast (float)flipx below throws if it holds
		// any other type, an int included, or if it is null, which an omitted flipx_input could
		// leave it as.
		LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
		object flipx = blackboard.GetValue("node_2.output_patterninput");
		// The lambda reassigns flipx, and the position selector closes over that same variable, so
		// the position uses whatever value is current when the selector runs.
		blackboard.SubscribeForChanges("node_2.output_patterninput", (Blackboard b, object o) => flipx = o);
		// Skips the wait when launchTime has already passed on the music clock.
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		// The colour is supplied through a selector, while the last argument, 0.2571716, is passed
		// as a plain float.
		LevelScript.Player.StartCoroutine(
			BackgroundColor.Act(
				launchTime,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => new Color(0.18431373f, 0.047058824f, 0.1764706f),
				(float c, float i, float t, float l, float castc, float casti) => null,
				0.2571716f
			)
		);
		// The bullet starts 0.002655029 seconds after the colour change. When the music clock is
		// already past both times, the two starts happen in the same frame.
		if(launchTime+0.002655029f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.002655029f);
		}
		// Worked case: with flipx = -1f the position is (150 × -1, 147) = (-150, 147), and with 1f
		// it is (150, 147), so each pair from Pattern_35 yields two bullets mirrored across x = 0.
		// The rndf(-90f, 90f) selector draws again on every evaluation.
		LevelScript.Player.StartCoroutine(
			CreateBulletPolar.Act(
				launchTime+0.002655029f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => new Vector2(150f * (float)flipx, 147f),
				(float c, float i, float t, float l, float castc, float casti) => d,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => BulletSpace.CasterToPlayer,
				(float c, float i, float t, float l, float castc, float casti) => rndf(-90f, 90f),
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => 200f,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => new Color(1f, 0f, 1f),
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				(float c, float i, float t, float l, float castc, float casti) => null,
				"node_5.output_bullet(s)"
			)
		);
		// Ends after starting both actions.
		yield break;
	}
	/// <summary>
	/// Runs two children against the clock: Pattern_38 at launchTime and Pattern_40 0.3977967
	/// seconds later. Both receive this routine's new blackboard as their outboard.
	/// </summary>
	IEnumerator Pattern_37(float launchTime, Blackboard outboard){
		Blackboard blackboard = new Blackboard();
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_38(
				launchTime+0f,
				blackboard
			)
		);
		// Pattern_40 waits only for its own target time, not for Pattern_38 to finish.
		// Pattern_38's launches span 21.94253 seconds, so the two overlap.
		if(launchTime+0.3977967f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+0.3977967f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_40(
				launchTime+0.3977967f,
				blackboard
			)
		);
		// Ends after both starts; neither child is awaited.
		yield break;
	}
	/// <summary>
	/// Starts Pattern_39 as fifteen mirrored pairs at offsets from 0 to 21.94253 seconds, spaced
	/// about 1.55 to 1.60 seconds apart. Every call passes 3 and 1, and the third input is 1 for
	/// the first call of a pair and -1 for the second.
	/// </summary>
	IEnumerator Pattern_38(float launchTime, Blackboard outboard){
		// All thirty Pattern_39 calls receive this one blackboard as their outboard.
		Blackboard blackboard = new Blackboard();
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		// Uses the same target as the call above, so both halves of the pair share one launchTime.
		if(launchTime>Game.Music.Time){
			yield return LevelScript.Wait(launchTime);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Second pair, 1.581063 seconds in; the third comes 3.132103 − 1.581063 = 1.55104 seconds
		// after it.
		if(launchTime+1.581063f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+1.581063f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+1.581063f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+1.581063f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+1.581063f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+1.581063f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+3.132103f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+3.132103f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+3.132103f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+3.132103f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+3.132103f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+3.132103f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// The widest gap in the sequence: 4.732758 − 3.132103 = 1.600655 seconds.
		if(launchTime+4.732758f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+4.732758f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+4.732758f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+4.732758f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+4.732758f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+4.732758f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+6.28901f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+6.28901f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+6.28901f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+6.28901f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+6.28901f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+6.28901f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+7.858277f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+7.858277f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+7.858277f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+7.858277f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+7.858277f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+7.858277f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+9.427551f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+9.427551f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+9.427551f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+9.427551f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+9.427551f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+9.427551f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Each offset is absolute from launchTime, so changing one pair's value moves only that
		// pair.
		if(launchTime+11.00341f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+11.00341f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+11.00341f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+11.00341f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+11.00341f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+11.00341f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+12.57273f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+12.57273f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+12.57273f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+12.57273f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+12.57273f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+12.57273f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+14.12234f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+14.12234f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+14.12234f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+14.12234f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+14.12234f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+14.12234f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+15.68507f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+15.68507f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+15.68507f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+15.68507f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+15.68507f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+15.68507f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// The gap before this pair is 17.28062 − 15.68507 = 1.59555 seconds, near the upper end of
		// the spacing.
		if(launchTime+17.28062f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+17.28062f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+17.28062f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+17.28062f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+17.28062f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+17.28062f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+18.83024f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+18.83024f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+18.83024f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+18.83024f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+18.83024f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+18.83024f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		if(launchTime+20.37982f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+20.37982f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+20.37982f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+20.37982f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+20.37982f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+20.37982f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Last pair, 21.94253 seconds after launchTime.
		if(launchTime+21.94253f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+21.94253f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+21.94253f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => 1f
			)
		);
		if(launchTime+21.94253f>Game.Music.Time){
			yield return LevelScript.Wait(launchTime+21.94253f);
		}
		LevelScript.Player.StartCoroutine(
			Pattern_39(
				launchTime+21.94253f,
				blackboard,
				(float c, float i, float t, float l, float castc, float casti) => 3f,
				(float c, float i, float t, float l, float castc, float casti) => 1f,
				(float c, float i, float t, float l, float castc, float casti) => -1f
			)
		);
		// Finishes after the thirtieth start; the Pattern_39 routines run on Player independently
		// of this one.
		yield break;
	}
	}
}
