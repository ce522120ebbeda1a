/*
 * Schedules bullet and background actions against the music clock. Pattern_4 is a fixed timeline:
 * it waits for each offset from its launch time and starts Pattern_5 in mirrored pairs, with flipx
 * 1 and -1, and inserts Pattern_6 and Pattern_76 launches at set points. Pattern_3 and Pattern_5
 * first link three inputs from the caller's board into a fresh local blackboard and keep captured
 * locals in step with those keys. They then start one bullet-spawning action whose delegates read
 * flipx. Every child coroutine runs on Player and is given its scheduled launch time, not the time
 * it actually started, so a late start stays aligned to the music.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using Random = UnityEngine.Random;

namespace LevelParserV3
{
	public partial class Level_Dash : LevelScript
	{

		/// <summary>
		/// Coroutine that spawns one Arc-type polar bullet group from a point mirrored on x. The
		/// three inputs are linked to the local board before any wait, so their values exist from
		/// the first step. Bullets are created only once the music clock reaches launchTime.
		/// </summary>
		IEnumerator Pattern_3(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			// Local board owned by this call and passed to the bullet action. The node keys below
			// and the action's output key live here, not on the caller's outboard.
			Blackboard blackboard = new Blackboard();
			// SubscribeInput links flipvariants_input and the caller's board to the local key
			// node_0.output_patterninput. Each of the three inputs follows the same steps: link
			// it, read the current value, then subscribe so the captured local is overwritten when
			// the key changes.
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			// The value is read right after linking, so the local holds a value before any change
			// notification arrives.
			object flipvariants = blackboard.GetValue("node_0.output_patterninput");
			// The lambda assigns the captured local itself. Any delegate closing over it therefore
			// sees the newest value when it is evaluated, not a copy taken at this point.
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipvariants = o; });

			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			object flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) { flipy = o; });

			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			object flipx = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o) { flipx = o; });

			// Yields only while launchTime is still ahead of Game.Music.Time. If the clock has
			// already passed it, the action starts in this same step without yielding.
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// launchTime is passed rather than the current clock value, so a late start keeps the
			// scheduled time. Spawn x is -169 * flipx: flipx 1 gives -169 and -1 gives 169. The
			// (float) cast unboxes the object, so flipx must hold a boxed float; null or another
			// boxed type throws when the delegate runs. The spread delegate -120 + (60 / (c - 1))
			// * i gives -120, -90 and -60 for c = 3 and i = 0, 1, 2. For any c above 1 it runs
			// from -120 to -60. The count delegate returns d + 1, and the output goes to
			// node_4.output_bullet(s) on the local board.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2((-169) * (float)(flipx), 104); },
delegate(float c, float i, float t, float l, float castc, float casti) { return d + 1; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Arc; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return BulletSpace.Absolute; },
delegate(float c, float i, float t, float l, float castc, float casti) { return (-120) + (60 / (c - 1)) * i; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 150f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0f, 0.3882353f, 1, 1); },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
"node_4.output_bullet(s)"));
			// Ends as soon as the bullet action is started. That action keeps running on Player,
			// so a caller cannot wait on this enumerator for the bullets.
			yield break;
		}

		/// <summary>
		/// Timeline coroutine with no inputs. It walks fixed offsets from launchTime in ascending
		/// order, waits on the music clock before each one, and starts child patterns there. Each
		/// Pattern_5 launch has a twin at the same offset whose third input is -1 instead of 1. The
		/// second check in a pair tests the same time as the first, so it waits again only if the
		/// first wait returned before the clock reached that time.
		/// </summary>
		IEnumerator Pattern_4(float launchTime, Blackboard outboard)
		{
			// This board is given to every child as its outboard. Each child builds its own board
			// for its node keys, so twins launched together do not overwrite each other's keys.
			Blackboard blackboard = new Blackboard();
			// Offset zero: the first pair starts at launchTime itself.
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// The three delegates fill Pattern_5's flipvariants, flipy and flipx in that order,
			// with 3, 1 and 1. With flipx 1, Pattern_5 spawns from x = -82 * 1 = -82.
			Player.StartCoroutine(Pattern_5(launchTime, blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// Twin of the launch above, with flipx -1, so its spawn x is -82 * -1 = 82. The other
			// two inputs stay at 3 and 1.
			Player.StartCoroutine(Pattern_5(launchTime, blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// Each offset counts from launchTime, not from the previous step. This wait targets
			// launchTime + 0.3968153 whenever the previous step actually ran, so a late step does
			// not push later ones back.
			if (launchTime + (0.3968153f) > Game.Music.Time) { yield return Wait(launchTime + (0.3968153f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (0.3968153f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (0.3968153f) > Game.Music.Time) { yield return Wait(launchTime + (0.3968153f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (0.3968153f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (1.575877f) > Game.Music.Time) { yield return Wait(launchTime + (1.575877f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (1.575877f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (1.575877f) > Game.Music.Time) { yield return Wait(launchTime + (1.575877f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (1.575877f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (1.967681f) > Game.Music.Time) { yield return Wait(launchTime + (1.967681f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (1.967681f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (1.967681f) > Game.Music.Time) { yield return Wait(launchTime + (1.967681f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (1.967681f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// Between the pair at 1.967681 and the pair at 2.942823, the timeline starts Pattern_6
			// at 2.356902. Pattern_6 gets the shared board and no input delegates.
			if (launchTime + (2.356902f) > Game.Music.Time) { yield return Wait(launchTime + (2.356902f)); }
			Player.StartCoroutine(Pattern_6(launchTime + (2.356902f), blackboard));
			if (launchTime + (2.942823f) > Game.Music.Time) { yield return Wait(launchTime + (2.942823f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (2.942823f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (2.942823f) > Game.Music.Time) { yield return Wait(launchTime + (2.942823f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (2.942823f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (3.145974f) > Game.Music.Time) { yield return Wait(launchTime + (3.145974f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (3.145974f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (3.145974f) > Game.Music.Time) { yield return Wait(launchTime + (3.145974f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (3.145974f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (3.540679f) > Game.Music.Time) { yield return Wait(launchTime + (3.540679f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (3.540679f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (3.540679f) > Game.Music.Time) { yield return Wait(launchTime + (3.540679f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (3.540679f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (4.704457f) > Game.Music.Time) { yield return Wait(launchTime + (4.704457f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (4.704457f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (4.704457f) > Game.Music.Time) { yield return Wait(launchTime + (4.704457f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (4.704457f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (5.107865f) > Game.Music.Time) { yield return Wait(launchTime + (5.107865f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (5.107865f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (5.107865f) > Game.Music.Time) { yield return Wait(launchTime + (5.107865f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (5.107865f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// Second Pattern_6 launch, at 5.483305, placed after the pair at 5.107865 and before
			// the Pattern_76 launches.
			if (launchTime + (5.483305f) > Game.Music.Time) { yield return Wait(launchTime + (5.483305f)); }
			Player.StartCoroutine(Pattern_6(launchTime + (5.483305f), blackboard));
			// Two Pattern_76 launches share offset 6.070339. They differ only in their first
			// input, 1 versus -1; the other two inputs are 1 and 3.
			if (launchTime + (6.070339f) > Game.Music.Time) { yield return Wait(launchTime + (6.070339f)); }
			Player.StartCoroutine(Pattern_76(launchTime + (6.070339f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }));
			if (launchTime + (6.070339f) > Game.Music.Time) { yield return Wait(launchTime + (6.070339f)); }
			Player.StartCoroutine(Pattern_76(launchTime + (6.070339f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; }));
			// The pair at 6.088819 comes about 0.018 after the Pattern_76 launches. The wait is
			// short, and these four coroutines run at the same time on Player.
			if (launchTime + (6.088819f) > Game.Music.Time) { yield return Wait(launchTime + (6.088819f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (6.088819f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (6.088819f) > Game.Music.Time) { yield return Wait(launchTime + (6.088819f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (6.088819f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (6.277461f) > Game.Music.Time) { yield return Wait(launchTime + (6.277461f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (6.277461f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (6.277461f) > Game.Music.Time) { yield return Wait(launchTime + (6.277461f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (6.277461f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (6.672161f) > Game.Music.Time) { yield return Wait(launchTime + (6.672161f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (6.672161f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (6.672161f) > Game.Music.Time) { yield return Wait(launchTime + (6.672161f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (6.672161f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (7.847548f) > Game.Music.Time) { yield return Wait(launchTime + (7.847548f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (7.847548f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (7.847548f) > Game.Music.Time) { yield return Wait(launchTime + (7.847548f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (7.847548f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (8.250747f) > Game.Music.Time) { yield return Wait(launchTime + (8.250747f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (8.250747f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (8.250747f) > Game.Music.Time) { yield return Wait(launchTime + (8.250747f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (8.250747f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (9.405616f) > Game.Music.Time) { yield return Wait(launchTime + (9.405616f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (9.405616f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (9.405616f) > Game.Music.Time) { yield return Wait(launchTime + (9.405616f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (9.405616f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (9.812732f) > Game.Music.Time) { yield return Wait(launchTime + (9.812732f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (9.812732f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (9.812732f) > Game.Music.Time) { yield return Wait(launchTime + (9.812732f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (9.812732f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			if (launchTime + (10.39017f) > Game.Music.Time) { yield return Wait(launchTime + (10.39017f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (10.39017f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (10.39017f) > Game.Music.Time) { yield return Wait(launchTime + (10.39017f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (10.39017f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// Last pair, at 11.00084. After it the timeline has no further waits.
			if (launchTime + (11.00084f) > Game.Music.Time) { yield return Wait(launchTime + (11.00084f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (11.00084f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; }));
			if (launchTime + (11.00084f) > Game.Music.Time) { yield return Wait(launchTime + (11.00084f)); }
			Player.StartCoroutine(Pattern_5(launchTime + (11.00084f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return 3f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return 1f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return -1f; }));
			// Returning here does not stop the children it started. They run on Player and
			// continue on their own.
			yield break;
		}

		/// <summary>
		/// Starts a background color change, then a stream of Stretched bullets from a point whose
		/// x is -82 times flipx. Input handling matches Pattern_3: each input is linked into a
		/// fresh local board and tracked by a captured local. Pattern_4 starts it in pairs with
		/// flipx 1 and -1, so two instances run at once from opposite sides, each with its own
		/// board.
		/// </summary>
		IEnumerator Pattern_5(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
		{
			// A new board for each call. Two instances started together each get their own node_0
			// to node_2 keys and their own node_5 output key.
			Blackboard blackboard = new Blackboard();
			// Inputs are linked in the order flipvariants, flipy, flipx. This matches the
			// parameter order that Pattern_4 fills with 3, 1 and ±1.
			SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
			object flipvariants = blackboard.GetValue("node_0.output_patterninput");
			blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) { flipvariants = o; });

			SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
			object flipy = blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) { flipy = o; });

			// flipx is the value the bullet position delegate reads. Because the subscription
			// rewrites the captured local, a change to this key after this line affects positions
			// computed afterwards.
			SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
			object flipx = blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o) { flipx = o; });

			// Waits for launchTime before the background change. If the music is already past it,
			// nothing is yielded and both actions start in this same step.
			if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
			// The background action gets a fixed color, a null second delegate and the constant
			// 0.2222672. It is started before the bullets, so it is already running when they
			// begin.
			Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.1843137f, 0.04705882f, 0.1764706f, 1); },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
0.2222672f));
			// The bullets are scheduled 0.001804352 after the background change. This check waits
			// again only if the clock has not yet reached that later time.
			if (launchTime + (0.001804352f) > Game.Music.Time) { yield return Wait(launchTime + (0.001804352f)); }
			// Spawn point is (-82 * flipx, 70): flipx 1 gives (-82, 70) and -1 gives (82, 70). The
			// cast needs flipx to hold a boxed float. The interval delegate returns 0.07, and the
			// count is LevelScript.toint(d, 3) + 1. Two space settings follow, Absolute then
			// CasterToPlayer. The vector delegate calls rndf twice per evaluation, once for x and
			// once for y, each with -100 and 100. The action writes to node_5.output_bullet(s) on
			// this call's board and receives 0.2152386 as its last argument.
			Player.StartCoroutine(CreateBulletCartesianInterval.Act(launchTime + (0.001804352f), blackboard, 
delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2((-82) * (float)(flipx), 70); },
delegate(float c, float i, float t, float l, float castc, float casti) { return 0.07f; },
delegate(float c, float i, float t, float l, float castc, float casti) { return LevelScript.toint(d, 3) + 1; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Stretched; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return BulletSpace.Absolute; },
delegate(float c, float i, float t, float l, float castc, float casti) { return BulletSpace.CasterToPlayer; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(rndf(-100, 100), rndf(-100, 100)); },
delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(0, -150); },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1, 0.003921569f, 1, 1); },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
"node_5.output_bullet(s)",
0.2152386f));
			// Ends once both actions are started. They continue on Player independently of this
			// enumerator.
			yield break;
		}
	}
}
