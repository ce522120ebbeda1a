/*
 * Three coroutines that schedule timed child actions against the music clock. Each builds its own
 * Blackboard, links one or more of its slots to the caller's outboard, then walks a fixed,
 * ascending list of offsets from launchTime. Before each step it yields to LevelScript.Wait only
 * when Game.Music.Time has not yet reached that point, then starts a child coroutine on
 * LevelScript.Player without waiting for it to finish. Pattern_60 and Pattern_61 hand input slots
 * to sub-patterns by key name, while Pattern_62 creates, moves and removes enemies and binds an
 * output slot. Because every wait targets an absolute time, steps run in listed order, and any
 * steps already overdue start back to back without yielding.
 */
namespace LevelParserV3 {
	public partial class Level_MomentOfTruth : LevelScript {
		/// <summary>
		/// Starts Pattern_63 37 times over about 29 seconds after launchTime, passing this method's
		/// blackboard, a constant angle and the key of one of the four direction slots. The pairing
		/// never varies within the method: 0 goes with node_35 (left_input), 180 with node_31
		/// (right_input), -90 with node_27 (up_input) and 90 with node_25 (down_input). Changing an
		/// angle without its key, or a key without its angle, breaks that pairing for that step.
		/// </summary>
		private System.Collections.IEnumerator Pattern_60(float launchTime, Blackboard outboard, InputFunc down_input, InputFunc up_input, InputFunc right_input, InputFunc left_input) {
			// A new board per call keeps the node_* keys local to this run, so several running
			// copies of the pattern do not share or overwrite each other's slots.
			Blackboard blackboard = new Blackboard();
			// SubscribeInput binds down_input from the outboard to this local key. GetValue on the
			// next line takes the value present at that moment, and the change subscription after
			// it keeps the captured local in step from then on.
			LevelScript.SubscribeInput(outboard, blackboard, down_input, "node_25.output_patterninput");
			object down = blackboard.GetValue("node_25.output_patterninput");
			blackboard.SubscribeForChanges("node_25.output_patterninput", delegate(Blackboard b, object o) {
				down = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, up_input, "node_27.output_patterninput");
			object up = blackboard.GetValue("node_27.output_patterninput");
			blackboard.SubscribeForChanges("node_27.output_patterninput", delegate(Blackboard b, object o) {
				up = o;
			});
			// right and left are wired the same way under node_31 and node_35. These key strings
			// must match the ones returned by the launch delegates below, since those names are
			// the only link between each launch and its input.
			LevelScript.SubscribeInput(outboard, blackboard, right_input, "node_31.output_patterninput");
			object right = blackboard.GetValue("node_31.output_patterninput");
			blackboard.SubscribeForChanges("node_31.output_patterninput", delegate(Blackboard b, object o) {
				right = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, left_input, "node_35.output_patterninput");
			object left = blackboard.GetValue("node_35.output_patterninput");
			blackboard.SubscribeForChanges("node_35.output_patterninput", delegate(Blackboard b, object o) {
				left = o;
			});
			// Wait receives an absolute music time, not a delay. The guard skips yielding when the
			// music is already at or past launchTime, so a pattern started late fires its first
			// child in the same step.
			if (launchTime > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime));
			}
			// Both delegates ignore their six arguments and return constants. The first supplies
			// the angle. The second supplies the name of a slot in blackboard rather than its
			// current value, so Pattern_63 receives the key, not a snapshot.
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			// Offsets are in the units of Game.Music.Time. Example: with launchTime 10 and music
			// at 10.1, this waits until 10.2597809. With music already at 10.3, nothing yields and
			// this child starts right after the first one.
			if (launchTime + 0.2597809 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 0.2597809f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 0.2597809f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			if (launchTime + 0.4954834 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 0.4954834f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 0.4954834f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 0.7312317 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 0.7312317f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 0.7312317f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			// Each offset is written three times per step: in the guard, in the Wait and in the
			// launch time. Retiming a step means editing all three. The gap from 0.7312317 to
			// 1.875046 separates the alternating left/right group from the up/down group that
			// begins here.
			if (launchTime + 1.875046 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 1.875046f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 1.875046f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 2.105438 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 2.105438f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 2.105438f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			if (launchTime + 2.341125 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 2.341125f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 2.341125f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 4.192626 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 4.192626f));
			}
			// After the up/down group ends at 2.341125, about 1.85 seconds pass before this
			// left/right pair at 4.192626 and 4.4245.
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 4.192626f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 4.4245 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 4.4245f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 4.4245f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			if (launchTime + 6.49614 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 6.49614f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 6.49614f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			if (launchTime + 6.717957 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 6.717957f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 6.717957f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 6.964905 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 6.964905f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 6.964905f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			if (launchTime + 7.377823 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 7.377823f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 7.377823f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			// Two launches on the left key 0.27 s apart. This method starts each as its own
			// coroutine and does not stop earlier ones, so both are running at once.
			if (launchTime + 7.643829 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 7.643829f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 7.643829f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 7.884827 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 7.884827f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 7.884827f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			if (launchTime + 8.11644 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 8.11644f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 8.11644f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			// A second mixed group starts at 9.268097: up, right and down, about 0.23 s apart,
			// with the right slot placed between the vertical pair.
			if (launchTime + 9.268097 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 9.268097f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 9.268097f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 9.496643 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 9.496643f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 9.496643f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			if (launchTime + 9.728271 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 9.728271f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 9.728271f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			// 11.56851 begins a left/up pair 0.25 s apart.
			if (launchTime + 11.56851 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 11.56851f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 11.56851f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 11.81665 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 11.81665f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 11.81665f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 13.87261 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 13.87261f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 13.87261f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Three left launches in a row, at 13.87261, 14.11113 and 14.33528, roughly 0.23 s
				// apart.
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 14.11113 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 14.11113f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 14.11113f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 14.33528 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 14.33528f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 14.33528f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			// A single right launch at 15.74725, about 1.41 s after the triple left run, with no
			// partner in its group.
			if (launchTime + 15.74725 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 15.74725f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 15.74725f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			// Up, down and left at about 0.33 s spacing (17.56947, 17.92728, 18.25642), wider than
			// the 0.23 s spacing used earlier.
			if (launchTime + 17.56947 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 17.56947f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 17.56947f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 17.92728 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 17.92728f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 17.92728f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			if (launchTime + 18.25642 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 18.25642f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 18.25642f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			// The longest pause in this method, about 3.02 s, separates 18.25642 from this step.
			// The same gap recurs between 25.65976 and 28.68259.
			if (launchTime + 21.27608 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 21.27608f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 21.27608f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			if (launchTime + 21.50499 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 21.50499f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 21.50499f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 21.73396 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 21.73396f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 21.73396f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 23.1268 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 23.1268f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 23.1268f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			// Left, right and left at 24.98239, 25.31636 and 25.65976, again roughly 0.33 s apart.
			if (launchTime + 24.98239 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 24.98239f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 24.98239f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 25.31636 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 25.31636f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 25.31636f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(180f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_31.output_patterninput");
			}));
			if (launchTime + 25.65976 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 25.65976f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 25.65976f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_35.output_patterninput");
			}));
			if (launchTime + 28.68259 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 28.68259f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 28.68259f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(-90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_27.output_patterninput");
			}));
			if (launchTime + 28.90305 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 28.90305f));
			}
			LevelScript.Player.StartCoroutine(Pattern_63(launchTime + 28.90305f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(90f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_25.output_patterninput");
			}));
			// Ending here does not stop children started on LevelScript.Player. They still hold
			// the blackboard created above, which stays reachable through the references passed to
			// them.
			yield break;
		}
		/// <summary>
		/// Runs 22 launches over about 27 seconds, choosing among Pattern_28, Pattern_31 and
		/// Pattern_32. Every launch gets the same slot key, node_0.output_patterninput, which is
		/// bound to enemies_input on the outboard. Pattern_32 appears only in close pairs (4
		/// launches), Pattern_31 appears 4 times, and Pattern_28 fills the other 14 steps.
		/// </summary>
		private System.Collections.IEnumerator Pattern_61(float launchTime, Blackboard outboard, InputFunc enemies_input) {
			// Same per-call board as in Pattern_60, but only one input is bound here.
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
			object enemies = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				enemies = o;
			});
			if (launchTime > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime));
			}
			// Only a key-name delegate is passed, so each child is given the slot's name in this
			// blackboard rather than the value it holds at this moment.
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 1.853531 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 1.853531f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.853531f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 2.7668 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 2.7668f));
			}
			// First of a Pattern_32 pair 0.22 s apart (2.7668 and 2.991562). The second pair, at
			// 10.15396 and 10.35578, is 0.20 s apart, so the spacing is not the same for both
			// pairs.
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 2.7668f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 2.991562 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 2.991562f));
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 2.991562f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			// Pattern_28 steps are mostly about 1.85 s apart (0, 1.853531, 3.683075). In places
			// the step is about half that, such as 18.46158 to 19.40414.
			if (launchTime + 3.683075 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 3.683075f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 3.683075f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 4.619812 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 4.619812f));
			}
			LevelScript.Player.StartCoroutine(Pattern_31(launchTime + 4.619812f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			// Pattern_31 at 4.619812 is followed by about 2.77 s with no launches, the longest gap
			// in this method, before Pattern_28 resumes here.
			if (launchTime + 7.385437 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 7.385437f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 7.385437f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 9.23347 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 9.23347f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 9.23347f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 10.15396 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 10.15396f));
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 10.15396f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 10.35578 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 10.35578f));
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 10.35578f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 11.08778 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 11.08778f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 11.08778f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 11.99264 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 11.99264f));
			}
			LevelScript.Player.StartCoroutine(Pattern_31(launchTime + 11.99264f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 13.85373 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 13.85373f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 13.85373f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 15.68948 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 15.68948f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 15.68948f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 17.53296 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 17.53296f));
			}
			LevelScript.Player.StartCoroutine(Pattern_31(launchTime + 17.53296f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 18.46158 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 18.46158f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 18.46158f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 19.40414 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 19.40414f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 19.40414f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 21.25835 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 21.25835f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 21.25835f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 23.08794 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 23.08794f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 23.08794f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 24.92862 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 24.92862f));
			}
			LevelScript.Player.StartCoroutine(Pattern_31(launchTime + 24.92862f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 25.86011 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 25.86011f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 25.86011f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			if (launchTime + 26.77182 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 26.77182f));
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 26.77182f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_patterninput");
			}));
			yield break;
		}
		/// <summary>
		/// Builds one group of enemies and runs it along a fixed timeline: create at launchTime,
		/// move at +0.03791809, move again at +7.184998, and destroy at +8.04744. Unlike the other
		/// two patterns it binds an output. SubscribeOutput links the local key
		/// node_0.output_enemy(ies) to the outboard name given in enemies_output.
		/// </summary>
		private System.Collections.IEnumerator Pattern_62(float launchTime, Blackboard outboard, string enemies_output) {
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeOutput(outboard, blackboard, enemies_output, "node_0.output_enemy(ies)");
			if (launchTime > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime));
			}
			// CreateEnemy.Act takes ten delegates followed by the key that ties the created
			// enemies to this board. Every later step names that same key, and it appears five
			// times in this method, so renaming it means changing every occurrence.
			LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				// The first delegate returns two more than LevelScript.toint applied to
				// LevelScript.d and 3, boxed as object.
				return (object)(LevelScript.toint(LevelScript.d, 3) + 2f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(EnemyImage.Enemy8);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(1500.0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (object)(HealthType.Normal);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Places a row at y 270, with x linear in i: (350 / (c - 1)) * i - 175 gives -175
				// at i = 0 and +175 at i = c - 1. Example with c = 5: the step is 87.5, so i = 0
				// through 4 gives -175, -87.5, 0, 87.5 and 175.
				return (object)(new UnityEngine.Vector2(((350.0f / (c - 1.0f)) * i) - 175.0f, 270.0f));
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (10.0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (-5.0f);
			}, "node_0.output_enemy(ies)"));
			// This step is scheduled 0.03791809 after creation. It must stay after the CreateEnemy
			// step because it names the key passed to CreateEnemy above.
			if (launchTime + 0.03791809 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 0.03791809f));
			}
			LevelScript.Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.03791809f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_enemy(ies)");
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// Paired with MoveType.Relative below, this vector acts as an offset. From the
				// spawn y of 270 it lowers y by 150, to 120.
				return (new UnityEngine.Vector2(0.0f, -150.0f));
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (MoveType.Relative);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				// iTween's easeOutBack overshoots the end point slightly and then settles back, so
				// the row briefly passes its target before stopping.
				return (iTween.EaseType.easeOutBack);
			}, "node_1.output_enemy(ies)", 0.6977386f));
			if (launchTime + 7.184998 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 7.184998f));
			}
			// The second move starts 7.184998 after launchTime and uses MoveType.Absolute with
			// iTween's easeInBack, which first eases backward against the direction of travel
			// before speeding toward the end.
			LevelScript.Player.StartCoroutine(TweenEnemy.Act(launchTime + 7.184998f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_enemy(ies)");
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (null);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (0.0f);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (MoveType.Absolute);
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (iTween.EaseType.easeInBack);
			}, "node_4.output_enemy(ies)", 0.8440704f));
			if (launchTime + 8.04744 > Game.Music.Time) {
				yield return (LevelScript.Wait(launchTime + 8.04744f));
			}
			// Targets the node_0 key, the same slot that both tweens named, with
			// DestroyType.Immediate.
			LevelScript.Player.StartCoroutine(DestroyEnemy.Act(launchTime + 8.04744f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) {
				return ("node_0.output_enemy(ies)");
			}, delegate(float c, float i, float t, float l, float castc, float casti) {
				return (DestroyType.Immediate);
			}));
			// Ends after scheduling the destroy step. That step, like the earlier children, runs
			// on LevelScript.Player independently of this coroutine.
			yield break;
		}
	}
}
