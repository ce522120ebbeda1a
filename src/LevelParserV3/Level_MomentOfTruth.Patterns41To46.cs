/*
 * Runs part of a music-timed level as nested coroutines: each pattern waits until Game.Music.Time
 * reaches a launch moment, starts a child action or sub-pattern on Player, and carries on without
 * waiting for that child to finish. Patterns pass data through Blackboard objects: each creates
 * its own board, copies inputs from the parent's board (outboard) into it, keeps local variables
 * current through change callbacks, and publishes outputs back under string keys. Pattern_41 fires
 * mirrored pairs of Pattern_43, which spawns an enemy through Pattern_42, flashes the background,
 * fires from that enemy through Pattern_44, then moves and destroys it through Pattern_45.
 * Pattern_46 runs the same pairing with Pattern_47.
 */
namespace LevelParserV3
{
	using System.Collections;

	using UnityEngine;

	public partial class Level_MomentOfTruth : LevelScript
	{
		/// <summary>
		/// Launches eight pairs of Pattern_43, about 1.85 s apart (offsets 0, 1.843384, 3.700539 …
		/// 12.92316). In each pair the third input, which Pattern_43 treats as flipx, is 1 for one
		/// launch and -1 for the other, so the two copies mirror each other. The first two inputs
		/// are always 3 and 1. Nothing is read from outboard here.
		/// </summary>
		private IEnumerator Pattern_41(float launchTime, Blackboard outboard)
		{
			// One board is shared by all sixteen Pattern_43 launches as their outboard. Each
			// launch still builds its own inner board, so their inputs do not collide.
			Blackboard blackboard = new Blackboard();
			// The check runs before every launch. When the music is already past the moment, for
			// example after a late start, the launch happens in the same step instead of waiting,
			// and the child still receives the scheduled time rather than the current one.
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// Each launch is a plain constant lambda with the six-float InputFunc signature. The
			// values ignore every argument, so they are the same whenever they are evaluated.
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			// Same time as the launch above. After the first wait has returned, the music is
			// normally past launchTime, so the mirrored copy starts in the same step as its
			// partner.
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// Mirror of the launch above: flipx is -1, so every x coordinate Pattern_42 and
			// Pattern_45 compute from it changes sign.
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			// Second pair, 1.843384 s after the first. A Pattern_43 run lasts until about 2.54 s
			// after its start (Pattern_45 begins at 2.166427 and destroys at +0.3690872), so
			// consecutive pairs overlap on screen.
			if (launchTime + 1.843384f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 1.843384f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 1.843384f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 1.843384f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 1.843384f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 1.843384f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			// The gaps between pairs vary slightly (1.843384, 1.857155, 1.844566, …), so each
			// offset is an exact time from launchTime rather than a fixed step. Change them one by
			// one, not by a common step.
			if (launchTime + 3.700539f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 3.700539f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 3.700539f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 3.700539f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 3.700539f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 3.700539f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			if (launchTime + 5.545105f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 5.545105f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 5.545105f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 5.545105f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 5.545105f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 5.545105f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			if (launchTime + 7.382836f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 7.382836f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 7.382836f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 7.382836f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 7.382836f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 7.382836f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			if (launchTime + 9.234077f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 9.234077f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 9.234077f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 9.234077f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 9.234077f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 9.234077f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			if (launchTime + 11.07188f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 11.07188f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 11.07188f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 11.07188f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 11.07188f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 11.07188f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			if (launchTime + 12.92316f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 12.92316f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 12.92316f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 12.92316f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 12.92316f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_43(launchTime + 12.92316f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			// Ends right after starting the last pair; the sixteen children run on independently.
			yield break;
		}

		/// <summary>
		/// Spawns one enemy on the side picked by flipx, then moves it in two steps. The enemy is
		/// published to the parent board under the key named by enemy_output, so sibling patterns
		/// can refer to it.
		/// </summary>
		private IEnumerator Pattern_42(float launchTime, Blackboard outboard, InputFunc flipx_input, string enemy_output)
		{
			// Inner board of this run. Its keys ("node_0…", "node_1…") only need to be unique
			// within this method.
			Blackboard blackboard = new Blackboard();
			// Copies the parent's flipx input onto this board under "node_0.output_patterninput".
			// GetValue reads it right after, so this must come first.
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			// Boxed value. The (float) casts below are unboxing conversions, so at evaluation time
			// the stored object must be a boxed float; a boxed int or double would throw
			// InvalidCastException.
			object flipx = blackboard.GetValue("node_0.output_patterninput");
			// Keeps the captured local in step with the board. The position lambdas below read
			// flipx when they run, not when they are built, so later changes reach them.
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				flipx = o;
			});
			// Links the enemy that CreateEnemy stores under "node_1.output_enemy(ies)" to the
			// parent's enemy_output key. It is set up before the spawn so the enemy is published
			// as soon as it exists.
			Level_MomentOfTruth.SubscribeOutput(outboard, blackboard, enemy_output, "node_1.output_enemy(ies)");
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// Spawns the enemy at launchTime and stores it under "node_1.output_enemy(ies)", the
			// key both tweens below target.
			Level_MomentOfTruth.Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return EnemyImage.Enemy8;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1500;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return HealthType.Normal;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Starting x scales with flipx and with ar. With flipx = 1 the point is (-360·ar,
				// 190); with flipx = -1 it is (+360·ar, 190).
				return new Vector2(-360f * (float)flipx * Level_MomentOfTruth.ar, 190f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)6;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, "node_1.output_enemy(ies)"));
			// 0.3362274 s after the spawn the enemy is tweened halfway toward the centre.
			if (launchTime + 0.3362274f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 0.3362274f);
			}
			// The first lambda returns a board key rather than a value; it names the enemy created
			// above. The tween's own result goes to "node_3.output_enemy(ies)", a key nothing in
			// this method reads.
			Level_MomentOfTruth.Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.3362274f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemy(ies)", delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Absolute target: x is halved from the spawn point, so with flipx = 1 the enemy
				// goes from -360·ar to -180·ar at the same height, 190.
				return new Vector2(-180f * (float)flipx * Level_MomentOfTruth.ar, 190f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return MoveType.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return iTween.EaseType.linear;
			}, "node_3.output_enemy(ies)", 0.1798859f));
			// The second move starts 0.8381805 s after the spawn, after the first tween's
			// 0.1798859 has passed.
			if (launchTime + 0.8381805f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 0.8381805f);
			}
			// Same enemy key as the first tween. Its result goes to "node_4.output_enemy(ies)",
			// separate from the first tween's key.
			Level_MomentOfTruth.Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.8381805f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemy(ies)", delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Keeps x at -180·flipx·ar and drops y from 190 to 100, using easeInOutBack easing
				// instead of linear.
				return new Vector2(-180f * (float)flipx * Level_MomentOfTruth.ar, 100f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return MoveType.Absolute;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return iTween.EaseType.easeInOutBack;
			}, "node_4.output_enemy(ies)", 0.4035339f));
			yield break;
		}

		/// <summary>
		/// Runs one enemy sequence: spawn through Pattern_42, a run of background colour changes, a
		/// shot from the enemy through Pattern_44, and a move-and-remove through Pattern_45. Inputs
		/// arrive from the parent as InputFuncs and are mirrored onto this run's own board.
		/// </summary>
		private IEnumerator Pattern_43(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			// Holds this run's three inputs plus the enemy Pattern_42 publishes under
			// "node_2.output_enemy". Each Pattern_41 launch gets a separate board, so mirrored
			// pairs do not share an enemy.
			Blackboard blackboard = new Blackboard();
			// Inputs are subscribed in a fixed order: flipvariants on node_0, flipy on node_1,
			// flipx on node_3. The key strings passed to children below must match these.
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			object flipvariants = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				flipvariants = o;
			});
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			object flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
			{
				flipy = o;
			});
			// flipx sits under "node_3.output_patterninput". Both Pattern_42 and Pattern_45
			// receive that key, so they mirror the same way.
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, flipx_input, "node_3.output_patterninput");
			object flipx = blackboard.GetValue("node_3.output_patterninput");
			blackboard.SubscribeForChanges("node_3.output_patterninput", delegate(Blackboard b, object o)
			{
				flipx = o;
			});
			// Spawn happens at launchTime itself. The colour changes and later sub-patterns are
			// timed from the same base.
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// Passes flipx by key, not by value, through a lambda that returns the string
			// "node_3.output_patterninput". Pattern_42 publishes its enemy on this board under
			// "node_2.output_enemy".
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_42(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_3.output_patterninput", "node_2.output_enemy"));
			// First background change, 0.3197326 s in, with a grey colour of 0.156862754 per
			// channel (40/255).
			if (launchTime + 0.3197326f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 0.3197326f);
			}
			// The colour sits in the first of the two colour slots, with the second left null, and
			// the last argument is 0.1494446.
			Level_MomentOfTruth.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.3197326f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new Color(0.156862754f, 0.156862754f, 0.156862754f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.1494446f));
			if (launchTime + 0.5499115f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 0.5499115f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.5499115f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new Color(0.156862754f, 0.156862754f, 0.156862754f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.1494446f));
			if (launchTime + 0.7702026f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 0.7702026f);
			}
			// The grey moves to the second slot here, with the first null, and the last argument
			// is longer, 0.2683258.
			Level_MomentOfTruth.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.7702026f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new Color(0.156862754f, 0.156862754f, 0.156862754f);
			}, 0.2683258f));
			if (launchTime + 1.044563f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 1.044563f);
			}
			// Both colour slots null and a very short last argument, 0.01960754. This is the only
			// call here with no colour at all.
			Level_MomentOfTruth.Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.044563f, blackboard, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, 0.01960754f));
			if (launchTime + 1.25f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 1.25f);
			}
			// At 1.25 s the enemy published by Pattern_42 is passed to Pattern_44 by its key. The
			// enemy was spawned at 0 s and its last tween started at 0.838 s, so it exists by now.
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_44(launchTime + 1.25f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_enemy"));
			if (launchTime + 1.263412f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 1.263412f);
			}
			// A brown tint (44/255, 31/255, 19/255) in the first slot, 0.3204269 long, starting
			// just after the shot.
			Level_MomentOfTruth.Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.263412f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new Color(0.172549024f, 0.121568628f, 0.07450981f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.3204269f));
			// At 2.166427 s Pattern_45 receives both the flipx key and the enemy key, so it moves
			// the same enemy the same way it was mirrored.
			if (launchTime + 2.166427f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 2.166427f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_45(launchTime + 2.166427f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_3.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_enemy"));
			yield break;
		}

		/// <summary>
		/// Fires one bullet from the enemy passed by key. All shot parameters are fixed in this
		/// method except the angle.
		/// </summary>
		private IEnumerator Pattern_44(float launchTime, Blackboard outboard, InputFunc enemy_input)
		{
			Blackboard blackboard = new Blackboard();
			// The enemy object from the parent board is copied to "node_0.output_patterninput";
			// the bullet call below refers to it by that key.
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			object enemy = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				enemy = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// Each lambda fills one slot of CreateBulletPolar, in order. LevelScript.d·3 + 1 is
			// read when the lambda runs, and LevelScript.rndf(0, 360) is drawn each time it is
			// evaluated, so the angle can differ between runs and between mirrored copies. The
			// bullet is stored under "node_1.output_bullet(s)" on this run's board.
			Level_MomentOfTruth.Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => LevelScript.d * 3f + 1f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Corner, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => LevelScript.rndf(0f, 360f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 200f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(0.5411765f, 0.24313726f, 0f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_1.output_bullet(s)"));
			yield break;
		}

		/// <summary>
		/// Moves the enemy sideways and then removes it. Both steps address the enemy through the
		/// key under which its input was mirrored.
		/// </summary>
		private IEnumerator Pattern_45(float launchTime, Blackboard outboard, InputFunc flipx_input, InputFunc enemy_input)
		{
			Blackboard blackboard = new Blackboard();
			// flipx on node_0 and the enemy on node_1. The tween and the destroy call below use
			// "node_1.output_patterninput" to reach the enemy.
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			object flipx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				flipx = o;
			});
			Level_MomentOfTruth.SubscribeInput(outboard, blackboard, enemy_input, "node_1.output_patterninput");
			object enemy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
			{
				enemy = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// The move uses MoveType.Relative, so the vector is an offset rather than a target
			// point, with linear easing over the 0.3306656 last argument.
			Level_MomentOfTruth.Player.StartCoroutine(TweenEnemy.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Offset x is -180·flipx·ar with no vertical change. With flipx = 1, an enemy left
				// at -180·ar by Pattern_42 heads further left, by another 180·ar.
				return new Vector2(-180f * (float)flipx * Level_MomentOfTruth.ar, 0f);
			}, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => MoveType.Relative, (float c, float i, float t, float l, float castc, float casti) => iTween.EaseType.linear, "node_3.output_enemy(ies)", 0.3306656f));
			// Removal at 0.3690872 s, slightly after the 0.3306656 tween argument. In Pattern_43
			// time that is 2.166427 + 0.3690872 ≈ 2.535514 s after the spawn.
			if (launchTime + 0.3690872f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 0.3690872f);
			}
			// Destroys the enemy under "node_1.output_patterninput" with DestroyType.Immediate,
			// which ends the enemy's sequence.
			Level_MomentOfTruth.Player.StartCoroutine(DestroyEnemy.Act(launchTime + 0.3690872f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => DestroyType.Immediate));
			yield break;
		}

		/// <summary>
		/// Same pairing scheme as Pattern_41, but with Pattern_47 and four pairs about 3.69 s apart
		/// (offsets 0, 3.686829, 7.39457, 11.07819). Each pair sends (3, 1, 1) and (3, 1, -1).
		/// </summary>
		private IEnumerator Pattern_46(float launchTime, Blackboard outboard)
		{
			// Shared outboard for all eight Pattern_47 launches; nothing is written to it in this
			// method.
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// First of the pair: third input 1. The launch after it is identical except for -1 in
			// that slot.
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime);
			}
			// The repeated wait for the same moment normally falls through, so the mirrored launch
			// starts in the same step as its partner.
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			// Second pair, 3.686829 s after the first. Later gaps are 3.707741 and 3.68362, so
			// each offset is kept as an exact time, not a multiple of one step.
			if (launchTime + 3.686829f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 3.686829f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime + 3.686829f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 3.686829f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 3.686829f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime + 3.686829f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			if (launchTime + 7.39457f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 7.39457f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime + 7.39457f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 7.39457f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 7.39457f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime + 7.39457f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			// Last pair, at 11.07819 s; after it the method ends and its children run on their
			// own.
			if (launchTime + 11.07819f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 11.07819f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime + 11.07819f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}));
			if (launchTime + 11.07819f > Game.Music.Time)
			{
				yield return Level_MomentOfTruth.Wait(launchTime + 11.07819f);
			}
			Level_MomentOfTruth.Player.StartCoroutine(this.Pattern_47(launchTime + 11.07819f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)3;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)1;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return (float)-1;
			}));
			yield break;
		}
	}
}
