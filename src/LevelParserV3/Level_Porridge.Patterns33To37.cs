/*
 * Schedules bullet-spawning coroutines against the music clock in two independent chains:
 * Pattern_33 fires Pattern_34 many times, and Pattern_37 drives Pattern_35, which drives
 * Pattern_36. Each method builds its own Blackboard, waits until the music reaches an absolute
 * time, and starts its children on Player instead of yielding to them, so children run alongside
 * their parent. Results move upward only through matching string keys. CreateBulletPolar writes
 * node_4.output_bullet(s) in Pattern_36, and SubscribeOutput ties that key to a key the parent
 * names. Pattern_35 gathers four such keys into one value, and Pattern_37 gathers four volleys
 * into a list that SetBulletPolar acts on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace LevelParserV3
{
	public partial class Level_Porridge : LevelScript
	{
		#region Pattern 33
		/// <summary>
		/// Fires Pattern_34 at 32 fixed offsets after launchTime, in ascending order from 0 to
		/// 12.85417 seconds. Each child gets its absolute start time rather than the current clock,
		/// so a late frame does not shift the shape of the sequence.
		/// </summary>
		private IEnumerator Pattern_33(float launchTime, Blackboard outboard)
		{
			// One board is shared by all 32 children started below; Pattern_34 builds its own
			// board and writes its bullet to that one.
			Blackboard blackboard = new Blackboard();

			// Wait is given an absolute music time. The guard skips it once that time has passed,
			// so a coroutine that starts late fires every overdue launch in the same frame, in
			// order, without yielding.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// StartCoroutine on Player detaches the child, so this loop keeps its own schedule
			// instead of waiting for the child to finish.
			Player.StartCoroutine(Pattern_34(launchTime, blackboard));

			// Every later step repeats the same guard-then-launch idiom with a larger offset. The
			// offsets must stay ascending, because each wait can only move forward in time. An
			// offset smaller than the one before it would not wait and would fire straight away.
			if (launchTime + 0.8566024f > Game.Music.Time) yield return Wait(launchTime + 0.8566024f);
			Player.StartCoroutine(Pattern_34(launchTime + 0.8566024f, blackboard));

			if (launchTime + 1.056385f > Game.Music.Time) yield return Wait(launchTime + 1.056385f);
			Player.StartCoroutine(Pattern_34(launchTime + 1.056385f, blackboard));

			if (launchTime + 1.701301f > Game.Music.Time) yield return Wait(launchTime + 1.701301f);
			Player.StartCoroutine(Pattern_34(launchTime + 1.701301f, blackboard));

			if (launchTime + 2.567027f > Game.Music.Time) yield return Wait(launchTime + 2.567027f);
			Player.StartCoroutine(Pattern_34(launchTime + 2.567027f, blackboard));

			if (launchTime + 2.770316f > Game.Music.Time) yield return Wait(launchTime + 2.770316f);
			Player.StartCoroutine(Pattern_34(launchTime + 2.770316f, blackboard));

			if (launchTime + 3.425742f > Game.Music.Time) yield return Wait(launchTime + 3.425742f);
			Player.StartCoroutine(Pattern_34(launchTime + 3.425742f, blackboard));

			if (launchTime + 4.270457f > Game.Music.Time) yield return Wait(launchTime + 4.270457f);
			Player.StartCoroutine(Pattern_34(launchTime + 4.270457f, blackboard));

			if (launchTime + 4.393128f > Game.Music.Time) yield return Wait(launchTime + 4.393128f);
			// The offsets 4.270457, 4.393128, 4.5053 and 4.620959 lie roughly 0.11 to 0.12 seconds
			// apart. The same tight run recurs near 6.0 to 6.3 and 11.25 to 11.57.
			Player.StartCoroutine(Pattern_34(launchTime + 4.393128f, blackboard));

			if (launchTime + 4.5053f > Game.Music.Time) yield return Wait(launchTime + 4.5053f);
			Player.StartCoroutine(Pattern_34(launchTime + 4.5053f, blackboard));

			if (launchTime + 4.620959f > Game.Music.Time) yield return Wait(launchTime + 4.620959f);
			Player.StartCoroutine(Pattern_34(launchTime + 4.620959f, blackboard));

			if (launchTime + 5.13271f > Game.Music.Time) yield return Wait(launchTime + 5.13271f);
			Player.StartCoroutine(Pattern_34(launchTime + 5.13271f, blackboard));

			if (launchTime + 5.784635f > Game.Music.Time) yield return Wait(launchTime + 5.784635f);
			Player.StartCoroutine(Pattern_34(launchTime + 5.784635f, blackboard));

			if (launchTime + 5.994929f > Game.Music.Time) yield return Wait(launchTime + 5.994929f);
			Player.StartCoroutine(Pattern_34(launchTime + 5.994929f, blackboard));

			if (launchTime + 6.096573f > Game.Music.Time) yield return Wait(launchTime + 6.096573f);
			Player.StartCoroutine(Pattern_34(launchTime + 6.096573f, blackboard));

			if (launchTime + 6.208728f > Game.Music.Time) yield return Wait(launchTime + 6.208728f);
			Player.StartCoroutine(Pattern_34(launchTime + 6.208728f, blackboard));

			if (launchTime + 6.324374f > Game.Music.Time) yield return Wait(launchTime + 6.324374f);
			Player.StartCoroutine(Pattern_34(launchTime + 6.324374f, blackboard));

			if (launchTime + 6.850158f > Game.Music.Time) yield return Wait(launchTime + 6.850158f);
			Player.StartCoroutine(Pattern_34(launchTime + 6.850158f, blackboard));

			if (launchTime + 7.705371f > Game.Music.Time) yield return Wait(launchTime + 7.705371f);
			Player.StartCoroutine(Pattern_34(launchTime + 7.705371f, blackboard));

			if (launchTime + 7.912167f > Game.Music.Time) yield return Wait(launchTime + 7.912167f);
			Player.StartCoroutine(Pattern_34(launchTime + 7.912167f, blackboard));

			if (launchTime + 8.564087f > Game.Music.Time) yield return Wait(launchTime + 8.564087f);
			Player.StartCoroutine(Pattern_34(launchTime + 8.564087f, blackboard));

			if (launchTime + 9.412304f > Game.Music.Time) yield return Wait(launchTime + 9.412304f);
			Player.StartCoroutine(Pattern_34(launchTime + 9.412304f, blackboard));

			if (launchTime + 9.636608f > Game.Music.Time) yield return Wait(launchTime + 9.636608f);
			Player.StartCoroutine(Pattern_34(launchTime + 9.636608f, blackboard));

			if (launchTime + 10.28853f > Game.Music.Time) yield return Wait(launchTime + 10.28853f);
			Player.StartCoroutine(Pattern_34(launchTime + 10.28853f, blackboard));

			if (launchTime + 11.12268f > Game.Music.Time) yield return Wait(launchTime + 11.12268f);
			Player.StartCoroutine(Pattern_34(launchTime + 11.12268f, blackboard));

			if (launchTime + 11.2524f > Game.Music.Time) yield return Wait(launchTime + 11.2524f);
			Player.StartCoroutine(Pattern_34(launchTime + 11.2524f, blackboard));

			if (launchTime + 11.34702f > Game.Music.Time) yield return Wait(launchTime + 11.34702f);
			Player.StartCoroutine(Pattern_34(launchTime + 11.34702f, blackboard));

			if (launchTime + 11.45917f > Game.Music.Time) yield return Wait(launchTime + 11.45917f);
			Player.StartCoroutine(Pattern_34(launchTime + 11.45917f, blackboard));

			if (launchTime + 11.56784f > Game.Music.Time) yield return Wait(launchTime + 11.56784f);
			Player.StartCoroutine(Pattern_34(launchTime + 11.56784f, blackboard));

			if (launchTime + 11.98844f > Game.Music.Time) yield return Wait(launchTime + 11.98844f);
			Player.StartCoroutine(Pattern_34(launchTime + 11.98844f, blackboard));

			if (launchTime + 12.42305f > Game.Music.Time) yield return Wait(launchTime + 12.42305f);
			Player.StartCoroutine(Pattern_34(launchTime + 12.42305f, blackboard));

			if (launchTime + 12.85417f > Game.Music.Time) yield return Wait(launchTime + 12.85417f);
			// Last launch at launchTime + 12.85417. The coroutine ends here without waiting for
			// its children, which keep running on Player.
			Player.StartCoroutine(Pattern_34(launchTime + 12.85417f, blackboard));
		}
		#endregion

		#region Pattern 34
		/// <summary>
		/// Spawns a single bullet through CreateBulletCartesian once the music reaches launchTime.
		/// </summary>
		private IEnumerator Pattern_34(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();

			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Each delegate fills one argument slot of the action, and a null-returning slot
			// passes no value for it. The fixed slots give the point (0, 165), SquareLight and a
			// violet colour. The random slot is evaluated with rndf, with x drawn between -50 and
			// 50 and y from the pair -150, -200. The final string names the key this action writes
			// to on the local board.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(0, 165); }, delegate(float c, float i, float t, float l, float castc, float casti) { return d; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.SquareLight; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(rndf(-50, 50), rndf(-150, -200)); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.38039216f, 0, 1); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, "node_0.output_bullet(s)"));
		}
		#endregion

		#region Pattern 35
		/// <summary>
		/// Launches four pairs of Pattern_36 bursts, each pair mirrored on x. It gathers the four
		/// pairs' outputs into node_4.output_value, which is exposed to the caller under the key
		/// named by bullets_output.
		/// </summary>
		private IEnumerator Pattern_35(float launchTime, Blackboard outboard, string bullets_output)
		{
			Blackboard blackboard = new Blackboard();

			// Receives the caller's board, this board, the caller's key and the local key.
			// Pattern_37 passes node_0, node_2, node_4 or node_6 .output_bullets here, matching
			// the keys its own SubscribeVariable gathers.
			SubscribeOutput(outboard, blackboard, bullets_output, "node_4.output_value");
			object bullets = null;
			blackboard.SubscribeForChanges("node_4.output_value", delegate(Blackboard b, object o) { bullets = o; });

			// Combines four keys into node_4.output_value: node_0, node_2, node_3 and node_5
			// .output_bullets. They are exactly the bullets_output keys used by the four pairs
			// below, so renaming one side means renaming the other. It is registered before any
			// child starts, so no child write comes before the wiring.
			SubscribeVariable(blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_2.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_3.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_5.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, "node_4.output_value");

			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// First of each pair: flipx 1, flipy 1 and flipvariants 3. The delegates return boxed
			// floats, which Pattern_36 unboxes with a (float) cast, so they must stay float
			// literals such as 1f. An int or double would make the cast throw.
			Player.StartCoroutine(Pattern_36(launchTime, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, bullets_output: "node_0.output_bullets"));

			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Mirror of the launch above, with flipx -1 and the same output key. Both bursts of a
			// pair therefore feed the same gathered value.
			Player.StartCoroutine(Pattern_36(launchTime, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }, bullets_output: "node_0.output_bullets"));

			// Second pair at +0.1148757 s, writing node_2.output_bullets. The pairs start at 0,
			// 0.1148757, 0.2210845 and 0.3214645 seconds.
			if (launchTime + 0.1148757f > Game.Music.Time) yield return Wait(launchTime + 0.1148757f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.1148757f, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, bullets_output: "node_2.output_bullets"));

			if (launchTime + 0.1148757f > Game.Music.Time) yield return Wait(launchTime + 0.1148757f);
			// This guard passes straight through, because the wait above has already reached the
			// same time. The two launches of the pair therefore happen in the same frame.
			Player.StartCoroutine(Pattern_36(launchTime + 0.1148757f, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }, bullets_output: "node_2.output_bullets"));

			if (launchTime + 0.2210845f > Game.Music.Time) yield return Wait(launchTime + 0.2210845f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.2210845f, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, bullets_output: "node_3.output_bullets"));

			if (launchTime + 0.2210845f > Game.Music.Time) yield return Wait(launchTime + 0.2210845f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.2210845f, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }, bullets_output: "node_3.output_bullets"));

			if (launchTime + 0.3214645f > Game.Music.Time) yield return Wait(launchTime + 0.3214645f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.3214645f, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, bullets_output: "node_5.output_bullets"));

			if (launchTime + 0.3214645f > Game.Music.Time) yield return Wait(launchTime + 0.3214645f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.3214645f, blackboard, flipvariants_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }, flipy_input: delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }, flipx_input: delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }, bullets_output: "node_5.output_bullets"));
		}
		#endregion

		#region Pattern 36
		/// <summary>
		/// Spawns one polar bullet whose x side is chosen by the flipx input. It publishes the
		/// bullet key to the parent's board under bullets_output.
		/// </summary>
		private IEnumerator Pattern_36(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input, string bullets_output)
		{
			Blackboard blackboard = new Blackboard();

			// Each input goes through the same three steps. The delegate is registered on the
			// local key, the current value is read into a local, and a change subscription keeps
			// that local up to date when the key is written later.
			SubscribeInput(outboard, blackboard, flipvariants_input , "node_0.output_patterninput");
			object flipvariants  = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipvariants  = o; });
			SubscribeInput(outboard, blackboard, flipy_input , "node_1.output_patterninput");
			object flipy  = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) { flipy  = o; });
			SubscribeInput(outboard, blackboard, flipx_input , "node_2.output_patterninput");
			object flipx  = blackboard.GetValue("node_2.output_patterninput");
			// Only flipx is read by the bullet below. flipvariants and flipy are captured in the
			// same way.
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o) { flipx  = o; });
			// Ties the key that CreateBulletPolar writes, named in its final argument, to the
			// parent key, such as node_0.output_bullets from Pattern_35.
			SubscribeOutput(outboard, blackboard, bullets_output, "node_4.output_bullet(s)");

			// The inputs are wired before this wait, so the locals hold values by the time the
			// action's delegates run.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The position slot takes x from rndf(-shw + 20, -shw + 100) times flipx. If shw were
			// 320, flipx 1 would give x between -300 and -220, and flipx -1 would give 220 to 300,
			// the mirrored edge. y is drawn from -240 to 240. Another slot is drawn from 0 to 360,
			// one is fixed at 0f, and the bullet is a white SmallSharp. The (float) cast unboxes
			// flipx, so that value must be a boxed float.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(rndf(-shw + 20, -shw + 100) * (float)flipx, rndf(-240, 240)); }, delegate(float c, float i, float t, float l, float castc, float casti) { return d; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.SmallSharp; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return rndf(0, 360); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return 0f; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1, 1, 1); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, "node_4.output_bullet(s)"));
		}
		#endregion

		#region Pattern 37
		/// <summary>
		/// Launches four Pattern_35 volleys about 0.43 s apart, then applies StarSpeed and
		/// retargets every gathered bullet with SetBulletPolar. The gathered bullets come through
		/// node_3.output_value and then node_5.output_value.
		/// </summary>
		private IEnumerator Pattern_37(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();

			object lastbullet = null;
			// Mirrors node_3.output_value, the combined result of the four volleys, into a local.
			blackboard.SubscribeForChanges("node_3.output_value", delegate(Blackboard b, object o) { lastbullet = o; });

			// Gathers the four keys that the Pattern_35 launches below write: node_0, node_2,
			// node_4 and node_6 .output_bullets. It must be registered before those launches
			// start.
			SubscribeVariable(blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_2.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_4.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_6.output_bullets"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, "node_3.output_value");
			object bullets = null;
			// Mirrors the list built below into a local.
			blackboard.SubscribeForChanges("node_5.output_value", delegate(Blackboard b, object o) { bullets = o; });

			// Builds node_5.output_value as a list from node_3.output_value. SetBulletPolar below
			// targets node_5.output_value.
			SubscribeListVariable(blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_3.output_value"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, "node_5.output_value");

			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Volleys start at 0, 0.4223404, 0.8492966 and 1.278221 seconds. Each passes a
			// distinct output key, so the four results do not overwrite one another in the
			// gathered value.
			Player.StartCoroutine(Pattern_35(launchTime, blackboard, "node_0.output_bullets"));

			if (launchTime + 0.4223404f > Game.Music.Time) yield return Wait(launchTime + 0.4223404f);
			Player.StartCoroutine(Pattern_35(launchTime + 0.4223404f, blackboard, "node_2.output_bullets"));

			if (launchTime + 0.8492966f > Game.Music.Time) yield return Wait(launchTime + 0.8492966f);
			Player.StartCoroutine(Pattern_35(launchTime + 0.8492966f, blackboard, "node_4.output_bullets"));

			if (launchTime + 1.278221f > Game.Music.Time) yield return Wait(launchTime + 1.278221f);
			// Last volley. Its final Pattern_36 pair starts at 1.278221 + 0.3214645 = 1.5996855 s,
			// so every burst is launched before the two actions below at about 1.70 s.
			Player.StartCoroutine(Pattern_35(launchTime + 1.278221f, blackboard, "node_6.output_bullets"));

			if (launchTime + 1.703858f > Game.Music.Time) yield return Wait(launchTime + 1.703858f);
			// StarSpeed starts at +1.703858 with a white colour and a trailing 0.8691939 argument,
			// and runs independently of the action below.
			Player.StartCoroutine(StarSpeed.Act(launchTime + 1.703858f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1f, 1f, 1f); }, 0.8691939f));

			if (launchTime + 1.714317f > Game.Music.Time) yield return Wait(launchTime + 1.714317f);
			// Starts about 0.0105 s after StarSpeed and acts on the list in node_5.output_value.
			// Its only set slot is a random value from rndf between 100 and 200, and every other
			// slot passes no value. Bullets that join the gathered keys after this start are not
			// covered by this launch, which happens once.
			Player.StartCoroutine(SetBulletPolar.Act(launchTime + 1.714317f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return "node_5.output_value"; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return rndf(100, 200); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }));
		}
		#endregion
	}
}
