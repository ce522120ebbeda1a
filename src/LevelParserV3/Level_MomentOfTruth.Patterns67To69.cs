/*
 * Flashes the background colour in time with the music clock. Each pattern is a coroutine that
 * works through a fixed list of offsets. For each one it waits until Game.Music.Time reaches
 * launchTime plus that offset, then starts a BackgroundColor.Act coroutine on Player. Because Act
 * is started on Player and not yielded inline, the pattern moves straight on to its next wait
 * while earlier flashes are still running. Pattern_67 fires a long run of flashes in one colour;
 * Pattern_68 starts Pattern_69 eight times in quick succession, and Pattern_69 fires one flash in
 * a darker colour. Each pattern makes its own Blackboard and passes that one down to whatever it
 * starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LevelParserV3
{
	public partial class Level_MomentOfTruth : LevelScript
	{
		/// <summary>
		/// All times here are positions on the music clock, not delays from the previous step.
		/// launchTime is where the pattern starts, and each offset is added to it. For example,
		/// with launchTime 10 the second flash is due at 10.2297974 and the last at 38.86966,
		/// however late the coroutine itself was resumed.
		/// </summary>
		private IEnumerator Pattern_67(float launchTime, Blackboard outboard)
		{
			// This Blackboard is created fresh on each run and shared by every Act call below.
			// Separate runs of this pattern therefore never share one.
			Blackboard blackboard = new Blackboard();
			// The wait only happens while the target time is still ahead. If the pattern starts
			// after some of its times have passed, for instance after a seek, each of those steps
			// falls straight through. Their flashes then start one after another in the same
			// frame, and each Act still gets its own scheduled time rather than the current time.
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Both lambdas ignore their six inputs. The first always returns the same colour and
			// the second always returns a null Color?. The trailing number, 0.1013336 here,
			// changes from step to step and is the only argument besides the time that does.
			Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1013336f));
			// Steps come in close groups of two to four: here 0, 0.2297974, 0.4681091 and
			// 0.6921997 after launch. The groups are split by longer gaps, such as about 1.166
			// from 0.6921997 to 1.858155.
			if (launchTime + 0.2297974 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.2297974f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.2297974f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1027832f));
			if (launchTime + 0.4681091 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.4681091f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.4681091f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1155243f));
			if (launchTime + 0.6921997 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.6921997f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.6921997f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.09848022f));
			if (launchTime + 1.858155 > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.858155f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.858155f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1324005f));
			if (launchTime + 2.067902 > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.067902f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.067902f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1324005f));
			if (launchTime + 2.315521 > Game.Music.Time)
			{
				yield return Wait(launchTime + 2.315521f);
			}
			// The last step of a group often carries a larger trailing number, here 0.4295807
			// against about 0.13 for the two steps before it.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.315521f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.4295807f));
			// The gap from 2.315521 to 4.167267 is about 1.85, wider than the one after the first
			// group. The spacing between groups is not uniform, so each offset must be kept as
			// written.
			if (launchTime + 4.167267 > Game.Music.Time)
			{
				yield return Wait(launchTime + 4.167267f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.167267f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 4.383957 > Game.Music.Time)
			{
				yield return Wait(launchTime + 4.383957f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.383957f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 6.469193 > Game.Music.Time)
			{
				yield return Wait(launchTime + 6.469193f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.469193f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 6.682801 > Game.Music.Time)
			{
				yield return Wait(launchTime + 6.682801f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.682801f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 6.918289 > Game.Music.Time)
			{
				yield return Wait(launchTime + 6.918289f);
			}
			// Same layout as the earlier groups: two short steps, then a longer value of 0.5290222
			// to close the group of three.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.918289f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.5290222f));
			if (launchTime + 7.60289 > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.60289f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.60289f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 7.854141 > Game.Music.Time)
			{
				yield return Wait(launchTime + 7.854141f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.854141f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427302f));
			if (launchTime + 8.086533 > Game.Music.Time)
			{
				yield return Wait(launchTime + 8.086533f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.086533f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 9.242249 > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.242249f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.242249f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 9.45578 > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.45578f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.45578f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 9.688171 > Game.Music.Time)
			{
				yield return Wait(launchTime + 9.688171f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.688171f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.4599609f));
			if (launchTime + 11.51905 > Game.Music.Time)
			{
				yield return Wait(launchTime + 11.51905f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.51905f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 11.77343 > Game.Music.Time)
			{
				yield return Wait(launchTime + 11.77343f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.77343f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 13.84927 > Game.Music.Time)
			{
				yield return Wait(launchTime + 13.84927f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 13.84927f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 14.08793 > Game.Music.Time)
			{
				yield return Wait(launchTime + 14.08793f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.08793f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1427307f));
			if (launchTime + 14.30149 > Game.Music.Time)
			{
				yield return Wait(launchTime + 14.30149f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.30149f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.4367676f));
			if (launchTime + 15.70379 > Game.Music.Time)
			{
				yield return Wait(launchTime + 15.70379f);
			}
			// This single-step group has the largest trailing number so far, 0.8777933. It stands
			// alone between the group ending at 14.30149 and the one starting at 17.5424.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 15.70379f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.8777933f));
			if (launchTime + 17.5424 > Game.Music.Time)
			{
				yield return Wait(launchTime + 17.5424f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.5424f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.2068176f));
			if (launchTime + 17.89073 > Game.Music.Time)
			{
				yield return Wait(launchTime + 17.89073f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.89073f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.2039795f));
			if (launchTime + 18.23617 > Game.Music.Time)
			{
				yield return Wait(launchTime + 18.23617f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 18.23617f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1726532f));
			// This gap, from 18.23617 to 21.25096, is about 3.01. From here on the groups follow a
			// three, one, three rhythm: 21.25096, 23.08381, 24.92239, and then two closing steps
			// at 28.60958.
			if (launchTime + 21.25096 > Game.Music.Time)
			{
				yield return Wait(launchTime + 21.25096f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.25096f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1297607f));
			if (launchTime + 21.45366 > Game.Music.Time)
			{
				yield return Wait(launchTime + 21.45366f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.45366f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1297607f));
			if (launchTime + 21.69635 > Game.Music.Time)
			{
				yield return Wait(launchTime + 21.69635f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.69635f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.4295197f));
			if (launchTime + 23.08381 > Game.Music.Time)
			{
				yield return Wait(launchTime + 23.08381f);
			}
			// A lone step again with a long value, 0.8892059, like the one at 15.70379.
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 23.08381f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.8892059f));
			if (launchTime + 24.92239 > Game.Music.Time)
			{
				yield return Wait(launchTime + 24.92239f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 24.92239f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.2211761f));
			if (launchTime + 25.28779 > Game.Music.Time)
			{
				yield return Wait(launchTime + 25.28779f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 25.28779f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.2068329f));
			if (launchTime + 25.62471 > Game.Music.Time)
			{
				yield return Wait(launchTime + 25.62471f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 25.62471f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1668549f));
			if (launchTime + 28.60958 > Game.Music.Time)
			{
				yield return Wait(launchTime + 28.60958f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 28.60958f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.1535034f));
			if (launchTime + 28.86966 > Game.Music.Time)
			{
				yield return Wait(launchTime + 28.86966f);
			}
			Player.StartCoroutine(BackgroundColor.Act(launchTime + 28.86966f, blackboard, (c, i, t, l, castc, casti) => new Color(0.2509804f, 0.48235294f, 0.0627451f), (c, i, t, l, castc, casti) => (Color?)null, 0.6297302f));
			// The pattern ends as soon as it has started its last flash. The Act coroutines run on
			// Player, so they keep going after this enumerator finishes.
			yield break;
		}

		/// <summary>
		/// Rather than drawing directly, this starts Pattern_69 eight times. The offsets run from 0
		/// to 1.626693 and are spaced about 0.2 to 0.26 apart. This pattern's Blackboard goes to
		/// each Pattern_69 as its outboard argument.
		/// </summary>
		private IEnumerator Pattern_68(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// Same catch-up rule as in Pattern_67: any launch whose time has already passed fires
			// at once, without waiting.
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// Pattern_69 is started as its own coroutine with the same target time. By then this
			// method has already waited for that time, so Pattern_69's own check normally finds
			// the moment reached and acts without an extra frame of delay.
			Player.StartCoroutine(Pattern_69(launchTime, blackboard));
			if (launchTime + 0.2045136 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.2045136f);
			}
			// Spacing example: 0.2045136 minus 0 gives the first interval, and 0.4505921 minus
			// 0.2045136 gives about 0.246 for the second. The offsets are listed in full because
			// they are uneven.
			Player.StartCoroutine(Pattern_69(launchTime + 0.2045136f, blackboard));
			if (launchTime + 0.4505921 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.4505921f);
			}
			Player.StartCoroutine(Pattern_69(launchTime + 0.4505921f, blackboard));
			if (launchTime + 0.6729279 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.6729279f);
			}
			Player.StartCoroutine(Pattern_69(launchTime + 0.6729279f, blackboard));
			if (launchTime + 0.9131012 > Game.Music.Time)
			{
				yield return Wait(launchTime + 0.9131012f);
			}
			Player.StartCoroutine(Pattern_69(launchTime + 0.9131012f, blackboard));
			if (launchTime + 1.129516 > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.129516f);
			}
			Player.StartCoroutine(Pattern_69(launchTime + 1.129516f, blackboard));
			if (launchTime + 1.368606 > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.368606f);
			}
			Player.StartCoroutine(Pattern_69(launchTime + 1.368606f, blackboard));
			if (launchTime + 1.626693 > Game.Music.Time)
			{
				yield return Wait(launchTime + 1.626693f);
			}
			// The eighth and last launch is at 1.626693. Each Pattern_69 makes its own Blackboard,
			// so the eight flashes do not share one.
			Player.StartCoroutine(Pattern_69(launchTime + 1.626693f, blackboard));
			// This only returns after the final launch has been started. Flashes still running
			// carry on under Player.
			yield break;
		}

		/// <summary>
		/// Fires one flash at launchTime, in a darker colour than Pattern_67 uses, with the
		/// trailing number 0.1643982. Any caller that starts it at the right time gets a flash at
		/// that point on the music clock.
		/// </summary>
		private IEnumerator Pattern_69(float launchTime, Blackboard outboard)
		{
			Blackboard blackboard = new Blackboard();
			// This check makes Pattern_69 correct on its own when it is started with a time still
			// in the future. Pattern_68 does not rely on it, because it has already waited.
			if (launchTime > Game.Music.Time)
			{
				yield return Wait(launchTime);
			}
			// As in Pattern_67, both lambdas ignore their inputs: one gives a fixed colour and the
			// other null. This Act gets the Blackboard made just above, not the outboard passed
			// in.
			Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => new Color(0.105882354f, 0.16862746f, 0.105882354f), (c, i, t, l, castc, casti) => (Color?)null, 0.1643982f));
			// Ends right after starting the flash, so each Pattern_69 run lasts at most one wait
			// plus this call.
			yield break;
		}
	}
}
