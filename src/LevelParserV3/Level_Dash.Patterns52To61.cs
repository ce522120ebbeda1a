/*
 * Schedules a block of the level's bullet patterns against the music clock as Unity coroutines.
 * Every Pattern_ method makes a fresh Blackboard and waits until Game.Music.Time reaches each
 * offset from its launchTime. At each offset it calls Player.StartCoroutine, either for a bullet
 * or background action or for another Pattern_ method, which gets the new blackboard as its
 * outboard. Pattern_56 starts Pattern_61 and Pattern_57, which fan out through Pattern_58 and
 * Pattern_60 down to Pattern_59; Pattern_53 drives Pattern_54 and Pattern_55 the same way.
 * Parameterised patterns bind InputFunc delegates with SubscribeInput and keep local copies that
 * change-subscriptions refresh, so bullet delegates evaluated later read current values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
	public partial class Level_Dash : LevelScript
	{
		/// <summary>
		/// Fires one Cartesian bullet action and then, about 3.4 ms later, a background colour
		/// change; outboard is not read here.
		/// </summary>
		private IEnumerator Pattern_52(float launchTime, Blackboard outboard)
		{
			// Each call gets its own blackboard, so the keys written by the two actions below
			// never collide with those of another Pattern_52 run.
			Blackboard blackboard = new Blackboard();
			// The wait is skipped when the music is already past launchTime, so a late start fires
			// the action at once instead of stalling a frame.
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// Every slot is a delegate taking the same six floats (c, i, t, l, castc, casti), so
			// CreateBulletCartesian.Act can evaluate it per bullet. Here none of them reads those
			// arguments. The fixed vectors (0, 96) and (0, -162), the Stretched type and the
			// colour are constant. Only the rndf(-340, 340) * ar term and the d + toint(d, 3f)
			// term can vary between evaluations.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return new Vector2(0f, 96f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return d + toint(d, 3f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Vector2(rndf(-340f, 340f) * ar, 0f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Stretched; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Vector2(0f, -162f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.5529412f, 0f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, "node_0.output_bullet(s)"));
			// Time checks use absolute targets (launchTime + offset) rather than accumulated
			// waits, so drift in one wait does not push later steps back.
			if(launchTime + 0.003448487f > Game.Music.Time)
				yield return Wait(launchTime + 0.003448487f);

			// The colour is given as 0–1 float channels, and the final float literal is passed
			// through to BackgroundColor.Act unchanged.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.003448487f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(0.20784314f, 0.12156863f, 0.039215688f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, 0.4099731f));
		}

		/// <summary>
		/// Starts Pattern_54 seven times at offsets of roughly 1.56–1.58 s apart, all sharing this
		/// call's blackboard as their outboard.
		/// </summary>
		private IEnumerator Pattern_53(float launchTime, Blackboard outboard)
		{
			// Nothing here writes to this blackboard; it exists only to be handed to the
			// Pattern_54 children.
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// StartCoroutine does not wait for the child, so this loop keeps scheduling while
			// earlier Pattern_54 runs are still in progress.
			Player.StartCoroutine(Pattern_54(launchTime, blackboard));
			// Worked case: with launchTime 10 and music time 12, the offsets 0 and 1.563674 are
			// both past. The first two children therefore start in the same frame, each still with
			// its scheduled launchTime. The third waits until 13.139434.
			if(launchTime + 1.563674f > Game.Music.Time)
				yield return Wait(launchTime + 1.563674f);

			Player.StartCoroutine(Pattern_54(launchTime + 1.563674f, blackboard));
			if(launchTime + 3.139434f > Game.Music.Time)
				yield return Wait(launchTime + 3.139434f);

			Player.StartCoroutine(Pattern_54(launchTime + 3.139434f, blackboard));
			if(launchTime + 4.701171f > Game.Music.Time)
				yield return Wait(launchTime + 4.701171f);

			Player.StartCoroutine(Pattern_54(launchTime + 4.701171f, blackboard));
			if(launchTime + 6.283905f > Game.Music.Time)
				yield return Wait(launchTime + 6.283905f);

			Player.StartCoroutine(Pattern_54(launchTime + 6.283905f, blackboard));
			if(launchTime + 7.845627f > Game.Music.Time)
				yield return Wait(launchTime + 7.845627f);

			Player.StartCoroutine(Pattern_54(launchTime + 7.845627f, blackboard));
			if(launchTime + 9.407331f > Game.Music.Time)
				yield return Wait(launchTime + 9.407331f);

			Player.StartCoroutine(Pattern_54(launchTime + 9.407331f, blackboard));
		}

		/// <summary>
		/// Launches two mirrored pairs of Pattern_55, one pair at launchTime and one about 0.4 s
		/// later. Each pair uses flipx 1 and -1 with the same flipvariants 3 and flipy 1.
		/// </summary>
		private IEnumerator Pattern_54(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The three delegates fill flipvariants, flipy and flipx in that order; they return
			// boxed floats, which Pattern_55 later unboxes with (float) casts.
			Player.StartCoroutine(Pattern_55(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The same target time as the call above, so this wait is skipped once the first one
			// has run and both halves of the pair start in the same frame.
			Player.StartCoroutine(Pattern_55(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// The second pair is 0.3992157 s after launchTime; its own repeated check works the
			// same way as the first pair's.
			if(launchTime + 0.3992157f > Game.Music.Time)
				yield return Wait(launchTime + 0.3992157f);

			Player.StartCoroutine(Pattern_55(launchTime + 0.3992157f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if(launchTime + 0.3992157f > Game.Music.Time)
				yield return Wait(launchTime + 0.3992157f);

			Player.StartCoroutine(Pattern_55(launchTime + 0.3992157f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return -1f; }));
		}

		/// <summary>
		/// Spawns one polar ring of Large bullets after a short background colour pulse. flipx
		/// mirrors the spawn point left or right. The ring's base angle is picked once per call.
		/// </summary>
		private IEnumerator Pattern_55(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			Blackboard blackboard = new Blackboard();
			// Input binding happens before the wait, so the locals below hold values from the
			// moment the coroutine is first started.
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			// The initial read seeds the local; without it the bullet delegates would see null
			// until the first change notification arrived.
			object flipvariants = blackboard.GetValue("node_0.output_patterninput");
			// The lambda writes to the captured local, so any later change under this key is seen
			// by every delegate that closes over flipvariants.
			blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => { flipvariants = o; });
			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			object flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (Blackboard b, object o) => { flipy = o; });
			// flipx is bound to node_3, not node_2, because node_2 holds the random angle set
			// below.
			SubscribeInput(outboard, blackboard, flipx_input, "node_3.output_patterninput");
			object flipx = blackboard.GetValue("node_3.output_patterninput");
			blackboard.SubscribeForChanges("node_3.output_patterninput", (Blackboard b, object o) => { flipx = o; });
			// Both bounds go through blackboard.GetValue with constant delegates and are cast to
			// float, giving a range of 0 to 180. Unity's float Random.Range includes both ends.
			// Each Pattern_55 call rolls its own value, so the two halves of a mirrored pair from
			// Pattern_54 do not share a rotation.
			var angle = UnityEngine.Random.Range((float)blackboard.GetValue(delegate (float c, float i, float t, float l, float castc, float casti) { return 0f; }), (float)blackboard.GetValue(delegate (float c, float i, float t, float l, float castc, float casti) { return 180f; }));
			// The value is stored on this pattern's blackboard, but the direction delegate below
			// reads the captured local angle, not this key.
			blackboard.SetValue("node_2.output_value", angle);
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The background change comes first; the bullets follow about 10 ms later.
			Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(0.0627451f, 0.15686275f, 0.2509804f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2665558f));
			if(launchTime + 0.009994507f > Game.Music.Time)
				yield return Wait(launchTime + 0.009994507f);

			// The spawn point is (-93 * flipx, 101): flipx 1 gives (-93, 101) and -1 gives (93,
			// 101). The direction is 360 / c * i + angle. If c is 3, the indices 0, 1, 2 give 0,
			// 120 and 240 degrees, so with angle 45 the bullets head at 45, 165 and 285. Casting
			// flipx or angle with (float) throws InvalidCastException if the stored object is not
			// a boxed float.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.009994507f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return new Vector2(-93f * (float)flipx, 101f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f * (float)d - 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Large; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return BulletSpace.Absolute; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 360f / c * i + (float)angle; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 150f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334f, 0.5254902f, 1f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, "node_6.output_bullet(s)"));
		}

		/// <summary>
		/// Schedules three sections on one shared blackboard: Pattern_61 at launchTime, Pattern_57
		/// about 14 ms later and Pattern_63 at 6.651413 s.
		/// </summary>
		private IEnumerator Pattern_56(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// Pattern_61 and Pattern_57 overlap in time, because neither call waits for the other
			// to finish.
			Player.StartCoroutine(Pattern_61(launchTime, blackboard));
			if(launchTime + 0.01377869f > Game.Music.Time)
				yield return Wait(launchTime + 0.01377869f);

			Player.StartCoroutine(Pattern_57(launchTime + 0.01377869f, blackboard));
			if(launchTime + 6.651413f > Game.Music.Time)
				yield return Wait(launchTime + 6.651413f);

			Player.StartCoroutine(Pattern_63(launchTime + 6.651413f, blackboard));
		}

		/// <summary>
		/// Runs four Pattern_58 bursts at about 1.57 s spacing, then a run of Pattern_60 bursts on
		/// the same spacing. Pattern_65 is started in some of the gaps between them.
		/// </summary>
		private IEnumerator Pattern_57(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The offsets are absolute from launchTime. Changing one of them moves only that step;
			// it does not shift the ones after it.
			Player.StartCoroutine(Pattern_58(launchTime, blackboard));
			if(launchTime + 1.565827f > Game.Music.Time)
				yield return Wait(launchTime + 1.565827f);

			Player.StartCoroutine(Pattern_58(launchTime + 1.565827f, blackboard));
			if(launchTime + 3.142822f > Game.Music.Time)
				yield return Wait(launchTime + 3.142822f);

			Player.StartCoroutine(Pattern_58(launchTime + 3.142822f, blackboard));
			if(launchTime + 4.703094f > Game.Music.Time)
				yield return Wait(launchTime + 4.703094f);

			Player.StartCoroutine(Pattern_58(launchTime + 4.703094f, blackboard));
			if(launchTime + 6.285538f > Game.Music.Time)
				yield return Wait(launchTime + 6.285538f);

			// From 6.285538 s on, Pattern_60 replaces Pattern_58, keeping roughly the same 1.57 s
			// stride.
			Player.StartCoroutine(Pattern_60(launchTime + 6.285538f, blackboard));
			if(launchTime + 7.836075f > Game.Music.Time)
				yield return Wait(launchTime + 7.836075f);

			Player.StartCoroutine(Pattern_60(launchTime + 7.836075f, blackboard));
			if(launchTime + 9.414307f > Game.Music.Time)
				yield return Wait(launchTime + 9.414307f);

			Player.StartCoroutine(Pattern_60(launchTime + 9.414307f, blackboard));
			if(launchTime + 10.98111f > Game.Music.Time)
				yield return Wait(launchTime + 10.98111f);

			Player.StartCoroutine(Pattern_60(launchTime + 10.98111f, blackboard));
			if(launchTime + 12.54509f > Game.Music.Time)
				yield return Wait(launchTime + 12.54509f);

			Player.StartCoroutine(Pattern_60(launchTime + 12.54509f, blackboard));
			if(launchTime + 14.12912f > Game.Music.Time)
				yield return Wait(launchTime + 14.12912f);

			Player.StartCoroutine(Pattern_60(launchTime + 14.12912f, blackboard));
			if(launchTime + 15.68732f > Game.Music.Time)
				yield return Wait(launchTime + 15.68732f);

			Player.StartCoroutine(Pattern_60(launchTime + 15.68732f, blackboard));
			if(launchTime + 16.46637f > Game.Music.Time)
				yield return Wait(launchTime + 16.46637f);

			// 16.46637 falls between the Pattern_60 steps at 15.68732 and 17.25713, so Pattern_65
			// is slotted into the middle of that gap.
			Player.StartCoroutine(Pattern_65(launchTime + 16.46637f, blackboard));
			if(launchTime + 17.25713f > Game.Music.Time)
				yield return Wait(launchTime + 17.25713f);

			Player.StartCoroutine(Pattern_60(launchTime + 17.25713f, blackboard));
			if(launchTime + 18.83769f > Game.Music.Time)
				yield return Wait(launchTime + 18.83769f);

			Player.StartCoroutine(Pattern_60(launchTime + 18.83769f, blackboard));
			if(launchTime + 20.41321f > Game.Music.Time)
				yield return Wait(launchTime + 20.41321f);

			Player.StartCoroutine(Pattern_60(launchTime + 20.41321f, blackboard));
			if(launchTime + 21.97385f > Game.Music.Time)
				yield return Wait(launchTime + 21.97385f);

			Player.StartCoroutine(Pattern_60(launchTime + 21.97385f, blackboard));
			if(launchTime + 22.75806f > Game.Music.Time)
				yield return Wait(launchTime + 22.75806f);

			// Two Pattern_65 starts about 0.8 s apart close the sequence, with no Pattern_60 after
			// them.
			Player.StartCoroutine(Pattern_65(launchTime + 22.75806f, blackboard));
			if(launchTime + 23.56656f > Game.Music.Time)
				yield return Wait(launchTime + 23.56656f);

			Player.StartCoroutine(Pattern_65(launchTime + 23.56656f, blackboard));
		}

		/// <summary>
		/// One burst of eight Pattern_59 shots. The first is red with count 15, and the remaining
		/// seven are orange with count 3, spaced about 0.17–0.22 s apart.
		/// </summary>
		private IEnumerator Pattern_58(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// Count 15 against 3 makes this first shot five times as large as the rest for the
			// same divisor inside Pattern_59.
			Player.StartCoroutine(Pattern_59(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 15f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0f, 0f); }));
			if(launchTime + 0.1734619f > Game.Music.Time)
				yield return Wait(launchTime + 0.1734619f);

			// The later shots share the same inputs, so only their offsets tell them apart.
			Player.StartCoroutine(Pattern_59(launchTime + 0.1734619f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.3635559f > Game.Music.Time)
				yield return Wait(launchTime + 0.3635559f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.3635559f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.581665f > Game.Music.Time)
				yield return Wait(launchTime + 0.581665f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.581665f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.7718048f > Game.Music.Time)
				yield return Wait(launchTime + 0.7718048f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.7718048f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.9618835f > Game.Music.Time)
				yield return Wait(launchTime + 0.9618835f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.9618835f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 1.185639f > Game.Music.Time)
				yield return Wait(launchTime + 1.185639f);

			Player.StartCoroutine(Pattern_59(launchTime + 1.185639f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 1.381363f > Game.Music.Time)
				yield return Wait(launchTime + 1.381363f);

			Player.StartCoroutine(Pattern_59(launchTime + 1.381363f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
		}

		/// <summary>
		/// Fires one polar volley aimed relative to the caster-to-player line. The volley size
		/// scales with the count input, and the direction and speed use rndf spreads.
		/// </summary>
		private IEnumerator Pattern_59(float launchTime, Blackboard outboard, InputFunc count_input, InputFunc color_input)
		{
			Blackboard blackboard = new Blackboard();
			// count and color are bound and seeded the same way as the inputs in Pattern_55, so
			// later changes reach the delegates through the captured locals.
			SubscribeInput(outboard, blackboard, count_input, "node_0.output_patterninput");
			object count = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) => { count = o; });
			SubscribeInput(outboard, blackboard, color_input, "node_1.output_patterninput");
			object color = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", (Blackboard b, object o) => { color = o; });
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The amount is count / (3 - d / 2), so count 15 yields five times the value of count
			// 3 at the same divisor. The angle comes from rndf(-30, 30) and the speed from
			// rndf(150, 250), both evaluated by the action rather than fixed here. The cast of
			// count unboxes a float; the Pattern_58 and Pattern_60 callers pass 15f or 3f.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return new Vector2(0f, 124f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return (float)count / (3f - (float)d / 2f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.LongSharp; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return BulletSpace.CasterToPlayer; }, delegate (float c, float i, float t, float l, float castc, float casti) { return rndf(-30f, 30f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return rndf(150f, 250f); }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, delegate (float c, float i, float t, float l, float castc, float casti) { return null; }, "node_3.output_bullet(s)"));
		}

		/// <summary>
		/// The same shape as Pattern_58, with slightly different spacing. There is a longer gap
		/// between the fifth and sixth shots (0.7814942 to 1.168853 s), and there are seven shots
		/// instead of eight.
		/// </summary>
		private IEnumerator Pattern_60(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The opening shot is again the red count-15 one; the following shots are orange with
			// count 3.
			Player.StartCoroutine(Pattern_59(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 15f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0f, 0f); }));
			if(launchTime + 0.1846161f > Game.Music.Time)
				yield return Wait(launchTime + 0.1846161f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.1846161f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.379715f > Game.Music.Time)
				yield return Wait(launchTime + 0.379715f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.379715f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.5748444f > Game.Music.Time)
				yield return Wait(launchTime + 0.5748444f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.5748444f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 0.7814942f > Game.Music.Time)
				yield return Wait(launchTime + 0.7814942f);

			Player.StartCoroutine(Pattern_59(launchTime + 0.7814942f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			// The roughly 0.39 s jump here is about twice the usual step, which leaves one beat
			// empty in this burst.
			if(launchTime + 1.168853f > Game.Music.Time)
				yield return Wait(launchTime + 1.168853f);

			Player.StartCoroutine(Pattern_59(launchTime + 1.168853f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
			if(launchTime + 1.363968f > Game.Music.Time)
				yield return Wait(launchTime + 1.363968f);

			Player.StartCoroutine(Pattern_59(launchTime + 1.363968f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 0.43137255f, 0f); }));
		}

		/// <summary>
		/// Starts four mirrored pairs of Pattern_62 about 1.57 s apart. Each pair is flipx 1 then
		/// -1 at the same target time, following the layout of Pattern_54.
		/// </summary>
		private IEnumerator Pattern_61(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			// The inputs are flipvariants 3, flipy 1 and flipx 1 in that order; the next call
			// differs only in flipx.
			Player.StartCoroutine(Pattern_62(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if(launchTime > Game.Music.Time)
				yield return Wait(launchTime);

			Player.StartCoroutine(Pattern_62(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// After the first wait at a given offset, the repeated check on the same offset is
			// already met, so both halves of the pair start in one frame.
			if(launchTime + 1.570907f > Game.Music.Time)
				yield return Wait(launchTime + 1.570907f);

			Player.StartCoroutine(Pattern_62(launchTime + 1.570907f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if(launchTime + 1.570907f > Game.Music.Time)
				yield return Wait(launchTime + 1.570907f);

			Player.StartCoroutine(Pattern_62(launchTime + 1.570907f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if(launchTime + 3.149261f > Game.Music.Time)
				yield return Wait(launchTime + 3.149261f);

			Player.StartCoroutine(Pattern_62(launchTime + 3.149261f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if(launchTime + 3.149261f > Game.Music.Time)
				yield return Wait(launchTime + 3.149261f);

			Player.StartCoroutine(Pattern_62(launchTime + 3.149261f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if(launchTime + 4.710845f > Game.Music.Time)
				yield return Wait(launchTime + 4.710845f);

			// The last pair, at 4.710845 s, ends this pattern's scheduling. Its children keep
			// running after this coroutine returns.
			Player.StartCoroutine(Pattern_62(launchTime + 4.710845f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if(launchTime + 4.710845f > Game.Music.Time)
				yield return Wait(launchTime + 4.710845f);

			Player.StartCoroutine(Pattern_62(launchTime + 4.710845f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti) { return 3f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return 1f; }, delegate (float c, float i, float t, float l, float castc, float casti) { return -1f; }));
		}
	}
}
