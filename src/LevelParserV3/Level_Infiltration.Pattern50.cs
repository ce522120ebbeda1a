/*
 * Schedules a fixed sequence of timed visual cues against the music clock: a long run of
 * background-color effects, then a few star-speed effects near the end. The one iterator method
 * walks its cues in source order. Before each cue it compares that cue's absolute time, launchTime
 * plus a constant offset, with Game.Music.Time, and it suspends through LevelScript.Wait only
 * while that time is still ahead. Each cue is then started as its own coroutine on
 * LevelScript.Player, so effects can overlap and the sequence moves on at once. Every cue in one
 * run shares one freshly created Blackboard, and the offsets rise from first to last, which keeps
 * the cues firing in order.
 */
namespace LevelParserV3
{
   
	public partial class Level_Infiltration : LevelScript
	{
		/// <summary>
		/// launchTime is compared directly with Game.Music.Time, so it must be on the same clock,
		/// and every cue time is launchTime plus a literal offset. The iterator yields only the
		/// waits produced by LevelScript.Wait. It ends once the last cue has been started, not when
		/// the started effects finish, because each effect runs as a separate coroutine. There are
		/// 62 BackgroundColor.Act cues and 4 StarSpeed.Act cues, each guarded by the same
		/// compare-then-wait step. That gives 66 starts in all, and their offsets run from 0 up to
		/// 25.19844.
		/// </summary>
		private System.Collections.IEnumerator Pattern_50(float launchTime, Blackboard outboard)
		{
			// A new Blackboard is made on every call, so two runs of this method started with
			// different launch times never share one. Within a single run, all 66 Act calls
			// receive this same instance, and what they store in it or read from it is decided by
			// those methods. Moving this line inside the sequence would hand cues different
			// blackboards.
			Blackboard blackboard = new Blackboard();
			// Game.Music.Time is read fresh at every guard, so after a wait resumes, the next
			// guard sees the updated music time. The comparison is strict, so a cue whose time
			// equals the current music time fires without waiting. For example, with launchTime 10
			// and music time 10.7, the first guard (10 > 10.7) is false and the cue fires at once.
			// The second guard (10.6078949 > 10.7) is also false and fires too. The third
			// (11.20207167 > 10.7) is true, so the method waits there. If music time is already
			// past launchTime + 25.19844, no guard waits and all 66 cues start in one pass.
			if (launchTime > Game.Music.Time)
			{
				// Wait receives the same absolute value the guard just tested, not a difference
				// from the current music time. Every later wait in this method follows the same
				// form, with the cue's own launchTime-plus-offset expression.
				yield return LevelScript.Wait(launchTime);
			}
			// The first lambda ignores all six of its parameters and returns the same color for
			// every input: red 0, green 0.15686275, blue 0.26666668. The second slot always yields
			// null. The time argument is the cue's scheduled time, not Game.Music.Time, so a cue
			// that fires late still reports when it was due. Its final float, 0.2757874, differs
			// from the 0.202835071 that most later BackgroundColor cues pass.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				// This slot gives no value for any input. The same shape repeats in every
				// BackgroundColor.Act call below, where only the time and the final float change.
				return null;
			}, 0.2757874f));
			// Second cue offset: 0.6078949 after launchTime. Through the early part the gaps stay
			// near 0.6 but are not equal: 0.6078949, 0.59417677, 0.61128318, 0.56852758. Each
			// offset is therefore kept as its own literal and cannot come from a constant step.
			if (launchTime + 0.6078949f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 0.6078949f);
			}
			// The color and null delegates are identical to the first cue's. Each cue re-issues
			// the same values at a new time, so editing one call's color changes only that cue,
			// and a change meant for the whole sequence must be made in every call.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.6078949f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 1.20207167f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.20207167f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.20207167f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 1.81335485f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 1.81335485f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.81335485f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// Gap check: 2.38188243 - 1.81335485 = 0.56852758, the shortest of the early near-0.6
			// gaps. The next one, 2.993149 - 2.38188243, is 0.61126657.
			if (launchTime + 2.38188243f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.38188243f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.38188243f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 2.993149f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 2.993149f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.993149f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// This cue comes only 0.20945696 after the previous one (3.20260596 - 2.993149), well
			// short of the surrounding near-0.6 spacing. The one after it lands 0.5984354 later,
			// at 3.80104136.
			if (launchTime + 3.20260596f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.20260596f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 3.20260596f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 3.80104136f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 3.80104136f);
			}
			// The final float here is 0.202835338, not the 0.202835071 used by its neighbours. The
			// time, blackboard and delegates follow the same pattern as every other
			// BackgroundColor cue.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 3.80104136f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835338f));
			if (launchTime + 4.395218f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.395218f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.395218f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 4.99795628f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 4.99795628f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.99795628f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 5.59640503f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 5.59640503f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.59640503f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 6.19485521f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.19485521f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.19485521f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// Another short step: 6.40431166 - 6.19485521 = 0.20945645, close to the 0.20945696
			// short step at offset 3.20260596. A matching short step recurs at 9.610274
			// (0.20945613 after 9.40081787).
			if (launchTime + 6.40431166f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 6.40431166f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.40431166f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 7.0155487f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 7.0155487f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.0155487f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 7.60118055f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 7.60118055f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.60118055f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 8.22528076f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.22528076f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.22528076f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 8.78953552f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 8.78953552f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.78953552f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 9.40081787f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 9.40081787f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.40081787f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 9.610274 - 9.40081787 = 0.20945613. After this the spacing returns to near 0.6:
			// 10.2087098 is 0.5984358 later.
			if (launchTime + 9.610274f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 9.610274f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.610274f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 10.2087098f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.2087098f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 10.2087098f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 10.7986002f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 10.7986002f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 10.7986002f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 11.3970604f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 11.3970604f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.3970604f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 11.9997501f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 11.9997501f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.9997501f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 12.5853996f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 12.5853996f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 12.5853996f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// From here on, the gaps mostly alternate between short and long steps. 12.803401 is
			// 0.2180014 after 12.5853996, 13.1881065 is 0.3847055 after it, and 13.4104 follows
			// 0.2222935 later. Cues therefore fire noticeably more often than in the first twelve
			// seconds.
			if (launchTime + 12.803401f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 12.803401f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 12.803401f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 13.1881065f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 13.1881065f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 13.1881065f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 13.4104f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 13.4104f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 13.4104f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 13.8079338 - 13.4104 = 0.3975338 (long step). It is followed by 14.00457, 0.1966362
			// later (short step), continuing the alternation.
			if (launchTime + 13.8079338f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 13.8079338f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 13.8079338f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 14.00457f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.00457f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.00457f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 14.39784f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.39784f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.39784f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 14.6073f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.6073f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.6073f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 14.987711f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 14.987711f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.987711f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 15.19288f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 15.19288f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 15.19288f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 15.5861635f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 15.5861635f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 15.5861635f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 15.7998896 - 15.5861635 = 0.2137261. The next cue, at 16.0007706, comes 0.200881
			// after this one.
			if (launchTime + 15.7998896f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 15.7998896f);
			}
			// The final float here is 0.202836, not 0.202835071. Nothing else in the call departs
			// from the repeated shape.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 15.7998896f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202836f));
			if (launchTime + 16.0007706f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 16.0007706f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 16.0007706f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 16.4026012f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 16.4026012f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 16.4026012f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 16.6077785f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 16.6077785f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 16.6077785f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 17.0010452f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 17.0010452f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.0010452f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 17.20623f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 17.20623f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.20623f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 17.5952282f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 17.5952282f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.5952282f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 17.8046799f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 17.8046799f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.8046799f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 18.20652 - 17.8046799 = 0.4018401, followed by a short step of 0.1838 to 18.39032.
			// The long and short steps keep alternating through the rest of the background cues.
			if (launchTime + 18.20652f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 18.20652f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 18.20652f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 18.39032f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 18.39032f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 18.39032f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 18.8049679f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 18.8049679f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 18.8049679f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 18.99305f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 18.99305f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 18.99305f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 19.2110691f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 19.2110691f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 19.2110691f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 19.5914993f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 19.5914993f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 19.5914993f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 19.82234f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 19.82234f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 19.82234f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 20.17714 - 19.82234 = 0.3548, followed by 0.2265583 to 20.4036983. As before,
			// Game.Music.Time is re-read here, after any earlier wait.
			if (launchTime + 20.17714f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 20.17714f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 20.17714f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 20.4036983f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 20.4036983f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 20.4036983f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 20.805481f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 20.805481f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 20.805481f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 21.023489f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 21.023489f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.023489f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 21.39111f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 21.39111f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.39111f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 21.57919f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 21.57919f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.57919f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 21.9852905f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 21.9852905f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.9852905f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 22.20752f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 22.20752f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 22.20752f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 22.40422f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 22.40422f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 22.40422f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 22.8016891f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 22.8016891f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 22.8016891f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			if (launchTime + 22.9983463f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 22.9983463f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 22.9983463f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 23.400167 is the last BackgroundColor cue before the star-speed cues begin. The next
			// guard tests 23.604723, 0.204556 later.
			if (launchTime + 23.400167f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 23.400167f);
			}
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 23.400167f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// The sequence switches here to the first StarSpeed.Act cue. Its guard and wait follow
			// the same form as every background cue, so the offset order still holds.
			if (launchTime + 23.604723f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 23.604723f);
			}
			// Compared with the BackgroundColor calls, the two delegate slots are filled the other
			// way round. The first lambda returns default(UnityEngine.Color?), which is null, and
			// the second returns white (1, 1, 1) for every input. It receives the same shared
			// blackboard and the scheduled time 23.604723, and its final float is 0.3508911.
			LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 23.604723f, blackboard, (float c, float i, float t, float l, float castc, float casti) => default(UnityEngine.Color?), (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(1f, 1f, 1f), 0.3508911f));
			// This guard is only 0.0006122 after the star cue's time (23.6053352 - 23.604723). If
			// music time has already passed it, both cues start back to back with no wait between
			// them. Otherwise the wait covers that 0.0006122 of music time.
			if (launchTime + 23.6053352f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 23.6053352f);
			}
			// This is the last BackgroundColor cue, with the same color, null slot and 0.202835071
			// as the earlier ones. Every later cue is a StarSpeed.Act call.
			LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 23.6053352f, blackboard, (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0f, 0.15686275f, 0.26666668f), delegate(float c, float i, float t, float l, float castc, float casti)
			{
				return null;
			}, 0.202835071f));
			// 24.193228 - 23.6053352 = 0.5878928, a return to near-0.6 spacing for the star-speed
			// cues.
			if (launchTime + 24.193228f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 24.193228f);
			}
			// This call has the same shape as the first StarSpeed cue: a null first slot and white
			// second slot. Only the time and the final float, 0.3285217, differ.
			LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 24.193228f, blackboard, (float c, float i, float t, float l, float castc, float casti) => default(UnityEngine.Color?), (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(1f, 1f, 1f), 0.3285217f));
			if (launchTime + 24.8149471f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 24.8149471f);
			}
			// This cue comes 0.6217191 after the previous one (24.8149471 - 24.193228) and passes
			// 0.2908173 as its final float.
			LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 24.8149471f, blackboard, (float c, float i, float t, float l, float castc, float casti) => default(UnityEngine.Color?), (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(1f, 1f, 1f), 0.2908173f));
			if (launchTime + 25.19844f > Game.Music.Time)
			{
				yield return LevelScript.Wait(launchTime + 25.19844f);
			}
			// This is the only StarSpeed cue whose second lambda returns red (0.8, 0, 0) instead
			// of white. It is the last cue, 0.3834929 after the previous one, at offset 25.19844.
			LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 25.19844f, blackboard, (float c, float i, float t, float l, float castc, float casti) => default(UnityEngine.Color?), (float c, float i, float t, float l, float castc, float casti) => new UnityEngine.Color(0.8f, 0f, 0f), 0.34758f));
			// Iteration stops here, right after the last cue is started. The effect coroutines
			// already started on LevelScript.Player keep running on their own; ending this method
			// does not stop them.
			yield break;
		}
	}
}
