/*
 * Six boss-fight patterns run as Unity coroutines, each scheduling background colour changes,
 * bullet spawns, enemy tweens and nested patterns at fixed offsets from a launch time measured
 * against Game.Music.Time. Every pattern builds a private Blackboard, links the caller's inputs
 * into it from the outer board, and keeps a local copy of each input current through a change
 * subscription. Steps are launched in order with LevelScript.Player.StartCoroutine, so each runs
 * on its own and the pattern only waits between launches, never for a step to finish. Pattern_29,
 * Pattern_30 and Pattern_32 fan out into Pattern_36, Pattern_37 and Pattern_35, handing each the
 * same blackboard and input key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LevelParserV3;
namespace LevelParserV3 {

	public partial class Level_BossEwj : LevelScript {
		// parallel_pattern
		IEnumerator Pattern_27 (float launchTime, Blackboard outboard, InputFunc parent_input) {
			// Each call gets a fresh blackboard, so keys such as node_0.output_patterninput belong
			// to this run alone and two overlapping runs of Pattern_27 do not share values; the
			// outer board is reached only through the subscription below.
			Blackboard blackboard = new Blackboard();
			// ---- Subscribe inputs
			LevelScript.SubscribeInput(outboard, blackboard, parent_input, "node_0.output_patterninput");
			// Read after SubscribeInput so the local starts from the linked input; the change
			// callback below then reassigns it whenever the key is written again.
			object parent = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				// The closure captures the local, so this assignment updates the same variable
				// that GetValue initialised.
				parent = o;
			});
			// ---- Execute nodes
			if(launchTime > Game.Music.Time) {
				// Waits only when the music has not yet reached the launch time. If the pattern
				// starts late, for example launchTime 10 with the music already at 10.2, it skips
				// the wait and launches at once.
				yield return LevelScript.Wait(launchTime);
			}
			// BackgroundColor runs as its own coroutine on the player and receives launchTime
			// rather than the current music time, so a late start still keeps its schedule. The
			// first delegate supplies the colour.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(0.08235294f, 0.08235294f, 0.14117648f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// The second delegate returns null in this call; Pattern_32 uses the opposite
				// arrangement, with null first and the colour second.
				return null;
			}, 0.1319733f));
			// The bullet step is offset by only 7.629395e-05 from the colour change, so when both
			// times are already past they launch in the same pass, colour first.
			if(launchTime + 7.629395e-05 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 7.629395e-05f);
			}
			// CreateBulletPolar takes one delegate per slot, each called with the same six timing
			// arguments; constant delegates ignore them and several return null. The first names
			// the caster by blackboard key, the same key the input was subscribed under, rather
			// than handing over the object.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 7.629395e-05f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// LevelScript.d is used unscaled here; Pattern_28 multiplies it by 3 in the same
				// slot.
				return LevelScript.d;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// This delegate and the next call rndf every time they run, with bounds 0 to 360
				// and 0 to 100, so their values are not fixed by the pattern.
				return LevelScript.rndf(0f, 360f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return LevelScript.rndf(0f, 100f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return ParticleBulletType.Stretched;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// Two BulletSpace values go in separate slots, Caster and CasterToPlayer;
				// Pattern_28 fills only the second.
				return BulletSpace.Caster;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return BulletSpace.CasterToPlayer;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return 0f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return 150f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(1f, 0.5921569f, 0f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, "node_3.output_bullet(s)"));
			// Ends this coroutine right after the last launch; the started steps keep running on
			// LevelScript.Player. Unlike Pattern_31, no SubscribeOutput links
			// node_3.output_bullet(s) to the outer board.
			yield break;
		}
		// parallel_pattern
		IEnumerator Pattern_28 (float launchTime, Blackboard outboard, InputFunc boss_input) {
			// Same input wiring as Pattern_27, but the bullet step comes first, at launchTime
			// itself, and the colour change follows 0.002960205 later.
			Blackboard blackboard = new Blackboard();
			// ---- Subscribe inputs
			LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
			object boss = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				boss = o;
			});
			// ---- Execute nodes
			if(launchTime > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime);
			}
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// Three times LevelScript.d, against the unscaled value Pattern_27 passes in this
				// slot.
				return LevelScript.d * 3f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return ParticleBulletType.Stretched;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return BulletSpace.CasterToPlayer;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// rndf with bounds -45 to 45 fills the slot Pattern_27 sets to 0, next to the
				// CasterToPlayer space in the slot before it.
				return LevelScript.rndf(-45f, 45f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return 150f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(1f, 0.22745098f, 1f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, "node_2.output_bullet(s)"));
			// Same guard as the first step, so a late start launches both steps in the same pass,
			// in order.
			if(launchTime + 0.002960205 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.002960205f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.002960205f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(0.16470589f, 0.0627451f, 0.16470589f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, 0.1468964f));
			yield break;
		}
		// parallel_pattern
		IEnumerator Pattern_29 (float launchTime, Blackboard outboard, InputFunc boss_input) {
			// Seven launches of Pattern_36 on a fixed schedule, then a tween of the caster.
			// Offsets from launchTime are 0, 0.2556381, 0.51931, 0.7829665, 1.046623, 1.238334 and
			// 1.406105, so gaps are about 0.26 for the first four and then shrink to about 0.19
			// and 0.17.
			Blackboard blackboard = new Blackboard();
			// ---- Subscribe inputs
			LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
			object boss = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				boss = o;
			});
			// ---- Execute nodes
			if(launchTime > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime);
			}
			// Each child is handed this pattern's blackboard in the position where the caller
			// passed outboard here, plus a delegate naming node_0.output_patterninput, so the
			// child resolves the same key against this pattern's board.
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.2556381 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.2556381f);
			}
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime + 0.2556381f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.51931 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.51931f);
			}
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime + 0.51931f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.7829665 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.7829665f);
			}
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime + 0.7829665f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.046623 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.046623f);
			}
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime + 1.046623f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.238334 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.238334f);
			}
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime + 1.238334f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.406105 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.406105f);
			}
			// Seventh and last Pattern_36 launch; the tween follows only 0.019943 later.
			LevelScript.Player.StartCoroutine(Pattern_36(launchTime + 1.406105f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.426048 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.426048f);
			}
			// TweenEnemy gets the caster key, the point (0, 209) with MoveType.Absolute, and
			// iTween's easeInBack curve, which pulls slightly backward before accelerating. Its
			// result key is node_9.output_enemy(ies).
			LevelScript.Player.StartCoroutine(TweenEnemy.Act(launchTime + 1.426048f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Vector2(0f, 209f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return MoveType.Absolute;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return iTween.EaseType.easeInBack;
			}, "node_9.output_enemy(ies)", 0.6568756f));
			yield break;
		}
		// parallel_pattern
		IEnumerator Pattern_30 (float launchTime, Blackboard outboard, InputFunc boss_input) {
			// Eight launches of Pattern_37 between launchTime and launchTime + 1.425308, with
			// uneven gaps from about 0.14 to 0.35. There is no closing step, so the pattern ends
			// with the last launch.
			Blackboard blackboard = new Blackboard();
			// ---- Subscribe inputs
			LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
			object boss = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				boss = o;
			});
			// ---- Execute nodes
			if(launchTime > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime);
			}
			// Launched without waiting when launchTime is already past, as with every later step
			// in this pattern.
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.3464812 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.3464812f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 0.3464812f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.5171967 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.5171967f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 0.5171967f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.7267761 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.7267761f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 0.7267761f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.8703917 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.8703917f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 0.8703917f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.06443 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.06443f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 1.06443f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.246788 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.246788f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 1.246788f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 1.425308 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.425308f);
			}
			LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 1.425308f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			yield break;
		}
		// parallel_pattern
		IEnumerator Pattern_31 (float launchTime, Blackboard outboard, InputFunc boss_input, InputFunc speed_input, string bullets_output) {
			// Two inputs are linked, boss under node_0 and speed under node_1, plus one output;
			// this is the only pattern here that publishes a key back to the caller's board.
			Blackboard blackboard = new Blackboard();
			// ---- Subscribe inputs
			LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
			object boss = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				boss = o;
			});
			// Speed is linked the same way as boss under its own key; CreateBulletPolar later
			// reads it by that key name, not through the local variable.
			LevelScript.SubscribeInput(outboard, blackboard, speed_input, "node_1.output_patterninput");
			object speed = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) {
				speed = o;
			});
			// ---- Subscribe outputs
			LevelScript.SubscribeOutput(outboard, blackboard, bullets_output, "node_4.output_bullet(s)");
			// Execute normal nodes
			if(launchTime > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime);
			}
			// The colour change opens the pattern and the bullets follow 0.02072144 later.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(0.07450981f, 0.14117648f, 0.0627451f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, 0.3021698f));
			if(launchTime + 0.02072144 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.02072144f);
			}
			// Bullets go under node_4.output_bullet(s), the key SubscribeOutput linked to
			// bullets_output before any waiting, so the link already exists when this step starts.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.02072144f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// A constant 2 here, where Pattern_27 passes LevelScript.d in this slot.
				return 2f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return ParticleBulletType.Medium;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// The angle grows linearly with index_t: 0 gives 90, 0.5 gives 180 and 1 gives
				// 270, so index_t from 0 to 1 spans 180.
				return (90f + 180f * index_t);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// Speed is given as the node_1 key, so the value comes from the caller's speed
				// input, in the slot where Pattern_27 and Pattern_28 pass 150.
				return "node_1.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return (-200f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return 0f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(0f, 0.53333336f, 0.25882354f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, "node_4.output_bullet(s)"));
			yield break;
		}
		// parallel_pattern
		IEnumerator Pattern_32 (float launchTime, Blackboard outboard, InputFunc bullets_input) {
			// Works on bullets passed in by the caller: four Pattern_35 launches about 0.18 apart,
			// a second colour change, a run of interval-spawned bullets, and finally DestroyBullet
			// on the input key.
			Blackboard blackboard = new Blackboard();
			// ---- Subscribe inputs
			LevelScript.SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
			// Holds the caller's bullets and is kept current by the callback; every step below
			// reaches them by key instead.
			object bullets = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
				bullets = o;
			});
			// Execute normal nodes
			if(launchTime > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime);
			}
			// Unlike BackgroundColor in the other patterns, the first delegate returns null and
			// the colour comes from the second.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(0.15686275f, 0.0627451f, 0.12941177f);
			}, 0.03340149f));
			if(launchTime + 0.0215683 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.0215683f);
			}
			// Pattern_35 starts at offsets 0.0215683, 0.203598, 0.3820572 and 0.5568542, gaps of
			// about 0.182, 0.178 and 0.175.
			LevelScript.Player.StartCoroutine(Pattern_35(launchTime + 0.0215683f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.203598 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.203598f);
			}
			LevelScript.Player.StartCoroutine(Pattern_35(launchTime + 0.203598f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.3820572 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.3820572f);
			}
			LevelScript.Player.StartCoroutine(Pattern_35(launchTime + 0.3820572f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.5568542 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.5568542f);
			}
			LevelScript.Player.StartCoroutine(Pattern_35(launchTime + 0.5568542f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}));
			if(launchTime + 0.7047806 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.7047806f);
			}
			// Second colour step, again set through the second delegate, with a different colour
			// from the first.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.7047806f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(0.19215687f, 0.0627451f, 0.1882353f);
			}, 0.07032776f));
			if(launchTime + 0.7151947 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 0.7151947f);
			}
			// CreateBulletPolarInterval starts 0.0104141 after the colour change; it takes two
			// more delegates than CreateBulletPolar, plus a trailing number after its result key
			// node_8.output_bullet(s).
			LevelScript.Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 0.7151947f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// 0.2 divided by LevelScript.d, so the value shrinks as d grows: a d of 2 gives
				// 0.1, a d of 4 gives 0.05.
				return (0.2f / LevelScript.d);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return 1f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return ParticleBulletType.SquareDark;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return BulletSpace.Caster;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				// rndf with bounds 0 and 360 is called each time this delegate runs, so the slot's
				// value can differ between calls.
				return LevelScript.rndf(0f, 360f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return 123f;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return new Color(1f, 0.18431373f, 0.40784314f);
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return null;
			}, "node_8.output_bullet(s)", 0.7127075f));
			// DestroyBullet starts 0.7450103 after the interval step was launched.
			if(launchTime + 1.460205 > Game.Music.Time) {
				yield return LevelScript.Wait(launchTime + 1.460205f);
			}
			// DestroyBullet gets the node_0 key, which holds the bullets passed in through
			// bullets_input rather than the node_8 bullets spawned above, together with
			// DestroyType.Fade.
			LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.460205f, blackboard, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return "node_0.output_patterninput";
			}, delegate(float caster_t, float index_t, float total_t, float ms_elapsed, float cast_t, float cast_index) {
				return DestroyType.Fade;
			}));
			yield break;
		}
	}
}
