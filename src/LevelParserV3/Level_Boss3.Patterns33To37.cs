/*
 * Schedules boss effects against the music clock. Pattern_33 and Pattern_35 each launch four
 * copies of a one-shot child, Pattern_34 or Pattern_36, at fixed offsets. Each child sets a
 * background colour and spawns one stretched particle bullet whose placement and direction depend
 * on a flipx value. Pattern_37 starts two background colour actions and subscribes no inputs. Each
 * method builds its own Blackboard, copies named inputs from the caller's board into it, and hands
 * that board to the actions or children it starts, so values pass from parent to child by key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LevelParserV3
{
	public partial class Level_Boss3 : LevelScript {
		private IEnumerator Pattern_33(float launchTime,
			Blackboard outboard,
			InputFunc flipvariants_input,
			InputFunc flipy_input,
			InputFunc flipx_input
		) {
			// A new board per call keeps each launch's inputs apart, and the child patterns
			// receive this board as their outboard.
			Blackboard bb = new Blackboard();
			// Inputs are copied from the caller's board under these node keys, which the
			// children's input functions later name.
			LevelScript.SubscribeInput(outboard, bb, flipvariants_input, "node_0.output_patterninput");
			object flipvariants = bb.GetValue("node_0.output_patterninput");
			// The local is first read from the board, and then this subscription rewrites it on
			// each change, so lambdas that capture it see later updates rather than the value read
			// at subscription time.
			bb.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipvariants = o; });
			LevelScript.SubscribeInput(outboard, bb, flipy_input, "node_1.output_patterninput");
			object flipy = bb.GetValue("node_1.output_patterninput");
			bb.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) { flipy = o; });
			LevelScript.SubscribeInput(outboard, bb, flipx_input, "node_2.output_patterninput");
			object flipx = bb.GetValue("node_2.output_patterninput");
			bb.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o) { flipx = o; });
			// The wait is skipped when the music is already past launchTime, so a late start fires
			// at once instead of stalling.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The child gets the scheduled time (launchTime plus the offset), not the current
			// music time, so its own offsets stay aligned to the beat. Its flipx_input returns the
			// key under which flipx is stored in this board.
			Player.StartCoroutine(Pattern_34(launchTime + 0f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			// Offsets count from launchTime, not from the previous step: 0, 0.385, 0.786 and 1.184
			// s, so a late wait does not push later launches back.
			if (launchTime + 0.3849601f > Game.Music.Time) yield return Wait(launchTime + 0.3849601f);
			Player.StartCoroutine(Pattern_34(launchTime + 0.3849601f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 0.786026f > Game.Music.Time) yield return Wait(launchTime + 0.786026f);
			Player.StartCoroutine(Pattern_34(launchTime + 0.786026f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 1.183678f > Game.Music.Time) yield return Wait(launchTime + 1.183678f);
			Player.StartCoroutine(Pattern_34(launchTime + 1.183678f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
		}
		private IEnumerator Pattern_34(float launchTime,
			Blackboard outboard,
			InputFunc flipx_input
		) {
			Blackboard bb = new Blackboard();
			LevelScript.SubscribeInput(outboard, bb, flipx_input, "node_0.output_patterninput");
			object flipx = bb.GetValue("node_0.output_patterninput");
			bb.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipx = o; });
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The colour components are given out of 255, so 43, 16, 53 becomes a dark purple in
			// Unity's 0 to 1 range. The value 0.3037529 is passed through as the action's final
			// argument.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0f, bb, (float c, float i, float t, float l, float castc, float casti) => new Color( 43f/255f, 16f/255f, 53f/255f ), (float c, float i, float t, float l, float castc, float casti) => null, 0.3037529f));
			// The bullet follows the colour action by about 6.8 ms of music time.
			if (launchTime + 0.006797791f > Game.Music.Time) yield return Wait(launchTime + 0.006797791f);
			// The cast (float)flipx unboxes, so flipx must hold a boxed float or the lambda throws
			// InvalidCastException. With flipx = 1 the point is at y = 240, and the later vector's
			// y is between −150 and −100. With flipx = −1 both signs flip. For any nonzero flipx,
			// the vector's y is opposite in sign to the point's y. The expression 2f * d - 1f maps
			// d = 0.75 to 0.5.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime + 0.006797791f, bb, (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 0f), (float c, float i, float t, float l, float castc, float casti) => 2f * d - 1f, (float c, float i, float t, float l, float castc, float casti) => new Vector2( rndf(-310f, 310f) * ar, 240f * (float)flipx ), (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Stretched, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, -rndf(100f, 150f) * (float)flipx), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(145f/255f, 34f/255f, 1f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_3.output_bullet(s)"));
		}
		private IEnumerator Pattern_35(float launchTime,
			Blackboard outboard,
			InputFunc flipvariants_input,
			InputFunc flipy_input,
			InputFunc flipx_input
		) {
			Blackboard bb = new Blackboard();
			LevelScript.SubscribeInput(outboard, bb, flipvariants_input, "node_0.output_patterninput");
			object flipvariants = bb.GetValue("node_0.output_patterninput");
			bb.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipvariants = o; });
			LevelScript.SubscribeInput(outboard, bb, flipy_input, "node_1.output_patterninput");
			object flipy = bb.GetValue("node_1.output_patterninput");
			bb.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) { flipy = o; });
			LevelScript.SubscribeInput(outboard, bb, flipx_input, "node_2.output_patterninput");
			object flipx = bb.GetValue("node_2.output_patterninput");
			bb.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o) { flipx = o; });
			// This is the same schedule shape as Pattern_33, but it launches Pattern_36.
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			Player.StartCoroutine(Pattern_36(launchTime + 0f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			// The offsets are 0, 0.401, 0.782 and 1.200 s, again measured from launchTime.
			if (launchTime + 0.4010734f > Game.Music.Time) yield return Wait(launchTime + 0.4010734f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.4010734f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 0.7815742f > Game.Music.Time) yield return Wait(launchTime + 0.7815742f);
			Player.StartCoroutine(Pattern_36(launchTime + 0.7815742f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
			if (launchTime + 1.199787f > Game.Music.Time) yield return Wait(launchTime + 1.199787f);
			Player.StartCoroutine(Pattern_36(launchTime + 1.199787f, bb,  (float c, float i, float t, float l, float castc, float casti) => "node_2.output_patterninput"));
		}
		private IEnumerator Pattern_36(float launchTime,
			Blackboard outboard,
			InputFunc flipx_input
		) {
			Blackboard bb = new Blackboard();
			LevelScript.SubscribeInput(outboard, bb, flipx_input, "node_0.output_patterninput");
			object flipx = bb.GetValue("node_0.output_patterninput");
			bb.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipx = o; });
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// The components 21, 51, 44 out of 255 give a dark green. The value 0.285759 is the
			// action's final argument.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0f, bb, (float c, float i, float t, float l, float castc, float casti) => new Color( 21f/255f, 51f/255f, 44f/255f ), (float c, float i, float t, float l, float castc, float casti) => null, 0.285759f));
			if (launchTime + 0.007518768f > Game.Music.Time) yield return Wait(launchTime + 0.007518768f);
			// This is the horizontal counterpart of Pattern_34's bullet: the point is at x =
			// 320·flipx·ar with a random y in ±240, and the vector's x is −(100 to 150)·flipx. For
			// example, flipx = 1 gives x = 320·ar and a vector x between −150 and −100. The same
			// boxed-float requirement applies to flipx.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime + 0.007518768f, bb, (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 0f), (float c, float i, float t, float l, float castc, float casti) => 2f * d - 1f, (float c, float i, float t, float l, float castc, float casti) => new Vector2(320f * (float)flipx * ar, rndf(-240f, 240f) ), (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Stretched, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Vector2(-rndf(100f, 150f) * (float)flipx, 0f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(43f/255f, 1f, 196f/255f), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_3.output_bullet(s)"));
		}
		private IEnumerator Pattern_37(float launchTime,
			Blackboard outboard
		) {
			// No inputs are subscribed, so this board starts empty and serves only as the board
			// handed to the two actions.
			Blackboard bb = new Blackboard();
			if (launchTime > Game.Music.Time) yield return Wait(launchTime);
			// Here the first colour input is null and the second carries 47, 12, 27 out of 255,
			// the reverse of the slots used in Pattern_34 and Pattern_36.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0f, bb, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color( 47f/255f, 12f/255f, 27f/255f ), 0.6580544f));
			if (launchTime + 0.7040367f > Game.Music.Time) yield return Wait(launchTime + 0.7040367f);
			// The second action starts 0.704 s after launchTime and passes null for both colour
			// inputs, with 0.6795731 as its final argument.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.7040367f, bb, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, 0.6795731f));
		}
	}
}
