/*
 * Music-timed coroutines that script one stretch of the Infiltration level. Each pattern builds a
 * private Blackboard, binds its inputs and outputs to the caller's board, then waits on
 * Game.Music.Time until each fixed offset from launchTime and starts an action or child pattern on
 * LevelScript.Player. Pattern_15 starts three Pattern_17 enemies, which feed the list key
 * node_2.output_value, and thirteen Pattern_16 volleys that read that key. Pattern_18 brings in
 * one enemy, fires four Pattern_19 shots from it at fixed angles, then a burst and a background
 * colour change before moving it back up. Pattern_20 only sequences other patterns against one
 * shared board key, and children run as separate coroutines that no parent waits for.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
	public partial class Level_Infiltration: LevelScript
	{
        /// <summary>
        /// Takes one input, the value bound by flipx_input on the caller's board, and republishes
        /// it locally as node_0.output_patterninput so each Pattern_17 child can read it through
        /// its own input function. The three enemy children and the thirteen volleys share this one
        /// local board, which is what lets volleys started later reach enemies created earlier.
        /// </summary>
        private IEnumerator Pattern_15(float launchTime, Blackboard outboard, InputFunc flipx_input)
		{
			// A fresh board per call keeps this pattern's node keys apart from every other running
			// pattern, including other running instances of itself.
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			object flipx = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				flipx = o;
			});
			object enemies;
			blackboard.SubscribeForChanges("node_2.output_value", delegate(Blackboard b, object o)
			{
				enemies = o;
			});
			// Registers the list key node_2.output_value from eight slot functions. Only slots
			// one, five and seven name keys, and those are exactly the output keys handed to the
			// three Pattern_17 calls below, so the list is built from what those children publish;
			// the null slots pass no key.
			LevelScript.SubscribeListVariable(blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemy", (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => "node_5.output_enemy", (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => "node_12.output_enemy", (float c, float i, float t, float l, float castc, float casti) => null, "node_2.output_value");
			// Every step uses this guard: wait only if the target music time is still ahead. When
			// a step is reached late it runs at once but still passes its scheduled time
			// (launchTime plus the offset) to the child, so the child's own schedule stays
			// anchored to the plan rather than to the late start. Offsets are measured from
			// launchTime, not from the previous step, so editing one offset does not shift the
			// others.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// First enemy, published to node_1.output_enemy on this board. The flipx key goes in
			// as a function returning the key name, while the output key is a plain string because
			// Pattern_17 binds it with SubscribeOutput rather than SubscribeInput.
			LevelScript.Player.StartCoroutine(this.Pattern_17(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", "node_1.output_enemy"));
			if (launchTime + 1.069642f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.069642f);
			}
			// Volleys begin about 1.07 s in, after the first enemy has been started; the second
			// enemy is only started at 1.185685 and the third at 2.292023, so the earliest volleys
			// run before those slots have been filled.
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 1.069642f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 1.185685f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.185685f);
			}
			// Second enemy, started 1.185685 s after launchTime and published under
			// node_5.output_enemy, the fifth slot of the list.
			LevelScript.Player.StartCoroutine(this.Pattern_17(launchTime + 1.185685f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", "node_5.output_enemy"));
			if (launchTime + 1.262314f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.262314f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 1.262314f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 1.45945f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.45945f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 1.45945f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 1.656815f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.656815f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 1.656815f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 1.857094f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.857094f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 1.857094f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 2.074791f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.074791f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 2.074791f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 2.266358f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.266358f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 2.266358f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 2.292023f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.292023f);
			}
			// Third enemy, published under node_12.output_enemy, the seventh slot; from here on
			// every volley starts after all three enemies have been started.
			LevelScript.Player.StartCoroutine(this.Pattern_17(launchTime + 2.292023f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", "node_12.output_enemy"));
			if (launchTime + 2.466637f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.466637f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 2.466637f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 2.66687f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.66687f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 2.66687f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 2.864273f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.864273f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 2.864273f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 3.050042f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.050042f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 3.050042f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 3.259026f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.259026f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 3.259026f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			if (launchTime + 3.458512f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.458512f);
			}
			// Last volley at 3.458512 s. Each enemy's destroy step comes 3.824638 s after its own
			// start, at 3.824638, 5.010323 and 6.116661 s from launchTime, so every volley here
			// starts before any of the three is destroyed.
			LevelScript.Player.StartCoroutine(this.Pattern_16(launchTime + 3.458512f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_value"));
			yield break;
		}
		/// <summary>
		/// One volley: the list bound by enemy_input is republished locally as
		/// node_0.output_patterninput, one element is picked from it, and stretched bullets are
		/// fired from that pick. The pick and the bullets live on this volley's own board, so
		/// concurrent volleys never overwrite each other's node_1 or node_2 keys.
		/// </summary>
		private IEnumerator Pattern_16(float launchTime, Blackboard outboard, InputFunc enemy_input)
		{
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
			object enemy = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				enemy = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// RandomElement reads the list key, takes LevelScript.d as its second argument and
			// stores its choice under node_1.output_elements; the bullet step below reads only
			// that key.
			LevelScript.Player.StartCoroutine(RandomElement.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => LevelScript.d, "node_1.output_elements"));
			// The bullets start about 8 ms later, so the pick step is always started before the
			// step that reads its output key.
			if (launchTime + 0.008033752f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.008033752f);
			}
			// The angle 20f / c * (i + 0.5f) - 10f splits a span of 20 into c equal parts and
			// takes the centre of part i. With c = 4 and i from 0 to 3 this gives -7.5, -2.5, 2.5
			// and 7.5, centred on zero; with c = 1 and i = 0 it gives 0. The angle is taken in
			// BulletSpace.Caster, relative to the picked element.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.008033752f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_elements", (float c, float i, float t, float l, float castc, float casti) => LevelScript.d, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Stretched, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => BulletSpace.Caster, (float c, float i, float t, float l, float castc, float casti) => 20f / c * (i + 0.5f) - 10f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 300f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(0.67058825f, 1f, 0f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_2.output_bullet(s)"));
			yield break;
		}
		/// <summary>
		/// One enemy from spawn to removal: it is created at a flipped x, sent along a four-point
		/// path, then destroyed immediately. The enemy is stored locally as
		/// node_1.output_enemy(ies) and bound by SubscribeOutput to the key named by enemy_output
		/// on the caller's board, which is how Pattern_15 sees it. flipx must hold a boxed float,
		/// since the lambdas below unbox it with (float) casts, and any other boxed type throws
		/// InvalidCastException when they run.
		/// </summary>
		private IEnumerator Pattern_17(float launchTime, Blackboard outboard, InputFunc flipx_input, string enemy_output)
		{
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
			object flipx = blackboard.GetValue("node_0.output_patterninput");
			// The delegate rewrites the captured local whenever the bound key changes, so the
			// lambdas below read the newest flipx at the moment they are called, not the value
			// seen at setup.
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				flipx = o;
			});
			LevelScript.SubscribeOutput(outboard, blackboard, enemy_output, "node_1.output_enemy(ies)");
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Spawn x is 347f * flipx * LevelScript.ar and y is 19. With flipx = 1 and
			// LevelScript.ar = 1 the enemy starts at (347, 19); with flipx = -1 it starts at
			// (-347, 19).
			LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => EnemyImage.Enemy9, (float c, float i, float t, float l, float castc, float casti) => 300f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Vector2(347f * (float)flipx * LevelScript.ar, 19f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 2f, (float c, float i, float t, float l, float castc, float casti) => null, "node_1.output_enemy(ies)"));
			if (launchTime + 0.009368896f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.009368896f);
			}
			// The path's x values are written for flipx = 1, starting at 347 to match the spawn x;
			// flipx reaches this step only through the Vector2(flipx, 1f) argument, so the flipped
			// side depends on that argument alone. Both this step and the destroy read
			// node_1.output_enemy(ies), so they act on the enemy created above.
			LevelScript.Player.StartCoroutine(MovePathEnemy.Act(launchTime + 0.009368896f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => new MyPath(new float[]
			{
				347f * LevelScript.ar,
				79f,
				135f * LevelScript.ar,
				93f,
				-88f * LevelScript.ar,
				165f,
				-250f * LevelScript.ar,
				267f
			}), (float c, float i, float t, float l, float castc, float casti) => 0f, (float c, float i, float t, float l, float castc, float casti) => 3f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Vector2((float)flipx, 1f), (float c, float i, float t, float l, float castc, float casti) => iTween.EaseType.linear, "node_3.output_enemy(ies)", 3.761948f));
			// Destroy is scheduled 3.824638 s in, which is 0.053321 s after this move step's start
			// (0.009368896) plus its trailing 3.761948 value (3.771317).
			if (launchTime + 3.824638f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.824638f);
			}
			LevelScript.Player.StartCoroutine(DestroyEnemy.Act(launchTime + 3.824638f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => DestroyType.Immediate));
			yield break;
		}
		/// <summary>
		/// Takes no inputs and binds no outputs, so everything it creates lives only on its own
		/// board under node_0.output_enemy(ies). The enemy eases in, fires four Pattern_19 shots
		/// about 0.2 s apart, and then a random burst, a background colour change and an easeInBack
		/// move all start within 4.2 ms of one another, from 2.398224 to 2.402435 s.
		/// </summary>
		private IEnumerator Pattern_18(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Enemy8 spawns at (1, 290) with a 1500f argument and HealthType.Normal; 290 is also
			// the height the final move returns it to.
			LevelScript.Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => EnemyImage.Enemy8, (float c, float i, float t, float l, float castc, float casti) => 1500f, (float c, float i, float t, float l, float castc, float casti) => HealthType.Normal, (float c, float i, float t, float l, float castc, float casti) => new Vector2(1f, 290f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => null, "node_0.output_enemy(ies)"));
			if (launchTime + 0.00541693f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.00541693f);
			}
			// Moves to the absolute point (0, 150) with easeOutBack. Its start (0.00541693) plus
			// its trailing 0.5790482 gives 0.5844651 s, so the first Pattern_19 at 0.5824203
			// starts about 2 ms before that point.
			LevelScript.Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.00541693f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 150f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) => iTween.EaseType.easeOutBack, "node_1.output_enemy(ies)", 0.5790482f));
			if (launchTime + 0.5824203f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.5824203f);
			}
			// Four shots at angles -60, -20, 20 and 60, started at 0.5824, 0.7818, 0.9892 and
			// 1.1874 s. The enemy key goes in as a function returning its name, and each
			// Pattern_19 rebinds it on its own board.
			LevelScript.Player.StartCoroutine(this.Pattern_19(launchTime + 0.5824203f, blackboard, (float c, float i, float t, float l, float castc, float casti) => -60f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)"));
			if (launchTime + 0.7817764f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.7817764f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_19(launchTime + 0.7817764f, blackboard, (float c, float i, float t, float l, float castc, float casti) => -20f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)"));
			if (launchTime + 0.9891891f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.9891891f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_19(launchTime + 0.9891891f, blackboard, (float c, float i, float t, float l, float castc, float casti) => 20f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)"));
			if (launchTime + 1.18737f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.18737f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_19(launchTime + 1.18737f, blackboard, (float c, float i, float t, float l, float castc, float casti) => 60f, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)"));
			if (launchTime + 2.398224f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.398224f);
			}
			// Burst from the same enemy with 30f * LevelScript.d - 25f as its second argument. The
			// angle (0..360), the 300..400 value and the 100..200 value are drawn with
			// LevelScript.rndf inside their functions, so each call of those functions draws a
			// fresh value rather than one value fixed for the pattern.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.398224f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => 30f * LevelScript.d - 25f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Smallest, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => LevelScript.rndf(0f, 360f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => LevelScript.rndf(300f, 400f), (float c, float i, float t, float l, float castc, float casti) => -200f, (float c, float i, float t, float l, float castc, float casti) => LevelScript.rndf(100f, 200f), (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 0f, 0f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_7.output_bullet(s)"));
			if (launchTime + 2.401054f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.401054f);
			}
			// Background fades towards a dark red about 3 ms after the burst, with a trailing
			// 0.4015961 value.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.401054f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new Color(0.27450982f, 0.13333334f, 0.12941177f), (float c, float i, float t, float l, float castc, float casti) => null, 0.4015961f));
			if (launchTime + 2.402435f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.402435f);
			}
			// Moves the same node_0 enemy back up to (0, 290), its spawn height, with easeInBack,
			// starting about 1.4 ms after the colour change.
			LevelScript.Player.StartCoroutine(TweenEnemy.Act(launchTime + 2.402435f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 290f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) => iTween.EaseType.easeInBack, "node_9.output_enemy(ies)", 0.7778244f));
			yield break;
		}
		/// <summary>
		/// One aimed shot that splits: a large bullet leaves the enemy at the given angle, about
		/// 1.02 s later medium bullets are spawned from it, and the large bullet fades about 14 ms
		/// after that. angle_input and enemy_input are republished locally as node_0 and node_1
		/// output_patterninput, and the first bullet step reads both by key name.
		/// </summary>
		private IEnumerator Pattern_19(float launchTime, Blackboard outboard, InputFunc angle_input, InputFunc enemy_input)
		{
			Blackboard blackboard = new Blackboard();
			LevelScript.SubscribeInput(outboard, blackboard, angle_input, "node_0.output_patterninput");
			object angle = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				angle = o;
			});
			LevelScript.SubscribeInput(outboard, blackboard, enemy_input, "node_1.output_patterninput");
			object enemy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
			{
				enemy = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The angle slot returns the key name node_0.output_patterninput instead of a number,
			// so the angle comes from the board and differs per call, while the fixed 400f, -900f
			// and 0f arguments are the same for all four calls from Pattern_18.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Large, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 400f, (float c, float i, float t, float l, float castc, float casti) => -900f, (float c, float i, float t, float l, float castc, float casti) => 0f, (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 1f, 0f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_3.output_bullet(s)"));
			if (launchTime + 1.020706f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.020706f);
			}
			// Medium bullets are created from node_3.output_bullet(s) in the caster's space, at 90
			// plus rndf(-30f, 30f): with rndf returning -30 the angle is 60, with 30 it is 120.
			// The second argument is 2f * LevelScript.d - 1f.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.020706f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_3.output_bullet(s)", (float c, float i, float t, float l, float castc, float casti) => 2f * LevelScript.d - 1f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Medium, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => BulletSpace.Caster, (float c, float i, float t, float l, float castc, float casti) => LevelScript.rndf(-30f, 30f) + 90f, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => LevelScript.rndf(70f, 150f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 0.45882353f, 0f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_4.output_bullet(s)"));
			if (launchTime + 1.034279f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.034279f);
			}
			// The fade comes 0.013573 s after the split step (1.034279 - 1.020706), so the split
			// step always starts before the large bullets it reads begin to fade; moving this
			// earlier would change what that step finds under node_3.
			LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.034279f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_3.output_bullet(s)", (float c, float i, float t, float l, float castc, float casti) => DestroyType.Fade));
			yield break;
		}
		/// <summary>
		/// Sequencer with no inputs: it starts Pattern_26 with yellow and 150f, then Pattern_23,
		/// Pattern_24, Pattern_28 and Pattern_30 over about 24 s on one local board. Pattern_23
		/// gets node_1.output_enemylist as a plain string, the shape Pattern_17 uses for an output
		/// key, while Pattern_24 and Pattern_30 get a function returning the same key name, the
		/// shape used for inputs, so those two are linked to Pattern_23 through that key.
		/// </summary>
		private IEnumerator Pattern_20(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_26(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 1f, 0f), (float c, float i, float t, float l, float castc, float casti) => 150f));
			if (launchTime + 0.4549865f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.4549865f);
			}
			LevelScript.Player.StartCoroutine(this.Pattern_23(launchTime + 0.4549865f, blackboard, "node_1.output_enemylist"));
			if (launchTime + 1.25795f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.25795f);
			}
			// Pattern_24 starts 0.8029635 s after Pattern_23 (1.25795 - 0.4549865).
			LevelScript.Player.StartCoroutine(this.Pattern_24(launchTime + 1.25795f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemylist"));
			if (launchTime + 10.44225f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.44225f);
			}
			// Pattern_28 gets only the board and no key, starting 10.44225 s in.
			LevelScript.Player.StartCoroutine(this.Pattern_28(launchTime + 10.44225f, blackboard));
			if (launchTime + 24.07521f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 24.07521f);
			}
			// Pattern_30 reads node_1.output_enemylist as it stands at 24.07521 s, about 23.62 s
			// after Pattern_23 was started.
			LevelScript.Player.StartCoroutine(this.Pattern_30(launchTime + 24.07521f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemylist"));
			yield break;
		}
	}
}
