/*
 * Pattern coroutines that drive one part of a level, with every step timed against
 * Game.Music.Time. Pattern_6 starts nine Pattern_7 runs over about 1.18 seconds. Each Pattern_7
 * passes its input through RandomElement.Act, creates two polar bullet sets from the result and
 * fades the first set. Pattern_8 starts 32 Pattern_9 runs in same-time pairs that differ only by
 * flipx = 1 or -1; each Pattern_9 sets a background colour and spawns one Cartesian bullet. Every
 * coroutine keeps its values on its own Blackboard and hands that board to its children as their
 * outboard. Steps are scheduled at absolute times (launchTime + offset), and children run
 * alongside the parent through Player.StartCoroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LevelParserV3;

namespace LevelParserV3
{
	public partial class Level_Porridge : LevelScript
	{
		/// <summary>
		/// Starts nine Pattern_7 runs at fixed offsets from launchTime, all reading the same
		/// enemies input through this run's board.
		/// </summary>
		private IEnumerator Pattern_6 (float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			// A new board per call, so two Pattern_6 runs never share keys; children get it as
			// their outboard and resolve their inputs against it.
			Blackboard localBlackboard = new Blackboard ();
			// Links enemies_input into this board's node_0 key; it runs before GetValue so that
			// the first read can see what the input placed there.
			SubscribeInput (outboard, localBlackboard, enemies_input, "node_0.output_patterninput");
			
			object enemies = localBlackboard.GetValue ("node_0.output_patterninput");
			// The closure updates the captured local whenever the key changes, so later reads see
			// the current value, not the one read at start.
			localBlackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
				enemies = o;
			});
			// Wait takes the absolute target time, matching the comparison; if the music is
			// already past it, nothing is yielded and the step fires in the same frame, so a late
			// start fires every overdue step at once.
			if (launchTime > Game.Music.Time)
				yield return Wait (launchTime);
			
			// The child gets launchTime + offset rather than the current time, so its own steps
			// stay anchored to the music even if this coroutine resumed late. The input lambda
			// returns the key name of this board's slot, not its value.
			Player.StartCoroutine (Pattern_7 (launchTime + 0, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			// The offsets are irregular: gaps run from about 0.10 s (0.4184351 to 0.5189943) to
			// about 0.21 s (0.206542 to 0.4184351).
			if (launchTime + 0.206542 > Game.Music.Time)
				yield return Wait (launchTime + 0.206542f);
			
			Player.StartCoroutine (Pattern_7 (launchTime + 0.206542f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.4184351 > Game.Music.Time)
				yield return Wait (launchTime + 0.4184351f);
			
			Player.StartCoroutine (Pattern_7 (launchTime + 0.4184351f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.5189943 > Game.Music.Time)
				yield return Wait (launchTime + 0.5189943f);
			
			Player.StartCoroutine (Pattern_7 (launchTime + 0.5189943f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.6357136 > Game.Music.Time)
				yield return Wait (launchTime + 0.6357136f);
			
			Player.StartCoroutine (Pattern_7 (launchTime + 0.6357136f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.7434568 > Game.Music.Time)
				yield return Wait (launchTime + 0.7434568f);
			
			Player.StartCoroutine (Pattern_7 (launchTime + 0.7434568f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.8601751 > Game.Music.Time)
				yield return Wait (launchTime + 0.8601751f);
			
			Player.StartCoroutine (Pattern_7 (launchTime + 0.8601751f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.059499 > Game.Music.Time)
				yield return Wait (launchTime + 1.059499f);
			
			// The gap before this launch is about 0.20 s (0.8601751 to 1.059499), the second long
			// one in the sequence.
			Player.StartCoroutine (Pattern_7 (launchTime + 1.059499f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.1772 > Game.Music.Time)
				yield return Wait (launchTime + 1.1772f);
			
			// The method returns right after this launch without waiting for any child, so
			// Pattern_7 runs may still be active after Pattern_6 ends.
			Player.StartCoroutine (Pattern_7 (launchTime + 1.1772f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}));
		}
		
		/// <summary>
		/// Passes the input through RandomElement.Act, then creates two bullet sets from its output
		/// and destroys the first set. The last string argument of each Act names the board key
		/// that later steps read, which is how the steps are chained.
		/// </summary>
		private IEnumerator Pattern_7 (float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard localBlackboard = new Blackboard ();
			SubscribeInput (outboard, localBlackboard, enemies_input, "node_0.output_patterninput");
			
			object enemies = localBlackboard.GetValue ("node_0.output_patterninput");
			localBlackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
				enemies = o;
			});
			if (launchTime > Game.Music.Time)
				yield return Wait (launchTime);
			
			// Reads the node_0 key linked from the parent and writes its result under
			// node_1.output_elements, the key both bullet creations read.
			Player.StartCoroutine (RandomElement.Act (launchTime, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_0.output_patterninput";
			}, (c, i, t, l, castc, casti) => {
				// Maps d from 0..1 onto -1..1: for example, d = 0.25 gives 0.25 * 2 - 1 = -0.5,
				// and d = 1 gives 1.
				return (object)(d * 2f - 1f);
			}, "node_1.output_elements"));
			// The 0.007678986 s delay places bullet creation after the RandomElement step, so
			// node_1 has been written when it is read.
			if (launchTime + 0.007678986 > Game.Music.Time)
				yield return Wait (launchTime + 0.007678986f);
			
			// The first set uses ParticleBulletType.Large in opaque red and is stored under
			// node_2, which the destroy step targets.
			Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.007678986f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_1.output_elements";
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return (object)ParticleBulletType.Large;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return (object)new Color ((float)1, (float)0, (float)0, (float)1);
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, "node_2.output_bullet(s)"));
			// Starts about 0.0001 s after the first set and reads the same node_1 key, so both
			// sets are built from the same RandomElement output.
			if (launchTime + 0.007772446 > Game.Music.Time)
				yield return Wait (launchTime + 0.007772446f);
			
			Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.007772446f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_1.output_elements";
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return (object)ParticleBulletType.SmallSharp;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				// This set uses BulletSpace.CasterToPlayer, unlike the first set, which sets no
				// space.
				return (object)BulletSpace.CasterToPlayer;
			}, (c, i, t, l, castc, casti) => {
				// When i runs from 0 to c - 1, the values step by 45 / c and are centred on 0
				// within -22.5..22.5. For c = 3 this gives 15 * 0.5 - 22.5 = -15, then 0, then 15;
				// for c = 1 it gives 0.
				return (object)(45f / c * (i + 0.5f) - 22.5f);
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				// A constant 150 for every i, unlike the per-index value above.
				return (object)150f;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return (object)new Color ((float)1, (float)0, (float)0, (float)1);
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, "node_4.output_bullet(s)"));
			// Fires about 0.0012 s after the node_2 bullets were created (0.008906364 -
			// 0.007678986), so it runs after that key is written.
			if (launchTime + 0.008906364 > Game.Music.Time)
				yield return Wait (launchTime + 0.008906364f);
			
			Player.StartCoroutine (DestroyBullet.Act (launchTime + 0.008906364f, localBlackboard, (c, i, t, l, castc, casti) => {
				return "node_2.output_bullet(s)";
			}, (c, i, t, l, castc, casti) => {
				// DestroyType.Fade is applied to the node_2 (Large) bullets only.
				return (object)DestroyType.Fade;
			}));
		}
		
		/// <summary>
		/// Takes no inputs; it schedules 16 time points, each starting two Pattern_9 runs that
		/// differ only in the flipx value.
		/// </summary>
		private IEnumerator Pattern_8 (float launchTime, Blackboard outboard)
		{
			// No input is ever subscribed to this board; it exists only to be passed to each
			// Pattern_9 as outboard.
			Blackboard localBlackboard = new Blackboard ();
			if (launchTime > Game.Music.Time)
				yield return Wait (launchTime);
			
			// Each lambda returns a boxed float value rather than a key name. flipvariants is
			// always 3 and flipy always 1 in this method.
			Player.StartCoroutine (Pattern_9 (launchTime + 0, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			// This check repeats the previous condition, so once the first wait has ended the
			// second launch of each pair follows in the same pass.
			if (launchTime > Game.Music.Time)
				yield return Wait (launchTime);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 0, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				// flipx = -1 makes this run's bullet spawn mirrored across x = 0 from its
				// partner's bullet.
				return (object)-1f;
			}));
			// Pairs are spaced roughly 0.41 to 0.45 s apart: for example, 0.4246474 to 0.8654715
			// is about 0.441 s, and 0.8654715 to 1.273942 is about 0.408 s.
			if (launchTime + 0.4246474 > Game.Music.Time)
				yield return Wait (launchTime + 0.4246474f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 0.4246474f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 0.4246474 > Game.Music.Time)
				yield return Wait (launchTime + 0.4246474f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 0.4246474f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 0.8654715 > Game.Music.Time)
				yield return Wait (launchTime + 0.8654715f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 0.8654715f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 0.8654715 > Game.Music.Time)
				yield return Wait (launchTime + 0.8654715f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 0.8654715f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 1.273942 > Game.Music.Time)
				yield return Wait (launchTime + 1.273942f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 1.273942f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 1.273942 > Game.Music.Time)
				yield return Wait (launchTime + 1.273942f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 1.273942f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 1.718807 > Game.Music.Time)
				yield return Wait (launchTime + 1.718807f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 1.718807f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 1.718807 > Game.Music.Time)
				yield return Wait (launchTime + 1.718807f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 1.718807f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 2.143457 > Game.Music.Time)
				yield return Wait (launchTime + 2.143457f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 2.143457f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 2.143457 > Game.Music.Time)
				yield return Wait (launchTime + 2.143457f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 2.143457f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 2.568105 > Game.Music.Time)
				yield return Wait (launchTime + 2.568105f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 2.568105f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 2.568105 > Game.Music.Time)
				yield return Wait (launchTime + 2.568105f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 2.568105f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 3.004885 > Game.Music.Time)
				yield return Wait (launchTime + 3.004885f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 3.004885f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 3.004885 > Game.Music.Time)
				yield return Wait (launchTime + 3.004885f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 3.004885f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 3.425487 > Game.Music.Time)
				yield return Wait (launchTime + 3.425487f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 3.425487f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 3.425487 > Game.Music.Time)
				yield return Wait (launchTime + 3.425487f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 3.425487f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 3.858223 > Game.Music.Time)
				yield return Wait (launchTime + 3.858223f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 3.858223f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 3.858223 > Game.Music.Time)
				yield return Wait (launchTime + 3.858223f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 3.858223f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 4.286915 > Game.Music.Time)
				yield return Wait (launchTime + 4.286915f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 4.286915f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 4.286915 > Game.Music.Time)
				yield return Wait (launchTime + 4.286915f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 4.286915f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 4.707518 > Game.Music.Time)
				yield return Wait (launchTime + 4.707518f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 4.707518f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 4.707518 > Game.Music.Time)
				yield return Wait (launchTime + 4.707518f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 4.707518f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 5.152387 > Game.Music.Time)
				yield return Wait (launchTime + 5.152387f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 5.152387f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 5.152387 > Game.Music.Time)
				yield return Wait (launchTime + 5.152387f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 5.152387f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 5.572989 > Game.Music.Time)
				yield return Wait (launchTime + 5.572989f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 5.572989f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 5.572989 > Game.Music.Time)
				yield return Wait (launchTime + 5.572989f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 5.572989f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 6.001681 > Game.Music.Time)
				yield return Wait (launchTime + 6.001681f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 6.001681f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			if (launchTime + 6.001681 > Game.Music.Time)
				yield return Wait (launchTime + 6.001681f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 6.001681f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
			if (launchTime + 6.43846 > Game.Music.Time)
				yield return Wait (launchTime + 6.43846f);
			
			Player.StartCoroutine (Pattern_9 (launchTime + 6.43846f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}));
			// The final pair's time, 6.43846, is where Pattern_8's schedule ends.
			if (launchTime + 6.43846 > Game.Music.Time)
				yield return Wait (launchTime + 6.43846f);
			
			// The method returns after this launch without waiting for its children to finish.
			Player.StartCoroutine (Pattern_9 (launchTime + 6.43846f, localBlackboard, (c, i, t, l, castc, casti) => {
				return (object)3f;
			}, (c, i, t, l, castc, casti) => {
				return (object)1f;
			}, (c, i, t, l, castc, casti) => {
				return (object)-1f;
			}));
		}
		
		/// <summary>
		/// Links three inputs, sets the background colour, then spawns one Cartesian bullet whose x
		/// position is mirrored by flipx.
		/// </summary>
		private IEnumerator Pattern_9 (float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			Blackboard localBlackboard = new Blackboard ();
			// The three inputs use separate keys (node_0, node_1, node_2), so their values stay
			// apart on this board. Each is subscribed before its GetValue.
			SubscribeInput (outboard, localBlackboard, flipvariants_input, "node_0.output_patterninput");
			
			object flipvariants = localBlackboard.GetValue ("node_0.output_patterninput");
			localBlackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
				flipvariants = o;
			});
			SubscribeInput (outboard, localBlackboard, flipy_input, "node_1.output_patterninput");
			
			object flipy = localBlackboard.GetValue ("node_1.output_patterninput");
			localBlackboard.SubscribeForChanges ("node_1.output_patterninput", (b, o) => {
				flipy = o;
			});
			SubscribeInput (outboard, localBlackboard, flipx_input, "node_2.output_patterninput");
			
			// The position lambda below reads this captured variable each time it is called, so it
			// sees any update made through SubscribeForChanges.
			object flipx = localBlackboard.GetValue ("node_2.output_patterninput");
			localBlackboard.SubscribeForChanges ("node_2.output_patterninput", (b, o) => {
				flipx = o;
			});
			if (launchTime > Game.Music.Time)
				yield return Wait (launchTime);
			
			// Runs at launchTime itself, before the bullet step; its last argument is the constant
			// 0.2722101f.
			Player.StartCoroutine (BackgroundColor.Act (launchTime, localBlackboard, (c, i, t, l, castc, casti) => {
				// RGBA components; alpha 1 makes the colour opaque.
				return (object)new Color ((float)0.24705882, (float)0.17254902, (float)0.07058824, (float)1);
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, 0.2722101f));
			// The 0.01105833 s delay places the bullet after the background step of the same run.
			if (launchTime + 0.01105833 > Game.Music.Time)
				yield return Wait (launchTime + 0.01105833f);
			
			Player.StartCoroutine (CreateBulletCartesian.Act (launchTime + 0.01105833f, localBlackboard, (c, i, t, l, castc, casti) => {
				// (float)flipx unboxes the object, which only succeeds when it holds a boxed
				// float; Pattern_8 passes (object)1f or (object)-1f. For example, flipx = -1 gives
				// x = -123 and flipx = 1 gives x = 123, with y fixed at 138.
				return (object)new Vector2 (123f * (float)flipx, (float)138);
			}, (c, i, t, l, castc, casti) => {
				return (object)d;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return (object)ParticleBulletType.Stretched;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				// Both rndf calls run again each time this lambda is called: x uses the range
				// -100..100 and y uses -250..-200.
				return (object)new Vector2 ((float)rndf (-100f, 100f), (float)rndf (-250f, -200f));
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				// Opaque orange-red (1, 0.38823529, 0); the bullets are stored under node_5, which
				// nothing here reads.
				return (object)new Color ((float)1, (float)0.38823529, (float)0, (float)1);
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, (c, i, t, l, castc, casti) => {
				return null;
			}, "node_5.output_bullet(s)"));
		}
	}
}
