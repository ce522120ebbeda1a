/*
 * Schedules boss bullet patterns against the music clock as nested coroutines. Each Pattern_N
 * makes its own Blackboard and links the caller's input into it under a local key. For each step
 * it waits until Game.Music.Time reaches launchTime plus a fixed offset, then starts an action or
 * another pattern on LevelScript.Player. A child gets the parent's inboard as its outboard, plus a
 * delegate that names the key to read. Bullets and the boss input therefore pass down the tree as
 * blackboard keys, not as return values. Pattern_21 sequences the others, and Pattern_22, 23 and
 * 25 create or gather bullets and pass them to follow-up patterns.
 */
namespace LevelParserV3
{
	public partial class Level_BossEwj : LevelScript
	{
		/// <summary>
		/// Fires two sets of Corner bullets about half a millisecond apart. The first set aims
		/// around 180 degrees and the second around 0 degrees, and each set is stored under its own
		/// key on the inboard.
		/// </summary>
		private System.Collections.IEnumerator Pattern_20(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			// A new board for each run keeps this run's node keys apart from the caller's board
			// and from any other run of the same pattern that is still going.
			Blackboard inboard = new Blackboard();
			// Copies the value that boss_input names on outboard into inboard under this pattern's
			// own key, so the actions below read the boss input without knowing the caller's key
			// name.
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_0.output_patterninput");
			// Takes the value present now, then keeps the local copy current through the change
			// subscription below, because the caller may write a new input while this coroutine is
			// still waiting.
			object boss = inboard.GetValue("node_0.output_patterninput");
			inboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			// The wait runs only if the music has not reached the time yet. If it is already past,
			// the action starts at once but is still handed launchTime, so its timing stays tied
			// to the schedule rather than to the late frame.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Started with StartCoroutine rather than yielded, so this pattern moves straight on
			// to its next wait and does not wait for the bullets' own coroutine to finish.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Tells the action which inboard key holds the caster input.
				return "node_0.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return LevelScript.d;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return ParticleBulletType.Corner;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// The angle is 180 plus whatever rndf returns for the range -45 to 45. A result of
				// -45 gives 135 and a result of 45 gives 225.
				return 180f + LevelScript.rndf(-45f, 45f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => 200f, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0.003921569f, 0.3647059f, 1f), delegate(float c, float i, float t, float l, float castc, float casti)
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
				return null;
			}, "node_2.output_bullet(s)"));
			// The offset is added to launchTime, not to the current time. Each step is therefore
			// placed on the absolute music timeline, and a late frame does not push the later
			// steps back.
			if (launchTime + 0.0004730229f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.0004730229f);
			}
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.0004730229f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return LevelScript.d;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return ParticleBulletType.Corner;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Mirrors the first set: the angle is 0 plus the rndf result, so -45 gives -45 and
				// 45 gives 45, the side opposite the first set.
				return 0f + LevelScript.rndf(-45f, 45f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => 200f, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0.003921569f, 0.3647059f, 1f), delegate(float c, float i, float t, float l, float castc, float casti)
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
				return null;
			}, "node_3.output_bullet(s)"));
			yield break;
		}

		/// <summary>
		/// Runs the fight's main sequence. It launches nine sub-patterns at fixed offsets from 0 to
		/// about 19.76 seconds, and each one gets this inboard and the key of the boss input. It
		/// ends after the last launch; the children keep running on LevelScript.Player.
		/// </summary>
		private System.Collections.IEnumerator Pattern_21(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			Blackboard inboard = new Blackboard();
			// At this level the input lives under node_3. Each child below maps it again into its
			// own node_0 key, so key names are local to each level.
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_3.output_patterninput");
			object boss = inboard.GetValue("node_3.output_patterninput");
			inboard.SubscribeForChanges("node_3.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// First launch at offset 0. Pattern_22 runs again at 2.856194, and Pattern_24 at
			// 5.643425 and again at 16.94085.
			LevelScript.Player.StartCoroutine(this.Pattern_22(launchTime, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			// Each wait compares against launchTime plus an absolute offset. The gaps between
			// launches are the differences of these numbers; for example, 2.856194 minus 1.223618
			// is about 1.63 seconds.
			if (launchTime + 1.223618f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.223618f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_23(launchTime + 1.223618f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 2.856194f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.856194f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_22(launchTime + 2.856194f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 4.042236f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.042236f);
			}
			// Pattern_30 gets the same inboard and key as the other children, so it reads the same
			// boss input.
			LevelScript.Player.StartCoroutine(this.Pattern_30(launchTime + 4.042236f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 5.643425f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.643425f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_24(launchTime + 5.643425f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 8.446548f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.446548f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_25(launchTime + 8.446548f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			// The 11.28446 launch of Pattern_26 is followed by a gap of about 5.66 seconds before
			// Pattern_24 is launched again.
			if (launchTime + 11.28446f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 11.28446f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_26(launchTime + 11.28446f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 16.94085f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 16.94085f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_24(launchTime + 16.94085f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			if (launchTime + 19.7619f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 19.7619f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_29(launchTime + 19.7619f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_patterninput";
			}));
			// Returns without waiting for any child; every child was started on its own coroutine.
			yield break;
		}

		/// <summary>
		/// Flashes the background, creates two yellow Large bullets in caster space under node_3,
		/// runs Pattern_27 on them four times, then fades them out at about 1.06 seconds.
		/// </summary>
		private System.Collections.IEnumerator Pattern_22(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			Blackboard inboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_0.output_patterninput");
			object boss = inboard.GetValue("node_0.output_patterninput");
			inboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The final argument, 0.1697159, goes to BackgroundColor together with the colour
			// delegate; the second delegate returns null.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new UnityEngine.Color(0.16470589f, 0.15686275f, 0.09803922f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.1697159f));
			if (launchTime + 0.006866459f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.006866459f);
			}
			// Starts about 6.9 ms after the background change. The second argument returns 2 here,
			// where Pattern_20 passes LevelScript.d.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.006866459f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}, (float c, float i, float t, float l, float castc, float casti) => 2f, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Large, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => BulletSpace.Caster, (float c, float i, float t, float l, float castc, float casti) => -45f + 90f * (i % 2f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => 300f, (float c, float i, float t, float l, float castc, float casti) => -400f, (float c, float i, float t, float l, float castc, float casti) => 0f, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(1f, 1f, 0f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => true, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// Pattern_27 and DestroyBullet below read the bullets back from this key, so all
				// three strings must match.
				return null;
			}, "node_3.output_bullet(s)"));
			if (launchTime + 0.3426361f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.3426361f);
			}
			// Each Pattern_27 run gets the bullet key, not the boss input key, so it works on the
			// bullets created above. It runs four times, about 0.17 to 0.19 seconds apart.
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 0.3426361f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_bullet(s)";
			}));
			if (launchTime + 0.5359421f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.5359421f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 0.5359421f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_bullet(s)";
			}));
			if (launchTime + 0.7058105f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.7058105f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 0.7058105f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_bullet(s)";
			}));
			if (launchTime + 0.887413f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.887413f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 0.887413f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_bullet(s)";
			}));
			if (launchTime + 1.056671f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.056671f);
			}
			// The fade comes after the last Pattern_27 run at 0.887413, so every follow-up starts
			// before the bullets are removed.
			LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.056671f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_3.output_bullet(s)";
			}, (float c, float i, float t, float l, float castc, float casti) => DestroyType.Fade));
			yield break;
		}

		/// <summary>
		/// Creates two red Large bullets at angle 0, changes their polar values at about 0.353
		/// seconds, runs Pattern_27 on them four times, and fades them at about 1.47 seconds. The
		/// background colour changes twice along the way.
		/// </summary>
		private System.Collections.IEnumerator Pattern_23(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			Blackboard inboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_0.output_patterninput");
			object boss = inboard.GetValue("node_0.output_patterninput");
			inboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Unlike Pattern_22, every bullet here gets angle 0. The two directions only appear
			// later, when SetBulletPolar runs.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}, (float c, float i, float t, float l, float castc, float casti) => 2f, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Large, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => BulletSpace.Caster, (float c, float i, float t, float l, float castc, float casti) => 0f, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => 300f, (float c, float i, float t, float l, float castc, float casti) => -400f, (float c, float i, float t, float l, float castc, float casti) => 0f, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(1f, 0f, 0f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => true, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// These bullets are stored under node_2. SetBulletPolar, Pattern_27 and
				// DestroyBullet all read from this key.
				return null;
			}, "node_2.output_bullet(s)"));
			if (launchTime + 0.007583619f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.007583619f);
			}
			// Starts about 7.6 ms after the bullets, with 0.2220078 as the final argument, where
			// Pattern_22 passes 0.1697159.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.007583619f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new UnityEngine.Color(0.16470589f, 0.15686275f, 0.09803922f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.2220078f));
			if (launchTime + 0.3529435f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.3529435f);
			}
			// The first delegate names the bullets to change and the second names the caster
			// input. The angle is given in caster space, like the creation step.
			LevelScript.Player.StartCoroutine(SetBulletPolar.Act(launchTime + 0.3529435f, inboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_bullet(s)", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", delegate(float c, float i, float t, float l, float castc, float casti)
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
				return null;
			}, (float c, float i, float t, float l, float castc, float casti) => BulletSpace.Caster, (float c, float i, float t, float l, float castc, float casti) => i * 180f + 90f, delegate(float c, float i, float t, float l, float castc, float casti)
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
				return null;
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
				return null;
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}));
			if (launchTime + 0.3531265f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.3531265f);
			}
			// A second background change about 0.18 ms after the polar change, with 0.2045593 as
			// its final argument.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.3531265f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return new UnityEngine.Color(0.16470589f, 0.15686275f, 0.09803922f);
			}, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.2045593f));
			if (launchTime + 0.7133483f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.7133483f);
			}
			// Four Pattern_27 runs at 0.713, 0.890, 1.081 and 1.245 seconds, all on the node_2
			// bullets.
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 0.7133483f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_2.output_bullet(s)";
			}));
			if (launchTime + 0.89048f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.89048f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 0.89048f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_2.output_bullet(s)";
			}));
			if (launchTime + 1.080734f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.080734f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 1.080734f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_2.output_bullet(s)";
			}));
			if (launchTime + 1.244736f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.244736f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_27(launchTime + 1.244736f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_2.output_bullet(s)";
			}));
			if (launchTime + 1.466843f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.466843f);
			}
			// The fade at 1.466843 comes after the last Pattern_27 launch at 1.244736.
			LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.466843f, inboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_bullet(s)", (float c, float i, float t, float l, float castc, float casti) => DestroyType.Fade));
			yield break;
		}

		/// <summary>
		/// Launches Pattern_28 eleven times over about 2.65 seconds. Every launch gets this inboard
		/// and its node_0 input key, so all eleven follow the same boss input.
		/// </summary>
		private System.Collections.IEnumerator Pattern_24(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			Blackboard inboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_0.output_patterninput");
			object boss = inboard.GetValue("node_0.output_patterninput");
			inboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Pattern_28 gets the node_0 key here, because that is where SubscribeInput stored the
			// input on this pattern's board.
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.2509308f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.2509308f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 0.2509308f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.5211945f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.5211945f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 0.5211945f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 0.776413f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.776413f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 0.776413f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.042915f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.042915f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 1.042915f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.226836f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.226836f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 1.226836f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.395728f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.395728f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 1.395728f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.665985f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.665985f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 1.665985f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 1.924987f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.924987f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 1.924987f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			// The gap from 1.924987 to 2.457984 is about 0.53 seconds, about twice the 0.25 to
			// 0.27 second spacing of most earlier launches.
			if (launchTime + 2.457984f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.457984f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 2.457984f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			if (launchTime + 2.653167f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.653167f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 2.653167f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_0.output_patterninput";
			}));
			// Ends after the eleventh launch; the Pattern_28 coroutines keep running on their own.
			yield break;
		}

		/// <summary>
		/// Launches Pattern_31 four times with falling base speeds of 300, 250, 200 and 150. Each
		/// run writes its bullets to its own key. The four keys are gathered into
		/// node_4.output_value, which is given to Pattern_32 at about 1.41 seconds.
		/// </summary>
		private System.Collections.IEnumerator Pattern_25(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			Blackboard inboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_0.output_patterninput");
			object boss = inboard.GetValue("node_0.output_patterninput");
			inboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			object bullets;
			// Keeps the bullets local in step with whatever is written to node_4.output_value on
			// this board.
			inboard.SubscribeForChanges("node_4.output_value", delegate(Blackboard b, object o)
			{
				bullets = o;
			});
			// The four key delegates name the outputs of the four Pattern_31 runs below, and the
			// last argument is the key the gathered value is written to. The call comes before the
			// first wait, so it is set up before any Pattern_31 run starts.
			LevelScript.SubscribeListVariable(inboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_bullets", (float c, float i, float t, float l, float castc, float casti) => "node_3.output_bullets", (float c, float i, float t, float l, float castc, float casti) => "node_5.output_bullets", (float c, float i, float t, float l, float castc, float casti) => "node_6.output_bullets", delegate(float c, float i, float t, float l, float castc, float casti)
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
				return null;
			}, "node_4.output_value");
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The speed is 300 * ((LevelScript.ar - 1) / 2 + 1). With ar = 1 it stays 300, and
			// with ar = 3 it becomes 300 * 2 = 600.
			LevelScript.Player.StartCoroutine(this.Pattern_31(launchTime, inboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 300f * ((LevelScript.ar - 1f) / 2f + 1f), "node_1.output_bullets"));
			if (launchTime + 0.3607407f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.3607407f);
			}
			// The same scaling as the first run, with base 250, and the output goes to node_3.
			LevelScript.Player.StartCoroutine(this.Pattern_31(launchTime + 0.3607407f, inboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 250f * ((LevelScript.ar - 1f) / 2f + 1f), "node_3.output_bullets"));
			if (launchTime + 0.6944961f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.6944961f);
			}
			// Base 200 with the same scaling; the output goes to node_5.
			LevelScript.Player.StartCoroutine(this.Pattern_31(launchTime + 0.6944961f, inboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 200f * ((LevelScript.ar - 1f) / 2f + 1f), "node_5.output_bullets"));
			if (launchTime + 1.062142f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.062142f);
			}
			// Base 150 with the same scaling; the output goes to node_6, the last key the list
			// gathers.
			LevelScript.Player.StartCoroutine(this.Pattern_31(launchTime + 1.062142f, inboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 150f * ((LevelScript.ar - 1f) / 2f + 1f), "node_6.output_bullets"));
			if (launchTime + 1.409569f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.409569f);
			}
			// Starts about 0.35 seconds after the last Pattern_31 launch. It gets the key of the
			// gathered value rather than any single run's key.
			LevelScript.Player.StartCoroutine(this.Pattern_32(launchTime + 1.409569f, inboard, delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return "node_4.output_value";
			}));
			yield break;
		}

		/// <summary>
		/// Starts two Pattern_33 runs at the same launchTime. They differ only in the second
		/// argument, 1 for one run and -1 for the other.
		/// </summary>
		private System.Collections.IEnumerator Pattern_26(float launchTime, Blackboard outboard, InputFunc boss_input)
		{
			Blackboard inboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, inboard, boss_input, "node_0.output_patterninput");
			object boss = inboard.GetValue("node_0.output_patterninput");
			inboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				boss = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The arguments are 5, 1, the input key and 1. Pattern_33 reads the input from this
			// pattern's node_0 key.
			LevelScript.Player.StartCoroutine(this.Pattern_33(launchTime, inboard, (float c, float i, float t, float l, float castc, float casti) => 5f, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 1f));
			// This check uses the same launchTime as the first one. Once the first wait is over,
			// the music time is already past it and both runs start in the same step.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Identical to the first run except that the second argument is -1 instead of 1.
			LevelScript.Player.StartCoroutine(this.Pattern_33(launchTime, inboard, (float c, float i, float t, float l, float castc, float casti) => 5f, (float c, float i, float t, float l, float castc, float casti) => -1f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 1f));
			yield break;
		}
	}
}
