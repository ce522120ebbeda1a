/*
 * Runs a chain of Unity coroutines, timed against Game.Music.Time, that spawn one enemy, slide
 * enemies sideways in steps and fire rings of bullets. Each pattern creates its own Blackboard and
 * links it to the caller's board through SubscribeInput or SubscribeOutput. It then waits for its
 * launch time and starts child coroutines on Player without waiting for them to finish. Pattern_44
 * launches Pattern_48 forty-two times over about 14.3 seconds, and Pattern_45 launches Pattern_47
 * eight times about 1.82 seconds apart. Each hands its own board down as the child's outboard and
 * names "node_0.output_patterninput" as the child's input, while Pattern_46 alone publishes under
 * an output key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LevelParserV3;
//--node_type Level/Behaviors/Pattern--
//--node_type Control/Function--
//--node_type Control/Forloop(ies)--
//--node_type Control/Periodic--
//--node_type Enemies/CreateEnemy--
//--node_type Enemies/TweenEnemy--
//--node_type Level/Behaviors/RandomPlayerPattern--
//--node_type Bullets/CreateBulletPolar--
namespace LevelParserV3
{
	public partial class Level_LucidDreams : LevelScript
	{
		/// <summary>
		/// Schedules forty-two Pattern_48 bursts. Every offset is measured from launchTime, not
		/// from the previous burst, so with launchTime at 20 the third burst is due at 20.8790836
		/// however late the second one ran. Most gaps are near 0.22 seconds, broken by longer
		/// pauses of about 0.45 and 0.9 seconds.
		/// </summary>
		IEnumerator Pattern_44(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			// A new board per call keeps this run's "node_0.output_patterninput" apart from any
			// other Pattern_44 run, and every burst started below receives this same board as its
			// outboard.
			Blackboard outputBlackboard = new Blackboard();
			// Links the caller's board to this board under "node_0.output_patterninput", with
			// enemies_input supplying the caller-side delegate. The key is read on the next line,
			// so this link has to be made first.
			SubscribeInput(outboard, outputBlackboard, enemies_input, "node_0.output_patterninput");
			// The value is whatever the key holds at this moment, possibly null if nothing was
			// written yet.
			var enemies = outputBlackboard.GetValue("node_0.output_patterninput");
			// Keeps the enemies local in step with later writes to the key, since the read above
			// only captures the value present at start-up.
			outputBlackboard.SubscribeForChanges("node_0.output_patterninput",
			                                     delegate(Blackboard b, object o) {
				enemies = o;
			});
			// The wait is skipped when the music is already past launchTime, so a pattern started
			// late fires its first burst at once.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The burst is started, not yielded, so it runs on its own while this method goes on
			// to the next wait. It gets the scheduled time rather than the current time, which
			// keeps its own timing tied to the music.
			Player.StartCoroutine(Pattern_48(launchTime, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Names the key on this board that the child links to as its input, so every burst
				// works from what Pattern_44 was handed.
				return "node_0.output_patterninput";
			}));
			// Each later step repeats the same check-then-start pair. A step whose time has
			// already passed fires with no wait, so bursts missed during a stall all go off back
			// to back.
			if (launchTime + 0.4319972f > Game.Music.Time) yield return Wait(launchTime + 0.4319972f);
			Player.StartCoroutine(Pattern_48(launchTime + 0.4319972f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.8790836f > Game.Music.Time) yield return Wait(launchTime + 0.8790836f);
			Player.StartCoroutine(Pattern_48(launchTime + 0.8790836f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.114151f > Game.Music.Time) yield return Wait(launchTime + 1.114151f);
			Player.StartCoroutine(Pattern_48(launchTime + 1.114151f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.326966f > Game.Music.Time) yield return Wait(launchTime + 1.326966f);
			Player.StartCoroutine(Pattern_48(launchTime + 1.326966f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.567095f > Game.Music.Time) yield return Wait(launchTime + 1.567095f);
			Player.StartCoroutine(Pattern_48(launchTime + 1.567095f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.781834f > Game.Music.Time) yield return Wait(launchTime + 1.781834f);
			Player.StartCoroutine(Pattern_48(launchTime + 1.781834f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			// Here the gap grows to about 0.913 seconds, from 1.781834 to 2.695194, which splits
			// the first seven bursts from the next group.
			if (launchTime + 2.695194f > Game.Music.Time) yield return Wait(launchTime + 2.695194f);
			Player.StartCoroutine(Pattern_48(launchTime + 2.695194f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 3.149792f > Game.Music.Time) yield return Wait(launchTime + 3.149792f);
			Player.StartCoroutine(Pattern_48(launchTime + 3.149792f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 3.370949f > Game.Music.Time) yield return Wait(launchTime + 3.370949f);
			Player.StartCoroutine(Pattern_48(launchTime + 3.370949f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 3.593479f > Game.Music.Time) yield return Wait(launchTime + 3.593479f);
			Player.StartCoroutine(Pattern_48(launchTime + 3.593479f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 3.824982f > Game.Music.Time) yield return Wait(launchTime + 3.824982f);
			Player.StartCoroutine(Pattern_48(launchTime + 3.824982f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 4.048077f > Game.Music.Time) yield return Wait(launchTime + 4.048077f);
			Player.StartCoroutine(Pattern_48(launchTime + 4.048077f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			// Another pause of about 0.927 seconds, from 4.048077 to 4.975476.
			if (launchTime + 4.975476f > Game.Music.Time) yield return Wait(launchTime + 4.975476f);
			Player.StartCoroutine(Pattern_48(launchTime + 4.975476f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 5.192135f > Game.Music.Time) yield return Wait(launchTime + 5.192135f);
			Player.StartCoroutine(Pattern_48(launchTime + 5.192135f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 5.419155f > Game.Music.Time) yield return Wait(launchTime + 5.419155f);
			Player.StartCoroutine(Pattern_48(launchTime + 5.419155f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 5.656437f > Game.Music.Time) yield return Wait(launchTime + 5.656437f);
			Player.StartCoroutine(Pattern_48(launchTime + 5.656437f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 5.870106f > Game.Music.Time) yield return Wait(launchTime + 5.870106f);
			Player.StartCoroutine(Pattern_48(launchTime + 5.870106f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 6.324711f > Game.Music.Time) yield return Wait(launchTime + 6.324711f);
			Player.StartCoroutine(Pattern_48(launchTime + 6.324711f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 6.786579f > Game.Music.Time) yield return Wait(launchTime + 6.786579f);
			Player.StartCoroutine(Pattern_48(launchTime + 6.786579f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 7.000118f > Game.Music.Time) yield return Wait(launchTime + 7.000118f);
			Player.StartCoroutine(Pattern_48(launchTime + 7.000118f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 7.241184f > Game.Music.Time) yield return Wait(launchTime + 7.241184f);
			Player.StartCoroutine(Pattern_48(launchTime + 7.241184f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 7.699406f > Game.Music.Time) yield return Wait(launchTime + 7.699406f);
			Player.StartCoroutine(Pattern_48(launchTime + 7.699406f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 8.153996f > Game.Music.Time) yield return Wait(launchTime + 8.153996f);
			Player.StartCoroutine(Pattern_48(launchTime + 8.153996f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 8.371418f > Game.Music.Time) yield return Wait(launchTime + 8.371418f);
			Player.StartCoroutine(Pattern_48(launchTime + 8.371418f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 8.608593f > Game.Music.Time) yield return Wait(launchTime + 8.608593f);
			Player.StartCoroutine(Pattern_48(launchTime + 8.608593f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 8.816242f > Game.Music.Time) yield return Wait(launchTime + 8.816242f);
			Player.StartCoroutine(Pattern_48(launchTime + 8.816242f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 9.06683f > Game.Music.Time) yield return Wait(launchTime + 9.06683f);
			Player.StartCoroutine(Pattern_48(launchTime + 9.06683f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			// A pause of about 0.902 seconds, from 9.06683 to 9.968755, before the run of bursts
			// spaced near 0.23 seconds.
			if (launchTime + 9.968755f > Game.Music.Time) yield return Wait(launchTime + 9.968755f);
			Player.StartCoroutine(Pattern_48(launchTime + 9.968755f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 10.41971f > Game.Music.Time) yield return Wait(launchTime + 10.41971f);
			Player.StartCoroutine(Pattern_48(launchTime + 10.41971f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 10.64672f > Game.Music.Time) yield return Wait(launchTime + 10.64672f);
			Player.StartCoroutine(Pattern_48(launchTime + 10.64672f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 10.8743f > Game.Music.Time) yield return Wait(launchTime + 10.8743f);
			Player.StartCoroutine(Pattern_48(launchTime + 10.8743f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 11.1048f > Game.Music.Time) yield return Wait(launchTime + 11.1048f);
			Player.StartCoroutine(Pattern_48(launchTime + 11.1048f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 11.33617f > Game.Music.Time) yield return Wait(launchTime + 11.33617f);
			Player.StartCoroutine(Pattern_48(launchTime + 11.33617f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			// A pause of about 0.909 seconds, from 11.33617 to 12.24537.
			if (launchTime + 12.24537f > Game.Music.Time) yield return Wait(launchTime + 12.24537f);
			Player.StartCoroutine(Pattern_48(launchTime + 12.24537f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 12.47911f > Game.Music.Time) yield return Wait(launchTime + 12.47911f);
			Player.StartCoroutine(Pattern_48(launchTime + 12.47911f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 12.7036f > Game.Music.Time) yield return Wait(launchTime + 12.7036f);
			Player.StartCoroutine(Pattern_48(launchTime + 12.7036f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 12.92706f > Game.Music.Time) yield return Wait(launchTime + 12.92706f);
			Player.StartCoroutine(Pattern_48(launchTime + 12.92706f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 13.15092f > Game.Music.Time) yield return Wait(launchTime + 13.15092f);
			Player.StartCoroutine(Pattern_48(launchTime + 13.15092f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 13.61425f > Game.Music.Time) yield return Wait(launchTime + 13.61425f);
			Player.StartCoroutine(Pattern_48(launchTime + 13.61425f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 14.056f > Game.Music.Time) yield return Wait(launchTime + 14.056f);
			Player.StartCoroutine(Pattern_48(launchTime + 14.056f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 14.28609f > Game.Music.Time) yield return Wait(launchTime + 14.28609f);
			// The final burst is due 14.28609 seconds after launchTime. The method ends right
			// after starting it, so Pattern_44 finishes while its last bursts may still be
			// running.
			Player.StartCoroutine(Pattern_48(launchTime + 14.28609f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
		}
		
		/// <summary>
		/// Launches Pattern_47 eight times with gaps close to 1.82 seconds, for example 1.82135 and
		/// then 1.822544. Each Pattern_47 run starts its last step 1.584698 seconds in, before the
		/// next run begins.
		/// </summary>
		IEnumerator Pattern_45(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			// Holds the input for all eight child runs; each Pattern_47 receives this board as its
			// outboard.
			Blackboard outputBlackboard = new Blackboard();
			// The same input link as in Pattern_44, made before the key is read on the next line.
			SubscribeInput(outboard, outputBlackboard, enemies_input, "node_0.output_patterninput");
			var enemies = outputBlackboard.GetValue("node_0.output_patterninput");
			// Updates the enemies local whenever the key changes after start-up.
			outputBlackboard.SubscribeForChanges("node_0.output_patterninput",
			                                     delegate(Blackboard b, object o) {
				enemies = o;
			});
			// Skipped if the music is already past launchTime.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Each run is given this board and the key below, so all eight act on the value
			// Pattern_45 received, not on a copy taken at launch.
			Player.StartCoroutine(Pattern_47(launchTime, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			// Offsets are absolute from launchTime. With launchTime at 10, this run is due at
			// 11.82135 and the last at 22.72645.
			if (launchTime + 1.82135f > Game.Music.Time) yield return Wait(launchTime + 1.82135f);
			Player.StartCoroutine(Pattern_47(launchTime + 1.82135f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 3.643894f > Game.Music.Time) yield return Wait(launchTime + 3.643894f);
			Player.StartCoroutine(Pattern_47(launchTime + 3.643894f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 5.458153f > Game.Music.Time) yield return Wait(launchTime + 5.458153f);
			Player.StartCoroutine(Pattern_47(launchTime + 5.458153f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 7.273517f > Game.Music.Time) yield return Wait(launchTime + 7.273517f);
			Player.StartCoroutine(Pattern_47(launchTime + 7.273517f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 9.088047f > Game.Music.Time) yield return Wait(launchTime + 9.088047f);
			Player.StartCoroutine(Pattern_47(launchTime + 9.088047f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 10.90942f > Game.Music.Time) yield return Wait(launchTime + 10.90942f);
			Player.StartCoroutine(Pattern_47(launchTime + 10.90942f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 12.72645f > Game.Music.Time) yield return Wait(launchTime + 12.72645f);
			Player.StartCoroutine(Pattern_47(launchTime + 12.72645f, outputBlackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				// After starting the eighth run the method ends without waiting for it.
				return "node_0.output_patterninput";
			}));
		}
		
		/// <summary>
		/// Creates one enemy at launchTime and exposes it to the caller. enemy_output names the
		/// caller-side key that is tied to this board's "node_0.output_enemy(ies)".
		/// </summary>
		IEnumerator Pattern_46(float launchTime, Blackboard outboard, string enemy_output)
		{
			// Carries only the output key here; nothing is read from it in this method.
			Blackboard outputBlackboard = new Blackboard();
			// Ties enemy_output to "node_0.output_enemy(ies)", the same key passed last to
			// CreateEnemy.Act below. Doing this first means the link exists before that key can be
			// written.
			SubscribeOutput(outboard, outputBlackboard, enemy_output, "node_0.output_enemy(ies)");
			// A late start skips the wait and creates the enemy immediately.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			//--node_type Enemies/CreateEnemy--
			Player.StartCoroutine(CreateEnemy.Act(launchTime, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// CreateEnemy.Act reads these ten delegates by position. Each ignores its
				// arguments and returns a constant, and the ones returning null pass no value for
				// that position.
				return 1f;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return EnemyImage.Enemy6;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return 400f;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Only the x coordinate is scaled by ar; y stays at 171. With ar at 1.5, the point
				// is (-519, 171).
				return new UnityEngine.Vector2(-346f * ar, 171f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// A constant 4, passed in the ninth position.
				return 4f;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// The last delegate returns null. The string after it is the output key that
				// SubscribeOutput above tied to the caller.
				return null;
			}, 
			"node_0.output_enemy(ies)"
			));
			//--end_node_type--
			
			
		}
		
		/// <summary>
		/// Moves the enemies held under the input key in six easeOutQuad steps of 50 units along x,
		/// using MoveType.Relative. The steps start at fixed offsets from launchTime. Each step
		/// reports under its own key, node_2 through node_7, so the steps do not write over each
		/// other's output.
		/// </summary>
		IEnumerator Pattern_47(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			// Every tween step below is given this board, and each looks up its targets here.
			Blackboard outputBlackboard = new Blackboard();
			// Must run before the read below, which depends on the link being in place.
			SubscribeInput(outboard, outputBlackboard, enemies_input, "node_0.output_patterninput");
			var enemies = outputBlackboard.GetValue("node_0.output_patterninput");
			// Keeps the enemies local current if the caller's value changes during the steps.
			outputBlackboard.SubscribeForChanges("node_0.output_patterninput",
			                                     delegate(Blackboard b, object o) {
				enemies = o;
			});
			// A late start skips this wait, and the first step begins at once.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			//--node_type Enemies/TweenEnemy--
			Player.StartCoroutine(TweenEnemy.Act(launchTime, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Each step names the input key rather than passing the enemies local, so
				// TweenEnemy.Act takes its targets from this board.
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Only this first step scales its x by ar; the five later steps use a plain 50.
				// With ar at 2, the first shift is 100 units and each later one is 50.
				return new UnityEngine.Vector2(50f * ar, 0f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Relative makes the vector an offset from where the enemy stands, not a target
				// position.
				return MoveType.Relative;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// easeOutQuad starts fast and slows into the stop. After this delegate come the
				// step's own output key and a float that is 0.1862411 here and about 0.1373 in the
				// later steps.
				return iTween.EaseType.easeOutQuad;
			}, 
			"node_2.output_enemy(ies)", 0.1862411f));
			//--end_node_type--
			
			if (launchTime + 0.3371047f > Game.Music.Time) yield return Wait(launchTime + 0.3371047f);
			//--node_type Enemies/TweenEnemy--
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.3371047f, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Steps are timed from launchTime, not from the previous step. The starts fall
				// 0.337, 0.347, 0.335, 0.344 and then 0.221 seconds apart.
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// From this step on, the x offset is a fixed 50 with no ar factor.
				return new UnityEngine.Vector2(50f, 0f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return MoveType.Relative;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return iTween.EaseType.easeOutQuad;
			}, 
			"node_3.output_enemy(ies)", 0.1372948f));
			//--end_node_type--
			
			if (launchTime + 0.6845016f > Game.Music.Time) yield return Wait(launchTime + 0.6845016f);
			//--node_type Enemies/TweenEnemy--
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.6845016f, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return new UnityEngine.Vector2(50f, 0f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return MoveType.Relative;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return iTween.EaseType.easeOutQuad;
			}, 
			"node_4.output_enemy(ies)", 0.1372986f));
			//--end_node_type--
			
			if (launchTime + 1.01981f > Game.Music.Time) yield return Wait(launchTime + 1.01981f);
			//--node_type Enemies/TweenEnemy--
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 1.01981f, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return new UnityEngine.Vector2(50f, 0f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return MoveType.Relative;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return iTween.EaseType.easeOutQuad;
			}, 
			"node_5.output_enemy(ies)", 0.1372948f));
			//--end_node_type--
			
			if (launchTime + 1.364182f > Game.Music.Time) yield return Wait(launchTime + 1.364182f);
			//--node_type Enemies/TweenEnemy--
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 1.364182f, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return new UnityEngine.Vector2(50f, 0f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return MoveType.Relative;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return iTween.EaseType.easeOutQuad;
			}, 
			"node_6.output_enemy(ies)", 0.1372948f));
			//--end_node_type--
			
			if (launchTime + 1.584698f > Game.Music.Time) yield return Wait(launchTime + 1.584698f);
			//--node_type Enemies/TweenEnemy--
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 1.584698f, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// The last step comes only about 0.2205 seconds after the previous one. The method
				// ends after starting it, without waiting for the tween to end.
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return new UnityEngine.Vector2(50f, 0f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return MoveType.Relative;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return iTween.EaseType.easeOutQuad;
			}, 
			"node_7.output_enemy(ies)", 0.1372948f));
			//--end_node_type--
			
		}
		
		/// <summary>
		/// Fires one ring of bullets. It draws a random rotation, records it on its board, waits
		/// for launchTime and then starts CreateBulletPolar. The angle delegate spreads the ring
		/// evenly and offsets it by that rotation, and the bullets are reported under
		/// "node_2.output_bullet(s)".
		/// </summary>
		IEnumerator Pattern_48(float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			// A new board per burst, so the stored angle of one burst never overwrites another's,
			// even with forty-two bursts running from one Pattern_44.
			Blackboard outputBlackboard = new Blackboard();
			// Links the board Pattern_44 passed in, under the same key the other patterns use.
			SubscribeInput(outboard, outputBlackboard, enemies_input, "node_0.output_patterninput");
			var enemies = outputBlackboard.GetValue("node_0.output_patterninput");
			// Tracks later changes to the input key for the life of this coroutine.
			outputBlackboard.SubscribeForChanges("node_0.output_patterninput",
			                                     delegate(Blackboard b, object o) {
				enemies = o;
			});
			//--node_type Control/Function--
			var angle = UnityEngine.Random.Range((float)outputBlackboard.GetValue(delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {return 0f;}), (float)outputBlackboard.GetValue(delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {return 360f;}));
			// The angle is drawn before the wait, with both bounds fetched through GetValue from
			// constant delegates. The float overload of Random.Range returns a value from 0 to
			// 360, both ends included. The bullet delegate below reads the captured local, not
			// this stored value.
			outputBlackboard.SetValue("node_1.output_value", angle);
			//--end_node_type--
			
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			//--node_type Bullets/CreateBulletPolar--
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, outputBlackboard, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// The first position names the input key, as in the other patterns.
				return "node_0.output_patterninput";
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return d;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Stretched selects the bullet's particle style.
				return ParticleBulletType.Stretched;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Evaluated as (360 / c) * i + angle. With c at 8, i at 3 and angle at 10, this
				// gives 145 degrees, so the bullets sit evenly around the circle with the whole
				// ring turned by angle. Results are not wrapped; i at 7 with angle at 350 gives
				// 665.
				return 360f / c * i + (float)angle;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// Unlike angle, this value is not cached: rndf(100f, 200f) runs each time
				// CreateBulletPolar calls the delegate.
				return rndf(100f, 200f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// 171 / 255, about 0.671, maps a 0 to 255 channel value onto Unity's 0 to 1 scale.
				// The three-argument Color sets alpha to 1.
				return new UnityEngine.Color(0f, 1f, 171f / 255f);
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				return null;
			}, 
			delegate(float c, float i, float t, float l, float inCastCache, float inIterCache) {
				// The last delegate. The string after it is the output key, and the method ends as
				// soon as the bullet coroutine has started.
				return null;
			}, 
			"node_2.output_bullet(s)"
			));
			//--end_node_type--
			
		}
	}
}
