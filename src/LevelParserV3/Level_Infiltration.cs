/*
 * Scripts the Infiltration level as a tree of coroutines timed against the music clock. StartLevel
 * plays the clip and starts Pattern_0, a master timeline that launches sub-patterns at fixed
 * offsets. Each sub-pattern makes its own Blackboard, links its inputs and outputs to the parent's
 * board by key name, then starts children or enemy actions at offsets of its own. Each step waits
 * only while launchTime plus its offset is still ahead of Game.Music.Time, then hands that
 * scheduled mark, not the current time, to the child as its launchTime.
 */
using LevelParserV3;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
	public partial class Level_Infiltration : LevelScript
	{
		/// <summary>
		/// Names the clip that StartLevel passes to Game.Music.Play.
		/// </summary>
		protected override string ClipName
		{
			get
			{
				return "Infiltration.lvl";
			}
		}

		/// <summary>
		/// Starts the music before the first pattern, so the launchTime of 0 given to Pattern_0
		/// lines up with the clip's start on Game.Music.Time, the clock every wait below is
		/// measured against. The null outboard is fine here because Pattern_0 never reads its
		/// outboard parameter.
		/// </summary>
		protected override void StartLevel()
		{
			Game.Music.Play(this.ClipName);
			Player.StartCoroutine(this.Pattern_0(0f, null));
		}

		/// <summary>
		/// Master timeline of the level. It creates one Blackboard that every top-level pattern
		/// receives as its outboard. The offsets are absolute from launchTime and rise from step to
		/// step, so each check only waits for the gap since the previous step.
		/// </summary>
		private IEnumerator Pattern_0(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// This check-then-wait shape repeats before every launch. If the music is already past
			// the mark, for example after a slow frame, there is no wait and the child starts at
			// once. The child still gets the scheduled mark as its launchTime, so its own offsets
			// stay on the beat rather than drifting late.
			if (launchTime + 0.2376842f > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.2376842f);
			}
			// First wave. The two lambdas ignore their six float arguments and return a constant
			// colour and bullet type, which Pattern_1 stores on its own board and passes down to
			// the firing pattern.
			Player.StartCoroutine(this.Pattern_1(launchTime + 0.2376842f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new Color(0f, 1f, 0.38823533f), (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Smallest));
			if (launchTime + 1.25809f > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.25809f);
			}
			Player.StartCoroutine(this.Pattern_40(launchTime + 1.25809f, blackboard));
			if (launchTime + 13.04695f > Game.Music.Time)
			{
				yield return Wait(launchTime + 13.04695f);
			}
			// Second wave, built from the same Pattern_1 with a different colour and bullet type.
			// The first wave's enemies are destroyed at 0.2376842 + 13.85358 = 14.09126 (see
			// Pattern_3), so the two waves are on screen together for about 1.04 seconds.
			Player.StartCoroutine(this.Pattern_1(launchTime + 13.04695f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new Color(0.50980395f, 1f, 0f), (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.SmallRectangle));
			if (launchTime + 14.05412f > Game.Music.Time)
			{
				yield return Wait(launchTime + 14.05412f);
			}
			// Pattern_39 and Pattern_8 start about 16 ms apart, near the time the first wave is
			// removed.
			Player.StartCoroutine(this.Pattern_39(launchTime + 14.05412f, blackboard));
			if (launchTime + 14.0702f > Game.Music.Time)
			{
				yield return Wait(launchTime + 14.0702f);
			}
			Player.StartCoroutine(this.Pattern_8(launchTime + 14.0702f, blackboard));
			if (launchTime + 25.847f > Game.Music.Time)
			{
				yield return Wait(launchTime + 25.847f);
			}
			Player.StartCoroutine(this.Pattern_6(launchTime + 25.847f, blackboard));
			if (launchTime + 39.49107f > Game.Music.Time)
			{
				yield return Wait(launchTime + 39.49107f);
			}
			Player.StartCoroutine(this.Pattern_10(launchTime + 39.49107f, blackboard));
			if (launchTime + 64.79554f > Game.Music.Time)
			{
				yield return Wait(launchTime + 64.79554f);
			}
			Player.StartCoroutine(this.Pattern_13(launchTime + 64.79554f, blackboard));
			if (launchTime + 87.65189f > Game.Music.Time)
			{
				yield return Wait(launchTime + 87.65189f);
			}
			Player.StartCoroutine(this.Pattern_37(launchTime + 87.65189f, blackboard));
			if (launchTime + 90.39543f > Game.Music.Time)
			{
				yield return Wait(launchTime + 90.39543f);
			}
			Player.StartCoroutine(this.Pattern_20(launchTime + 90.39543f, blackboard));
			if (launchTime + 116.4645f > Game.Music.Time)
			{
				yield return Wait(launchTime + 116.4645f);
			}
			Player.StartCoroutine(this.Pattern_34(launchTime + 116.4645f, blackboard));
			if (launchTime + 139.6449f > Game.Music.Time)
			{
				yield return Wait(launchTime + 139.6449f);
			}
			Player.StartCoroutine(this.Pattern_43(launchTime + 139.6449f, blackboard));
			if (launchTime + 141.4656f > Game.Music.Time)
			{
				yield return Wait(launchTime + 141.4656f);
			}
			Player.StartCoroutine(this.Pattern_33(launchTime + 141.4656f, blackboard));
			if (launchTime + 142.062f > Game.Music.Time)
			{
				yield return Wait(launchTime + 142.062f);
			}
			Player.StartCoroutine(this.Pattern_31(launchTime + 142.062f, blackboard));
			if (launchTime + 154.69f > Game.Music.Time)
			{
				yield return Wait(launchTime + 154.69f);
			}
			// The next two launches share the mark 154.69 and differ only in the sign of the first
			// input (1 here, -1 below). The other two inputs are 1 and 3 in both.
			Player.StartCoroutine(this.Pattern_44(launchTime + 154.69f, blackboard, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => 3f));
			// The first launch has already waited for this same mark, so this check normally finds
			// the music past it and goes straight on.
			if (launchTime + 154.69f > Game.Music.Time)
			{
				yield return Wait(launchTime + 154.69f);
			}
			Player.StartCoroutine(this.Pattern_44(launchTime + 154.69f, blackboard, (float c, float i, float t, float l, float castc, float casti) => -1f, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => 3f));
			if (launchTime + 154.8603f > Game.Music.Time)
			{
				yield return Wait(launchTime + 154.8603f);
			}
			// Pattern_50 and Pattern_47 follow about 0.17 s after the Pattern_44 pair and about 6
			// ms apart from each other.
			Player.StartCoroutine(this.Pattern_50(launchTime + 154.8603f, blackboard));
			if (launchTime + 154.8659f > Game.Music.Time)
			{
				yield return Wait(launchTime + 154.8659f);
			}
			Player.StartCoroutine(this.Pattern_47(launchTime + 154.8659f, blackboard));
			if (launchTime + 180.4621f > Game.Music.Time)
			{
				yield return Wait(launchTime + 180.4621f);
			}
			// Pattern_31 runs a second time here, about 38.4 s after its first launch at 142.062,
			// with its own launchTime. The coroutine then ends, while every pattern it started
			// keeps running on Player.
			Player.StartCoroutine(this.Pattern_31(launchTime + 180.4621f, blackboard));
			yield break;
		}

		/// <summary>
		/// One wave: it spawns a trio of enemies through Pattern_2 and then makes them fire through
		/// Pattern_4. The colour and bullet type come in as InputFuncs and are bound into this
		/// coroutine's own Blackboard under node_1 and node_2 keys.
		/// </summary>
		private IEnumerator Pattern_1(float launchTime, Blackboard outboard, InputFunc color_input, InputFunc bullettype_input)
		{
			Blackboard blackboard = new Blackboard();
			// Binds the parent's colour input to a key on the new board. The value is read into a
			// local right away and kept current by the change subscription below, so later writes
			// to that key reach the local too.
			SubscribeInput(outboard, blackboard, color_input, "node_1.output_patterninput");
			object color = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
			{
				color = o;
			});
			SubscribeInput(outboard, blackboard, bullettype_input, "node_2.output_patterninput");
			object bullettype = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
			{
				bullettype = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Pattern_2 publishes the enemies it creates under "node_0.output_enemies" on this
			// board. Because it starts before Pattern_4, that key is in place by the time the
			// firing pattern looks it up.
			Player.StartCoroutine(this.Pattern_2(launchTime, blackboard, "node_0.output_enemies"));
			// The first enemy tween in Pattern_3 starts at 0.05211991 and carries a trailing value
			// of 0.9769115, which sums to about 1.0290. That is just under this 1.031948 delay
			// before firing begins.
			if (launchTime + 1.031948f > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.031948f);
			}
			// The lambdas return key names on this board, not values. The bullet type is named as
			// "node_2.output_patterninput" and the colour as "node_1.output_patterninput",
			// matching where this coroutine stored them. The enemies are named as the key
			// Pattern_2 publishes to.
			Player.StartCoroutine(this.Pattern_4(launchTime + 1.031948f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemies"));
			yield break;
		}

		/// <summary>
		/// Builds three enemies, one through each Pattern_3 call, and gathers them into one list.
		/// That list is exposed on the parent's board under the key passed as enemies_output.
		/// </summary>
		private IEnumerator Pattern_2(float launchTime, Blackboard outboard, string enemies_output)
		{
			Blackboard blackboard = new Blackboard();
			// The list key "node_4.output_value" is linked to the parent's enemies_output key
			// before the list is set up. Changes to it are also mirrored into a local through the
			// subscription that follows.
			SubscribeOutput(outboard, blackboard, enemies_output, "node_4.output_value");
			object enemies;
			blackboard.SubscribeForChanges("node_4.output_value", delegate(Blackboard b, object o)
			{
				enemies = o;
			});
			// Combines the three per-enemy keys node_0, node_1 and node_2 "output_enemy" into
			// "node_4.output_value". The five null slots leave the remaining list inputs empty.
			SubscribeListVariable(blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy", (float c, float i, float t, float l, float castc, float casti) => "node_1.output_enemy", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_enemy", (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_4.output_value");
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Centre enemy, sent to (0, 200). Its count input is toint(d, 3f) while the two side
			// enemies use a count of 1. Each Pattern_3 call writes its enemy into the key named by
			// the last argument, which the list above already watches.
			Player.StartCoroutine(this.Pattern_3(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => toint(d, 3f), (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 200f), "node_0.output_enemy"));
			// The offsets 2.026558E-06 and 1.108646E-05 are microseconds apart, so all three
			// enemies appear in the same frame. They keep a fixed start order of centre, left,
			// right.
			if (launchTime + 2.026558E-06f > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.026558E-06f);
			}
			// Left enemy at (-200 * ar, 170). The right one below uses the same x with the sign
			// flipped, which mirrors the pair about x = 0.
			Player.StartCoroutine(this.Pattern_3(launchTime + 2.026558E-06f, blackboard, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => new Vector2(-200f * ar, 170f), "node_1.output_enemy"));
			if (launchTime + 1.108646E-05f > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.108646E-05f);
			}
			Player.StartCoroutine(this.Pattern_3(launchTime + 1.108646E-05f, blackboard, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => new Vector2(200f * ar, 170f), "node_2.output_enemy"));
			yield break;
		}

		/// <summary>
		/// Full lifetime of one enemy. It is created at (0, 337), tweened in to the given position,
		/// tweened to (0, 300) after about 11.5 s, then destroyed 13.85358 s after launch. The
		/// enemy travels through this board under "node_0.output_enemy(ies)".
		/// </summary>
		private IEnumerator Pattern_3(float launchTime, Blackboard outboard, InputFunc count_input, InputFunc position_input, string enemy_output)
		{
			Blackboard blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, count_input, "node_2.output_patterninput");
			object count = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
			{
				count = o;
			});
			SubscribeInput(outboard, blackboard, position_input, "node_3.output_patterninput");
			object position = blackboard.GetValue("node_3.output_patterninput");
			blackboard.SubscribeForChanges("node_3.output_patterninput", delegate(Blackboard b, object o)
			{
				position = o;
			});
			// Links the enemy key to the parent's enemy_output key before the enemy is created.
			// The parent's list is therefore already wired when CreateEnemy writes the new enemy.
			SubscribeOutput(outboard, blackboard, enemy_output, "node_0.output_enemy(ies)");
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Creates an Enemy10 with 3000 health of HealthType.Normal at (0, 337), with a count
			// taken from the key "node_2.output_patterninput", and a 6 in the ninth input slot.
			// The three null slots are passed unset.
			Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => EnemyImage.Enemy10, (float c, float i, float t, float l, float castc, float casti) => 3000f, (float c, float i, float t, float l, float castc, float casti) => HealthType.Normal, (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 337f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 6f, (float c, float i, float t, float l, float castc, float casti) => null, "node_0.output_enemy(ies)"));
			if (launchTime + 0.05211991f > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.05211991f);
			}
			// Starts 0.05211991 s after creation so the enemy exists before it is moved. It moves
			// with MoveType.Absolute to the position stored under node_3 and uses easeOutBack. The
			// 1 in the fourth input slot is set here, while the second tween below leaves that
			// slot null.
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.05211991f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => "node_3.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 1f, (float c, float i, float t, float l, float castc, float casti) => MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) => iTween.EaseType.easeOutBack, "node_1.output_enemy(ies)", 0.9769115f));
			if (launchTime + 11.51153f > Game.Music.Time)
			{
				yield return Wait(launchTime + 11.51153f);
			}
			// Moves the enemy with MoveType.Absolute to (0, 300), 11.51153 s after launch, with
			// easeInBack. The destroy call 2.34205 s later ends its life.
			Player.StartCoroutine(TweenEnemy.Act(launchTime + 11.51153f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 300f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => MoveType.Absolute, (float c, float i, float t, float l, float castc, float casti) => iTween.EaseType.easeInBack, "node_6.output_enemy(ies)", 2.300087f));
			if (launchTime + 13.85358f > Game.Music.Time)
			{
				yield return Wait(launchTime + 13.85358f);
			}
			// DestroyType.Immediate is applied 13.85358 s after launch. Pattern_4's last volley is
			// started 1.031948 + 12.61079 = 13.64274 s after the wave's launch, so every volley is
			// started before this removal.
			Player.StartCoroutine(DestroyEnemy.Act(launchTime + 13.85358f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_enemy(ies)", (float c, float i, float t, float l, float castc, float casti) => DestroyType.Immediate));
			yield break;
		}

		/// <summary>
		/// Fires twenty-four volleys through Pattern_5 at irregular offsets over about 12.6 s. It
		/// binds the bullet type, colour and enemies into its own board under node_0, node_1 and
		/// node_2, and hands those three key names down to every volley.
		/// </summary>
		private IEnumerator Pattern_4(float launchTime, Blackboard outboard, InputFunc bullettype_input, InputFunc color_input, InputFunc enemies_input)
		{
			Blackboard blackboard = new Blackboard();
			SubscribeInput(outboard, blackboard, bullettype_input, "node_0.output_patterninput");
			object bullettype = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
			{
				bullettype = o;
			});
			SubscribeInput(outboard, blackboard, color_input, "node_1.output_patterninput");
			object color = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
			{
				color = o;
			});
			// The enemies input resolves through the parent's board, so it reaches the list that
			// Pattern_2 published there. It is bound last, after bullet type and colour, and
			// before any volley starts.
			SubscribeInput(outboard, blackboard, enemies_input, "node_2.output_patterninput");
			object enemies = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
			{
				enemies = o;
			});
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Every volley receives the same three key names in the order colour (node_1), bullet
			// type (node_0), enemies (node_2). So all twenty-four volleys read from the same board
			// entries rather than from copies.
			Player.StartCoroutine(this.Pattern_5(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			// Volleys mostly come about 0.6 s apart. The gaps tighten to about 0.21 s at 3.023381
			// to 3.229562, 0.19 s at 6.227431 to 6.417117, and 0.21 s at 9.414989 to 9.625293.
			if (launchTime + 0.6151896f > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.6151896f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 0.6151896f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 1.246103f > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.246103f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 1.246103f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 1.815162f > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.815162f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 1.815162f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 2.41721f > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.41721f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 2.41721f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 3.023381f > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.023381f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 3.023381f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			// Close follow-up to the volley at 3.023381, only 0.206181 s later. The same short
			// step recurs at 6.417117 and 9.625293.
			if (launchTime + 3.229562f > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.229562f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 3.229562f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 3.815116f > Game.Music.Time)
			{
				yield return Wait(launchTime + 3.815116f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 3.815116f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 4.437781f > Game.Music.Time)
			{
				yield return Wait(launchTime + 4.437781f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 4.437781f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 5.010966f > Game.Music.Time)
			{
				yield return Wait(launchTime + 5.010966f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 5.010966f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 5.600642f > Game.Music.Time)
			{
				yield return Wait(launchTime + 5.600642f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 5.600642f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 6.227431f > Game.Music.Time)
			{
				yield return Wait(launchTime + 6.227431f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 6.227431f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 6.417117f > Game.Music.Time)
			{
				yield return Wait(launchTime + 6.417117f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 6.417117f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 7.035661f > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.035661f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 7.035661f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 7.633586f > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.633586f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 7.633586f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 8.219138f > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.219138f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 8.219138f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 8.81294f > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.81294f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 8.81294f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 9.414989f > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.414989f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 9.414989f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 9.625293f > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.625293f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 9.625293f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			// Back to the usual spacing after the third short gap, about 0.58 s after the volley
			// at 9.625293.
			if (launchTime + 10.20672f > Game.Music.Time)
			{
				yield return Wait(launchTime + 10.20672f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 10.20672f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 10.80052f > Game.Music.Time)
			{
				yield return Wait(launchTime + 10.80052f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 10.80052f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 11.39845f > Game.Music.Time)
			{
				yield return Wait(launchTime + 11.39845f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 11.39845f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 12.01287f > Game.Music.Time)
			{
				yield return Wait(launchTime + 12.01287f);
			}
			Player.StartCoroutine(this.Pattern_5(launchTime + 12.01287f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 12.61079f > Game.Music.Time)
			{
				yield return Wait(launchTime + 12.61079f);
			}
			// Final volley, 12.61079 s after this pattern's launch. The coroutine then ends, while
			// the volleys it started run on Player.
			Player.StartCoroutine(this.Pattern_5(launchTime + 12.61079f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_1.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			yield break;
		}
	}
}
