/*
 * Three timeline coroutines of the level start child coroutines against the music clock. Each one
 * builds its own Blackboard and then walks a list of rising offsets from launchTime. At each
 * offset it yields LevelScript.Wait only while Game.Music.Time is still before launchTime plus
 * that offset, and then starts a child on LevelScript.Player without waiting for the child to
 * finish. Pattern_67 passes an input key to many Pattern_5 runs, and Pattern_68 mixes DanceMan.Act
 * steps with Pattern_70 runs. Pattern_69 stores a MyPath on its board and starts two Pattern_66
 * runs that read it by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
namespace LevelParserV3
{
    public partial class Level_LucidDreams : LevelScript
    {
		/// <summary>
		/// Starts Pattern_5 at 43 fixed offsets from launchTime, and every run shares one local
		/// board. The offsets rise, so each guard compares an absolute target with the music clock
		/// rather than waiting a relative delay. If this method runs after some targets have
		/// passed, those children start at once in the same frame, and each still gets its
		/// scheduled time. Example: with launchTime 10 and Game.Music.Time 10.6, the waits for 10
		/// and 10.4630433 are skipped and the first two Pattern_5 runs start together.
		/// </summary>
		private System.Collections.IEnumerator Pattern_67(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			// A new board for each call keeps this call's input key apart from other runs of the
			// same pattern; every child below gets this board, not outboard.
			Blackboard blackboard = new Blackboard();
			// Hands SubscribeInput the caller's board, the local board, the input function and the
			// key the rest of the method uses; it runs before GetValue so the read and the change
			// subscription below see whatever it sets up.
			LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
			// Takes the value now stored under the key as the starting value; the subscription
			// that follows keeps the captured local in step with later changes.
			object enemies = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				// enemies is captured by the closure, so this assignment updates the same variable
				// the iterator holds, and later code sees the newest value rather than the first
				// read.
				enemies = o;
			});
			// The guard skips the wait when the music is already at or past launchTime, for
			// example on a late start, so the first child starts in the current frame.
			if (launchTime > Game.Music.Time)
			{
				// Wait gets the absolute target time, the same value the guard compares with
				// Game.Music.Time, not a duration.
				yield return LevelScript.Wait(launchTime);
			}
			// The result of StartCoroutine is not yielded, so this method moves on to the next
			// guard while the Pattern_5 run goes on by itself; launchTime is passed as the child's
			// start time even if the music is already past it.
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Every delegate here ignores its six arguments and returns the key string, so
				// Pattern_5 gets the name of the board entry rather than the current enemies
				// value; changing this string would point that run at a different entry.
				object result = "node_0.output_patterninput";
				return result;
			}));
			// The first two gaps are about 0.46 each (0.4630433, then 0.917923 − 0.4630433 =
			// 0.4548797); after that the spacing drops to about 0.22, as in 1.375396 − 1.160293 =
			// 0.215103.
			if (launchTime + 0.4630433f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.4630433f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 0.4630433f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 0.917923f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.917923f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 0.917923f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 1.160293f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.160293f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 1.160293f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 1.375396f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.375396f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 1.375396f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 1.593353f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.593353f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 1.593353f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 1.816681f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.816681f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 1.816681f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			// A longer gap separates groups: 2.734558 − 1.816681 = 0.917877, about four times the
			// short spacing, and the same larger step comes again before 5.008743, 10.0065 and
			// 12.27528.
			if (launchTime + 2.734558f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.734558f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 2.734558f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 3.183914f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.183914f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 3.183914f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 3.409973f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.409973f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 3.409973f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 3.655105f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.655105f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 3.655105f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 3.87027f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.87027f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 3.87027f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 4.09906f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.09906f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 4.09906f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 5.008743f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.008743f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 5.008743f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 5.232071f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.232071f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 5.232071f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 5.460861f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.460861f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 5.460861f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 5.68695f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.68695f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 5.68695f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 5.921158f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.921158f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 5.921158f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			// Gaps near 0.46 also appear in the middle of the list, as in 6.381424 − 5.921158 =
			// 0.460266 and 6.83081 − 6.381424 = 0.449386, so the schedule mixes steps of roughly
			// 0.22, 0.46 and 0.91.
			if (launchTime + 6.381424f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.381424f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 6.381424f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 6.83081f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.83081f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 6.83081f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 7.040542f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 7.040542f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 7.040542f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 7.280212f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 7.280212f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 7.280212f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 7.735061f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 7.735061f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 7.735061f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 8.195327f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.195327f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 8.195327f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 8.418655f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.418655f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 8.418655f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 8.639267f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.639267f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 8.639267f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 8.873505f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.873505f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 8.873505f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 9.094116f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 9.094116f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 9.094116f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 10.0065f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.0065f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 10.0065f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 10.46407f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.46407f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 10.46407f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 10.69559f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.69559f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 10.69559f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 10.91347f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.91347f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 10.91347f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 11.13953f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 11.13953f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 11.13953f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 11.36831f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 11.36831f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 11.36831f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 12.27528f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 12.27528f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 12.27528f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 12.50679f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 12.50679f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 12.50679f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 12.73557f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 12.73557f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 12.73557f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 12.97797f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 12.97797f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 12.97797f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 13.20131f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 13.20131f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 13.20131f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 13.41103f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 13.41103f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 13.41103f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 13.65071f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 13.65071f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 13.65071f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			// The last gap of this middle size, 14.10283 − 13.65071 = 0.45212, leads into the
			// final two launches.
			if (launchTime + 14.10283f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.10283f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 14.10283f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			if (launchTime + 14.33706f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.33706f);
			}
			// Last launch, at offset 14.33706; nothing in this method waits for any Pattern_5 run
			// to finish.
			LevelScript.Player.StartCoroutine(this.Pattern_5(launchTime + 14.33706f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				object result = "node_0.output_patterninput";
				return result;
			}));
			// The iterator ends right after the final start; the Pattern_5 runs it started keep
			// going on LevelScript.Player after this method returns.
			yield break;
		}
		/// <summary>
		/// Runs a long timeline on its own board in this order: DanceMan.Act steps at offsets 0 to
		/// 85.43615, eight Pattern_70 runs, two more DanceMan.Act steps, sixteen more Pattern_70
		/// runs, and three closing DanceMan.Act steps up to 232.9189. Every step uses the same
		/// guarded wait, so on a late start all overdue steps fire at once, in order.
		/// </summary>
		private System.Collections.IEnumerator Pattern_68(float launchTime, Blackboard outboard)
		{
			// Every DanceMan.Act and Pattern_70 call below gets this new board.
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Each DanceMan.Act call takes two delegates that ignore their arguments: the first
			// returns a DanceManMovement member or null, and the second returns a number or null.
			// This first step pairs HandLeftRight with 132f.
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.HandLeftRight, (float c, float i, float t, float l, float castc, float casti) => 132f));
			if (launchTime + 14.53493f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.53493f);
			}
			// The steps at 0, 14.53493, 29.12293, 43.66181 and 58.24198 are about 14.5 to 14.6
			// apart; the later ones pass null as the second value, unlike the 132f given at the
			// start.
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 14.53493f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Shoulders, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 29.12293f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 29.12293f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 29.12293f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Pelvis, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 43.66181f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 43.66181f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 43.66181f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Gangnam, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 58.24198f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 58.24198f);
			}
			// From 58.24198 on, the spacing halves to about 7.2: 65.47402 − 58.24198 = 7.23204,
			// 72.72319 − 65.47402 = 7.24917 and 80.00644 − 72.72319 = 7.28325.
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 58.24198f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.HandLeftRight, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 65.47402f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 65.47402f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 65.47402f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.CrissCross, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 72.72319f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 72.72319f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 72.72319f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Punk, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 80.00644f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 80.00644f);
			}
			// The next three steps pass null as the movement and only a number: 264f (twice the
			// opening 132f), 528f (four times it) and then 0f. Their gaps shrink to 3.16364 and
			// 2.26607.
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 80.00644f, blackboard, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 264f));
			if (launchTime + 83.17008f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 83.17008f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 83.17008f, blackboard, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 528f));
			if (launchTime + 85.43615f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 85.43615f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 85.43615f, blackboard, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 0f));
			// The first Pattern_70 run starts 1.88925 after the 0f step (87.3254 − 85.43615).
			if (launchTime + 87.3254f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 87.3254f);
			}
			// Pattern_70 takes only the start time and this board. Eight runs start here, from
			// 87.3254 to 112.7203, and the gaps between them range from 3.58741 to 3.66332.
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 87.3254f, blackboard));
			if (launchTime + 90.91281f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 90.91281f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 90.91281f, blackboard));
			if (launchTime + 94.55457f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 94.55457f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 94.55457f, blackboard));
			if (launchTime + 98.15318f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 98.15318f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 98.15318f, blackboard));
			if (launchTime + 101.8165f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 101.8165f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 101.8165f, blackboard));
			if (launchTime + 105.4584f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 105.4584f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 105.4584f, blackboard));
			if (launchTime + 109.0894f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 109.0894f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 109.0894f, blackboard));
			if (launchTime + 112.7203f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 112.7203f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 112.7203f, blackboard));
			if (launchTime + 116.3865f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 116.3865f);
			}
			// After the first Pattern_70 group (the gap is 116.3865 − 112.7203 = 3.6662),
			// DanceMan.Act resumes with Head and then Wave, both with 66f (half of 132f), 14.5356
			// apart.
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 116.3865f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Head, (float c, float i, float t, float l, float castc, float casti) => 66f));
			if (launchTime + 130.9221f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 130.9221f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 130.9221f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Wave, (float c, float i, float t, float l, float castc, float casti) => 66f));
			if (launchTime + 145.4655f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 145.4655f);
			}
			// Sixteen Pattern_70 runs start from 145.4655 to 200.0076. The gaps range from 3.571
			// (185.467 − 181.896) to 3.6957 (181.896 − 178.2003).
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 145.4655f, blackboard));
			if (launchTime + 149.1226f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 149.1226f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 149.1226f, blackboard));
			if (launchTime + 152.7276f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 152.7276f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 152.7276f, blackboard));
			if (launchTime + 156.3666f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 156.3666f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 156.3666f, blackboard));
			if (launchTime + 160.0169f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 160.0169f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 160.0169f, blackboard));
			if (launchTime + 163.6672f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 163.6672f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 163.6672f, blackboard));
			if (launchTime + 167.3061f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 167.3061f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 167.3061f, blackboard));
			if (launchTime + 170.9111f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 170.9111f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 170.9111f, blackboard));
			if (launchTime + 174.55f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 174.55f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 174.55f, blackboard));
			if (launchTime + 178.2003f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 178.2003f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 178.2003f, blackboard));
			if (launchTime + 181.896f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 181.896f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 181.896f, blackboard));
			if (launchTime + 185.467f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 185.467f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 185.467f, blackboard));
			if (launchTime + 189.0947f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 189.0947f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 189.0947f, blackboard));
			if (launchTime + 192.7681f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 192.7681f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 192.7681f, blackboard));
			if (launchTime + 196.3433f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 196.3433f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 196.3433f, blackboard));
			if (launchTime + 200.0076f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 200.0076f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_70(launchTime + 200.0076f, blackboard));
			if (launchTime + 203.6262f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 203.6262f);
			}
			// The closing DanceMan.Act steps are CrissCross and then Shoulders, both with null,
			// 14.5683 apart. At 232.9189 comes a step with a null movement and 0f, the same
			// pairing used at 85.43615.
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 203.6262f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.CrissCross, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 218.1945f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 218.1945f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 218.1945f, blackboard, (float c, float i, float t, float l, float castc, float casti) => DanceManMovement.Shoulders, (float c, float i, float t, float l, float castc, float casti) => null));
			if (launchTime + 232.9189f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 232.9189f);
			}
			LevelScript.Player.StartCoroutine(DanceMan.Act(launchTime + 232.9189f, blackboard, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 0f));
			// Ends after starting the last step; none of the started coroutines is waited on.
			yield break;
		}
		/// <summary>
		/// Builds one MyPath and stores it on a new board under node_0.output_path. Then, at
		/// launchTime, it starts two Pattern_66 runs that differ only in their last input, 1f
		/// versus -1f.
		/// </summary>
		private System.Collections.IEnumerator Pattern_69(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// The MyPath is built from 26 floats. Only the first and the twenty-fifth are
			// multiplied by LevelScript.ar; the rest are used as written. The construction sits
			// inside a six-argument delegate passed to blackboard.GetValue, and the value GetValue
			// returns is the one stored next.
			object path = blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => new MyPath(new float[]
			{
				-402f * LevelScript.ar,
				28f,
				-27f,
				187f,
				27f,
				-30f,
				-362f,
				-147f,
				-107f,
				153f,
				-8f,
				4f,
				-363f,
				-86f,
				-183f,
				193f,
				-57f,
				45f,
				-361f,
				-40f,
				-255f,
				153f,
				-111f,
				79f,
				-362f * LevelScript.ar,
				8f
			}));
			// Set before any wait or child start, so the entry already exists when either
			// Pattern_66 run looks up the key it is given.
			blackboard.SetValue("node_0.output_path", path);
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// First run, with inputs 3f, the path key, 1f and 1f. The key string is passed rather
			// than the MyPath object, so the child reaches the path through this board.
			LevelScript.Player.StartCoroutine(this.Pattern_66(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => 3f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_path", (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => 1f));
			// Repeats the first guard's target, so once Game.Music.Time has reached launchTime it
			// does not wait, and both runs start in the same frame.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Second run: the same as the first except that its last input returns -1f instead of
			// 1f.
			LevelScript.Player.StartCoroutine(this.Pattern_66(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => 3f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_path", (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => -1f));
			// Returns without waiting for either Pattern_66 run.
			yield break;
		}
    }
}
