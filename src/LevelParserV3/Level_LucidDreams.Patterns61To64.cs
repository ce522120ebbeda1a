/*
 * Four bullet-pattern coroutines of Level_LucidDreams, each timed against Game.Music.Time. Every
 * pattern makes its own Blackboard and wires inputs from the caller's board (outboard) into local
 * keys such as node_0.output_patterninput. It mirrors those keys into captured locals and waits
 * until launchTime. It then starts actions on Player at fixed offsets, passing each action's
 * settings as lambdas and its data as blackboard key names. Pattern_62 starts Pattern_61 55 times
 * and hands down its own board, so every run reads the same input. Pattern_63 and Pattern_64 each
 * change the background colour and fire bullets, and Pattern_64 also picks random elements and
 * then fades them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;

namespace LevelParserV3
{
	public partial class Level_LucidDreams : LevelScript
	{
		/// <summary>
		/// Parsed from &amp;lt;pattern name="Pattern_61"&amp;gt;
		/// </summary>
		private IEnumerator Pattern_61(float launchTime, Blackboard outboard, InputFunc bullets_input)
		{
			// Each call gets a fresh Blackboard, so node key names used here cannot clash with the
			// same names on the caller's board or on sibling runs.
			Blackboard blackboard = new Blackboard();
			// Hands SubscribeInput the caller's board, this board and the input lambda, targeting
			// node_0.output_patterninput. When Pattern_62 is the caller, that lambda returns this
			// same key name.
			LevelScript.SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
			// Reads the value present at this moment. The subscription below keeps the local in
			// step with later writes.
			object bullets = blackboard.GetValue(@"node_0.output_patterninput");
			// The handler assigns each value it is given to the captured local bullets.
			blackboard.SubscribeForChanges(@"node_0.output_patterninput", (Blackboard b, object o) =>
			{
				bullets = o;
			}
			);
			// Waits only while the launch time is still ahead of the music clock. A pattern
			// started late skips the wait and fires at once, still passing its scheduled
			// launchTime on.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// CreateBulletPolar gets every setting as a lambda over (c, i, t, l, castc, casti)
			// rather than as a value. Any expression inside a lambda runs when CreateBulletPolar
			// calls it, not here. Lambdas returning null give that slot no value from this
			// pattern.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// This first lambda names a blackboard key, not a value. The bullets that came in
				// through bullets_input are the source.
				return @"node_0.output_patterninput";
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// Computes 2f*LevelScript.d - 1f at call time. For example, d = 0.5 yields 0 and d
				// = 1 yields 1. Pattern_64 uses 4f in the same slot.
				return 2f*LevelScript.d - 1f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return ParticleBulletType.Smallest;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// BulletToPlayer fills this slot. Pattern_63 uses BulletSpace.Absolute here with a
				// fixed -90f in the next slot.
				return BulletSpace.BulletToPlayer;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// LevelScript.rndf is called with bounds -50 and 50 each time this lambda is
				// evaluated, not once for the pattern.
				return LevelScript.rndf(-50f, 50f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// This slot holds a constant 150f, whereas Pattern_64 fills it from rndf(100f,
				// 200f).
				return 150f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// Unity colour channels run from 0 to 1, so 8-bit values are divided by 255. Here
				// 139/255 ≈ 0.545 and 54/255 ≈ 0.212, with red at full 1.
				return new Color(1f, 139f/255f, 54f/255f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, @"node_1.output_bullet(s)"));
			// Ends as soon as CreateBulletPolar is started. That coroutine runs under Player on
			// its own, so returning here does not stop it.
			yield break;
		}
		/// <summary>
		/// Parsed from &amp;lt;pattern name="Pattern_62"&amp;gt;
		/// </summary>
		private IEnumerator Pattern_62(float launchTime, Blackboard outboard, InputFunc bullets_input)
		{
			// Own board; each of the 55 Pattern_61 runs below receives this board as its outboard.
			Blackboard blackboard = new Blackboard();
			// Same input wiring as Pattern_61: bullets_input feeds node_0.output_patterninput on
			// this board.
			LevelScript.SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
			object bullets = blackboard.GetValue(@"node_0.output_patterninput");
			blackboard.SubscribeForChanges(@"node_0.output_patterninput", (Blackboard b, object o) =>
			{
				bullets = o;
			}
			);
			// The first volley waits for launchTime itself. A late start skips every wait whose
			// time has already passed.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The lambda hands the child only the key name, so each Pattern_61 is wired to this
			// board's node_0.output_patterninput. Because the child runs under Player, this
			// coroutine moves straight on to the next wait.
			Player.StartCoroutine(Pattern_61(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// Every step below repeats a wait-then-start pair with a larger offset. The waits run
			// one after another, so if the clock is already past several offsets, those volleys
			// start in the same pass. Each volley is still stamped with its own scheduled time.
			if (launchTime+0.2242737 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.2242737f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+0.2242737f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// Most offsets step by about 0.22 to 0.24 seconds. For example, 0.4634094 − 0.2242737
			// = 0.2391357.
			if (launchTime+0.4634094 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.4634094f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+0.4634094f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+0.6732712 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.6732712f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+0.6732712f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+0.9099731 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.9099731f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+0.9099731f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// The gap widens here: 1.351654 − 0.9099731 = 0.4416809, about twice the usual step.
			if (launchTime+1.351654 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+1.351654f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+1.351654f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+1.593232 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+1.593232f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+1.593232f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+1.822617 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+1.822617f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+1.822617f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+2.059318 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+2.059318f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+2.059318f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+2.278931 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+2.278931f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+2.278931f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// Another double step: 2.735245 − 2.278931 = 0.456314.
			if (launchTime+2.735245 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+2.735245f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+2.735245f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+3.184249 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+3.184249f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+3.184249f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+3.411187 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+3.411187f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+3.411187f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+3.643005 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+3.643005f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+3.643005f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+3.869949 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+3.869949f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+3.869949f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+4.099328 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+4.099328f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+4.099328f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+4.323829 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+4.323829f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+4.323829f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+4.553207 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+4.553207f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+4.553207f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// The gap is 5.002197 − 4.553207 = 0.44899, again about double.
			if (launchTime+5.002197 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+5.002197f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+5.002197f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+5.229141 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+5.229141f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+5.229141f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+5.463401 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+5.463401f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+5.463401f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// The gap is 5.914826 − 5.463401 = 0.451425.
			if (launchTime+5.914826 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+5.914826f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+5.914826f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+6.139329 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+6.139329f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+6.139329f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+6.361382 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+6.361382f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+6.361382f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+6.588326 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+6.588326f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+6.588326f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+6.815261 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+6.815261f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+6.815261f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+7.044647 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+7.044647f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+7.044647f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+7.271584 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+7.271584f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+7.271584f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+7.496087 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+7.496087f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+7.496087f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+7.735221 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+7.735221f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+7.735221f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+7.954842 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+7.954842f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+7.954842f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+8.181778 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+8.181778f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+8.181778f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// The gap is 8.625893 − 8.181778 = 0.444115.
			if (launchTime+8.625893 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+8.625893f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+8.625893f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+8.85527 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+8.85527f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+8.85527f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+9.082214 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+9.082214f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+9.082214f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// The gap is 9.548279 − 9.082214 = 0.466065.
			if (launchTime+9.548279 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+9.548279f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+9.548279f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+9.777672 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+9.777672f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+9.777672f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+10.00216 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+10.00216f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+10.00216f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+10.22665 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+10.22665f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+10.22665f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+10.44873 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+10.44873f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+10.44873f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+10.67322 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+10.67322f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+10.67322f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+10.9148 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+10.9148f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+10.9148f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+11.1393 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+11.1393f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+11.1393f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+11.37112 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+11.37112f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+11.37112f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+11.59074 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+11.59074f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+11.59074f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+11.81768 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+11.81768f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+11.81768f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+12.04218 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+12.04218f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+12.04218f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+12.28132 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+12.28132f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+12.28132f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+12.4925 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+12.4925f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+12.4925f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+12.72321 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+12.72321f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+12.72321f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+12.96058 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+12.96058f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+12.96058f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+13.18907 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+13.18907f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+13.18907f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			// The gap is 13.63496 − 13.18907 = 0.44589, and the next step, to 14.08972, is double
			// as well.
			if (launchTime+13.63496 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+13.63496f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+13.63496f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+14.08972 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+14.08972f);
			}
			Player.StartCoroutine(Pattern_61(launchTime+14.08972f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			if (launchTime+14.33152 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+14.33152f);
			}
			// Last of the 55 launches, at launchTime+14.33152. After it the method ends while the
			// started runs continue.
			Player.StartCoroutine(Pattern_61(launchTime+14.33152f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			));
			yield break;
		}
		/// <summary>
		/// Parsed from &amp;lt;pattern name="Pattern_63"&amp;gt;
		/// </summary>
		private IEnumerator Pattern_63(float launchTime, Blackboard outboard, InputFunc enemy_input, string bullet_output)
		{
			// Fresh board for this run, as in the other patterns.
			Blackboard blackboard = new Blackboard();
			// enemy_input feeds node_0.output_patterninput, which the bullet below uses as its
			// source.
			LevelScript.SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			object enemy = blackboard.GetValue(@"node_0.output_patterninput");
			blackboard.SubscribeForChanges(@"node_0.output_patterninput", (Blackboard b, object o) =>
			{
				enemy = o;
			}
			);
			// Passes SubscribeOutput this board's node_3.output_bullet(s) and the caller's key
			// named by bullet_output. It is set up before any waiting, so the pairing exists
			// before CreateBulletPolar starts with node_3.output_bullet(s) as its output key.
			LevelScript.SubscribeOutput(outboard, blackboard, bullet_output, "node_3.output_bullet(s)");
			// Same late-start rule: it waits only if launchTime is still ahead of the music clock.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The background colour is Color(49/255, 23/255, 25/255) ≈ (0.192, 0.090, 0.098). The
			// trailing 0.07618713f is passed to BackgroundColor.Act as a literal.
			Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return new Color(49f/255f, 23f/255f, 25f/255f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, 0.07618713f));
			// The bullet starts 0.006736755 seconds after the background change, so the two start
			// in that order.
			if (launchTime+0.006736755 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.006736755f);
			}
			// The source key is node_0.output_patterninput, filled from the caller's enemy_input.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime+0.006736755f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// This slot holds a constant 1f; the two patterns that use d compute it instead.
				return 1f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return ParticleBulletType.Medium;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// Absolute space with a fixed -90f direction, unlike the player-relative, randomly
				// spread shots of Pattern_61.
				return BulletSpace.Absolute;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return -90f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// The next three slots are fixed at 200f, -200f and 0f.
				return 200f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return -200f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return 0f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// Pure red: full red channel, zero green and blue.
				return new Color(1f, 0f, 0f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, @"node_3.output_bullet(s)"));
			// Ends once both actions are started; they run on under Player.
			yield break;
		}
		/// <summary>
		/// Parsed from &amp;lt;pattern name="Pattern_64"&amp;gt;
		/// </summary>
		private IEnumerator Pattern_64(float launchTime, Blackboard outboard, InputFunc count_input, InputFunc bullets_input)
		{
			// Fresh board; this pattern takes two inputs on separate keys.
			Blackboard blackboard = new Blackboard();
			// count_input feeds node_0.output_patterninput.
			LevelScript.SubscribeInput(outboard, blackboard, count_input, "node_0.output_patterninput");
			object count = blackboard.GetValue(@"node_0.output_patterninput");
			blackboard.SubscribeForChanges(@"node_0.output_patterninput", (Blackboard b, object o) =>
			{
				count = o;
			}
			);
			// bullets_input feeds node_1.output_patterninput, mirrored into its own local.
			LevelScript.SubscribeInput(outboard, blackboard, bullets_input, "node_1.output_patterninput");
			object bullets = blackboard.GetValue(@"node_1.output_patterninput");
			blackboard.SubscribeForChanges(@"node_1.output_patterninput", (Blackboard b, object o) =>
			{
				bullets = o;
			}
			);
			// The bounds come from blackboard.GetValue given lambdas returning 0f and 360f, cast
			// back to float. With float arguments, Unity's Random.Range can return either end, so
			// the angle lies in [0, 360]. It is drawn once per call before any waiting, so every
			// bullet in this run shares it.
			object angle = UnityEngine.Random.Range((float)blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) =>
			{
				return 0f;
			}
			), (float)blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) =>
			{
				return 360f;
			}
			));
			// Stored under node_2.output_value as well as in the captured local that the direction
			// lambda below reads.
			blackboard.SetValue(@"node_2.output_value", angle);
			// Waits for launchTime only if the music clock has not reached it.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// RandomElement gets the bullets key (node_1) first and the count key (node_0) second.
			// It is given node_3.output_elements as its output key, which the last two actions
			// read. Start offsets ascend (0, 0.007217407, 0.008499146, 0.01317596), so it is
			// launched first.
			Player.StartCoroutine(RandomElement.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_1.output_patterninput";
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_0.output_patterninput";
			}
			, @"node_3.output_elements"));
			if (launchTime+0.007217407 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.007217407f);
			}
			// The background colour is Color(29/255, 56/255, 27/255) ≈ (0.114, 0.220, 0.106). The
			// trailing 0.1101227f is passed to BackgroundColor.Act.
			Player.StartCoroutine(BackgroundColor.Act(launchTime+0.007217407f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return new Color(29f/255f, 56f/255f, 27f/255f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, 0.1101227f));
			if (launchTime+0.008499146 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.008499146f);
			}
			// The source is node_3.output_elements, the key RandomElement was given, not the raw
			// bullets input.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime+0.008499146f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_3.output_elements";
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// Computes 4f*LevelScript.d - 1f at call time. For example, d = 0.5 gives 1 and d
				// = 1 gives 3.
				return 4f*LevelScript.d - 1f;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return ParticleBulletType.SmallSharp;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// The cast unboxes the float stored by Random.Range. With c = 8 and angle = 30, i
				// = 0 gives 30, i = 1 gives 75 and i = 7 gives 345, each 45 apart. If c is 0,
				// 360f/c is infinity, and multiplying by i = 0 gives NaN.
				return 360f/c*i+(float)angle;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// rndf is called with bounds 100 and 200 each time this lambda runs.
				return LevelScript.rndf(100f, 200f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				// The colour divides by 255 as before: 21/255 ≈ 0.082 and 132/255 ≈ 0.518, with
				// green at full 1.
				return new Color(21f/255f, 1f, 132f/255f);
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return null;
			}
			, @"node_6.output_bullet(s)"));
			if (launchTime+0.01317596 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime+0.01317596f);
			}
			// DestroyBullet with DestroyType.Fade targets node_3.output_elements, the elements
			// RandomElement was given. It does not target the node_6.output_bullet(s) key created
			// just before. It starts 0.00467662 seconds after the bullet creation begins.
			Player.StartCoroutine(DestroyBullet.Act(launchTime+0.01317596f, blackboard, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return @"node_3.output_elements";
			}
			, (float c, float i, float t, float l, float castc, float casti) =>
			{
				return DestroyType.Fade;
			}
			));
			// Ends after starting all four actions, which keep running under Player.
			yield break;
		}
	}
}
