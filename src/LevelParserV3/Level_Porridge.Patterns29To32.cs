/*
 * Schedules timed bullet and background events against the music clock by chaining coroutines.
 * Each Pattern method makes its own Blackboard, waits until Game.Music.Time reaches launchTime
 * plus a fixed offset, then hands that blackboard and the scheduled time (not the current time) to
 * a child started on LevelScript.Player. Pattern_30 starts Pattern_31 and Pattern_33; Pattern_31
 * fires Pattern_32 33 times over 11.58159 seconds; Pattern_32 changes the background color and
 * then creates bullets; Pattern_29 fires Pattern_28 in 18 pairs. Every wait is measured from
 * launchTime and not from the previous step, so the offsets within each method must rise in order
 * for the schedule to hold.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace LevelParserV3
{
	public partial class Level_Porridge:LevelScript
	{
		/// <summary>
		/// Starts Pattern_28 36 times, as 18 pairs at distinct times between 0 and 3.005798 seconds
		/// after launchTime, and finishes once the last pair is started.
		/// </summary>
		private IEnumerator Pattern_29(float launchTime, LevelParserV3.Blackboard outboard)
		{
			// Every child below receives this fresh blackboard, not outboard, so the 36 Pattern_28
			// coroutines share one object with each other and with nothing from earlier calls of
			// this method.
			LevelParserV3.Blackboard blackboard = new LevelParserV3.Blackboard();
			// Wait only while the target is still ahead. If the coroutine starts late, say
			// launchTime = 10 and Music.Time = 10.6, the checks for offsets 0 and 0.5425795 are
			// false, so four Pattern_28 coroutines start in the same frame and the first real wait
			// is for 10.9576412.
			if (launchTime > Game.Music.Time)
			{
				// LevelScript.Wait is given the same absolute music time that was just compared
				// with Game.Music.Time, not a delay from now.
				yield return LevelScript.Wait(launchTime);
			}
			// StartCoroutine on LevelScript.Player runs the child independently: this method does
			// not wait for it to finish, and the child keeps running after this one reaches yield
			// break, for as long as Player's coroutines run.
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				// All three delegates ignore their six arguments and return constants; the first
				// two return 3 and 1 in every call in this method, and only the third changes
				// between the two calls of a pair.
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			// This repeated check normally passes straight through, because the wait above already
			// reached the same time; it keeps the second child of each pair in the same frame as
			// the first.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				// Returning -1 here, against 1 in the call just above, is the only difference
				// between the two children of a pair.
				return -1f;
			}));
			// The second pair comes 0.5425795 s after launchTime; the third comes at 0.9576412, so
			// the gap between them is 0.9576412 - 0.5425795 = 0.4150617 s.
			if (launchTime + 0.5425795 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.5425795f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 0.5425795f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 0.5425795 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.5425795f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 0.5425795f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 0.9576412 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.9576412f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 0.9576412f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 0.9576412 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.9576412f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 0.9576412f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			// From 1.076999 to 1.608707 the pairs follow each other about every 0.10 to 0.12 s,
			// e.g. 1.076999 - 0.9576412 = 0.1193578.
			if (launchTime + 1.076999 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.076999f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.076999f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.076999 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.076999f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.076999f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 1.182815 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.182815f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.182815f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.182815 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.182815f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.182815f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 1.291313 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.291313f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.291313f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.291313 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.291313f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.291313f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 1.399818 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.399818f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.399818f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.399818 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.399818f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.399818f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 1.500179 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.500179f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.500179f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.500179 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.500179f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.500179f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 1.608707 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.608707f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.608707f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.608707 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.608707f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.608707f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			// The gap widens here to 0.219757 s (1.828464 - 1.608707) and stays about 0.21 s for
			// the next two pairs, returning to about 0.11 s at 2.365585.
			if (launchTime + 1.828464 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.828464f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.828464f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 1.828464 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.828464f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 1.828464f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.040054 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.040054f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.040054f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.040054 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.040054f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.040054f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.24894 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.24894f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.24894f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.24894 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.24894f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.24894f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.365585 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.365585f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.365585f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.365585 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.365585f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.365585f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.471382 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.471382f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.471382f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.471382 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.471382f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.471382f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.579883 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.579883f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.579883f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.579883 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.579883f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.579883f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.685684 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.685684f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.685684f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.685684 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.685684f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.685684f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			if (launchTime + 2.796924 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.796924f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.796924f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 2.796924 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.796924f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 2.796924f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			// Last pair, 3.005798 s after launchTime, again about 0.21 s after the one before it
			// at 2.796924.
			if (launchTime + 3.005798 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.005798f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 3.005798f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}));
			if (launchTime + 3.005798 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.005798f);
			}
			LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 3.005798f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 3f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 1f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return -1f;
			}));
			// Ends only this coroutine; none of the Pattern_28 children started above is stopped
			// by it.
			yield break;
		}

		/// <summary>
		/// Starts Pattern_31 at launchTime and Pattern_33 0.4294281 s later, both given a
		/// blackboard created here. Neither is awaited, so Pattern_31's own schedule, which runs to
		/// 11.58159 s, overlaps Pattern_33 from 0.4294281 s on.
		/// </summary>
		private IEnumerator Pattern_30(float launchTime, LevelParserV3.Blackboard outboard)
		{
			LevelParserV3.Blackboard blackboard = new LevelParserV3.Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// Pattern_31 receives the scheduled launchTime; if this coroutine started late, that
			// value already lies in the past and Pattern_31's own checks then skip its overdue
			// waits.
			LevelScript.Player.StartCoroutine(Pattern_31(launchTime, blackboard));
			if (launchTime + 0.4294281 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.4294281f);
			}
			// Pattern_33 starts 0.4294281 s in, which is 0.0008125 s before Pattern_31 launches
			// its second Pattern_32 at 0.4302406.
			LevelScript.Player.StartCoroutine(Pattern_33(launchTime + 0.4294281f, blackboard));
			yield break;
		}

		/// <summary>
		/// Fires Pattern_32 33 times at fixed offsets from launchTime, from 0 to 11.58159 s. All
		/// calls get this method's blackboard, while each Pattern_32 makes a further one of its own
		/// for the two steps it starts.
		/// </summary>
		private IEnumerator Pattern_31(float launchTime, LevelParserV3.Blackboard outboard)
		{
			LevelParserV3.Blackboard blackboard = new LevelParserV3.Blackboard();
			// As in the other patterns, a late start makes every overdue Pattern_32 launch in the
			// same frame, each still handed its scheduled time rather than the current one.
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime, blackboard));
			if (launchTime + 0.4302406 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.4302406f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 0.4302406f, blackboard));
			if (launchTime + 0.5901336 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.5901336f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 0.5901336f, blackboard));
			if (launchTime + 0.8510933 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.8510933f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 0.8510933f, blackboard));
			if (launchTime + 1.072101 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.072101f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 1.072101f, blackboard));
			if (launchTime + 1.276645 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.276645f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 1.276645f, blackboard));
			if (launchTime + 1.514106 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.514106f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 1.514106f, blackboard));
			// This is the longest gap in the list: the launch before it is at 1.514106, so this
			// one follows 2.583877 - 1.514106 = 1.069771 s later.
			if (launchTime + 2.583877 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.583877f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 2.583877f, blackboard));
			if (launchTime + 2.779018 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.779018f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 2.779018f, blackboard));
			if (launchTime + 2.957702 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.957702f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 2.957702f, blackboard));
			if (launchTime + 3.190456 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.190456f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 3.190456f, blackboard));
			if (launchTime + 3.434971 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.434971f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 3.434971f, blackboard));
			if (launchTime + 3.86993 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.86993f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 3.86993f, blackboard));
			if (launchTime + 4.072124 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.072124f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 4.072124f, blackboard));
			if (launchTime + 4.189693 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.189693f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 4.189693f, blackboard));
			if (launchTime + 4.502391 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.502391f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 4.502391f, blackboard));
			if (launchTime + 4.718689 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.718689f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 4.718689f, blackboard));
			if (launchTime + 4.937356 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.937356f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 4.937356f, blackboard));
			if (launchTime + 5.36996 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.36996f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 5.36996f, blackboard));
			if (launchTime + 5.579208 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.579208f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 5.579208f, blackboard));
			if (launchTime + 5.783752 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.783752f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 5.783752f, blackboard));
			if (launchTime + 6.225757 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.225757f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 6.225757f, blackboard));
			if (launchTime + 6.430301 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.430301f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 6.430301f, blackboard));
			if (launchTime + 6.648956 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.648956f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 6.648956f, blackboard));
			if (launchTime + 6.87701 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.87701f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 6.87701f, blackboard));
			// From here the spacing grows to about 0.44 to 0.65 s (7.497722 - 6.87701 = 0.620712),
			// where before it ran from about 0.12 to 0.44 s apart from the 1.069771 s gap.
			if (launchTime + 7.497722 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 7.497722f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 7.497722f, blackboard));
			if (launchTime + 8.141922 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.141922f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 8.141922f, blackboard));
			if (launchTime + 8.58628 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.58628f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 8.58628f, blackboard));
			if (launchTime + 9.223426 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 9.223426f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 9.223426f, blackboard));
			if (launchTime + 9.855873 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 9.855873f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 9.855873f, blackboard));
			if (launchTime + 10.29319 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.29319f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 10.29319f, blackboard));
			if (launchTime + 10.93033 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.93033f);
			}
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 10.93033f, blackboard));
			if (launchTime + 11.58159 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 11.58159f);
			}
			// Last launch at 11.58159 s; that Pattern_32 then adds its own 0.004402161 s before
			// its bullet call.
			LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 11.58159f, blackboard));
			yield break;
		}
		
		/// <summary>
		/// Sets the background color and, 0.004402161 s later, creates bullets through
		/// CreateBulletPolar.Act. Both steps get the fresh blackboard made here, so separate calls
		/// of this method do not share that object even though Pattern_31 makes 33 of them.
		/// </summary>
		private IEnumerator Pattern_32(float launchTime, LevelParserV3.Blackboard outboard)
		{
			LevelParserV3.Blackboard blackboard = new LevelParserV3.Blackboard();
			if (launchTime > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime);
			}
			// The color delegate ignores its arguments, so Act gets the same value however often
			// it invokes it. The components equal 47/255, 29/255 and 18/255, and Unity's
			// three-argument Color constructor sets alpha to 1.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return new Color(0.18431373f, 0.11372549f, 0.07058824f);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.09807205f * 1f));
			// The bullet step is scheduled 0.004402161 s after the color step, so on time the
			// color change is started first; a late start runs both in the same frame, still in
			// this order.
			if (launchTime + 0.004402161 > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.004402161f);
			}
			// Each argument is a delegate, so expressions such as LevelScript.rndf(0, 360) run
			// every time Act invokes them rather than once here, and how often that happens is
			// decided inside Act. Arguments returning null reach Act as null through their
			// delegates.
			LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.004402161f, blackboard, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return new Vector2(0, 140);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				// The expression maps LevelScript.d linearly: 0 gives -1, 0.5 gives 0 and 1 gives
				// 1.
				return (2f * LevelScript.d - 1f);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return LevelScript.rndf(0, 360);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return LevelScript.rndf(1, 100);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return ParticleBulletType.Smallest;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return BulletSpace.CasterToPlayer;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				// The range passed here is symmetric about zero, from -5 to 5, unlike the positive
				// ranges in the delegates around it.
				return LevelScript.rndf(-5, 5);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return LevelScript.rndf(100, 200);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				// The green component equals 58/255, and here alpha is given explicitly as 1.
				return new Color(1, 0.22745098f, 0, 1);
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return 2f;
			}, delegate (float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, "node_2.output_bullet(s)"));
			// Ends this coroutine only; the two Act coroutines started on LevelScript.Player run
			// on after it.
			yield break;
		}

	}
}
