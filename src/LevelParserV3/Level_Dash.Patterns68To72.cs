/*
 * Schedules timed bullet and background events against the music clock. Each pattern is a
 * coroutine that builds a fresh Blackboard, then steps through fixed offsets from its launchTime.
 * At each step it yields on Wait only when Game.Music.Time has not yet reached the target, then
 * starts a child coroutine on Player. Pattern_68 and Pattern_72 fan out many copies of Pattern_71
 * and Pattern_73, and Pattern_69 starts Pattern_70 in mirrored pairs. Pattern_70 and Pattern_71
 * end the chain by handing lambdas to BackgroundColor.Act and CreateBulletPolar.Act, and
 * Pattern_70 feeds its outboard and input lambdas to SubscribeInput.
 */
using System.Collections;
using UnityEngine;
using LevelParserV3;

namespace LevelParserV3 {
	public partial class Level_Dash : LevelScript {
		/// <summary>
		/// Starts Pattern_71 at a fixed list of uneven offsets, from launchTime up to launchTime +
		/// 12.45356. Each step names its own absolute target rather than a delay since the previous
		/// step. For example, with launchTime 10 the third child is due at 10.9934274, however late
		/// the second one actually started.
		/// </summary>
		private IEnumerator Pattern_68 (float launchTime, Blackboard outboard) {
			// This fresh blackboard becomes the outboard of every Pattern_71 started below; the
			// outboard this method receives is not passed on.
			Blackboard blackboard = new Blackboard();
			// The guard yields only while the target still lies ahead of Game.Music.Time. If the
			// coroutine starts late it falls straight through, and the child is started in the
			// same pass without any yield.
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			// The child gets the scheduled time, not Game.Music.Time, so after a late start its
			// own waits stay tied to the schedule. StartCoroutine runs the child separately, so
			// this loop does not wait for it to finish.
			Player.StartCoroutine (Pattern_71 (launchTime, blackboard));
			// Several overdue targets collapse into one pass. If Music.Time is already launchTime
			// + 1 on entry, the guards for offsets 0, 0.3067836 and 0.9934274 all fall through and
			// Pattern_71 starts three times at once; the guard for 1.358834 is the first that
			// yields.
			if (launchTime + 0.3067836 > Game.Music.Time) {
				yield return Wait(launchTime + 0.3067836f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 0.3067836f, blackboard));
			if (launchTime + 0.9934274 > Game.Music.Time) {
				yield return Wait(launchTime + 0.9934274f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 0.9934274f, blackboard));
			if (launchTime + 1.358834 > Game.Music.Time) {
				yield return Wait(launchTime + 1.358834f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 1.358834f, blackboard));
			if (launchTime + 1.563623 > Game.Music.Time) {
				yield return Wait(launchTime + 1.563623f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 1.563623f, blackboard));
			if (launchTime + 1.868797 > Game.Music.Time) {
				yield return Wait(launchTime + 1.868797f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 1.868797f, blackboard));
			if (launchTime + 2.230188 > Game.Music.Time) {
				yield return Wait(launchTime + 2.230188f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 2.230188f, blackboard));
			if (launchTime + 2.543394 > Game.Music.Time) {
				yield return Wait(launchTime + 2.543394f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 2.543394f, blackboard));
			if (launchTime + 2.744167 > Game.Music.Time) {
				yield return Wait(launchTime + 2.744167f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 2.744167f, blackboard));
			if (launchTime + 2.836523 > Game.Music.Time) {
				yield return Wait(launchTime + 2.836523f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 2.836523f, blackboard));
			if (launchTime + 2.940925 > Game.Music.Time) {
				yield return Wait(launchTime + 2.940925f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 2.940925f, blackboard));
			if (launchTime + 3.041311 > Game.Music.Time) {
				yield return Wait(launchTime + 3.041311f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 3.041311f, blackboard));
			if (launchTime + 3.149728 > Game.Music.Time) {
				yield return Wait(launchTime + 3.149728f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 3.149728f, blackboard));
			if (launchTime + 3.426796 > Game.Music.Time) {
				yield return Wait(launchTime + 3.426796f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 3.426796f, blackboard));
			if (launchTime + 4.109423 > Game.Music.Time) {
				yield return Wait(launchTime + 4.109423f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 4.109423f, blackboard));
			if (launchTime + 4.506954 > Game.Music.Time) {
				yield return Wait(launchTime + 4.506954f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 4.506954f, blackboard));
			if (launchTime + 4.69568 > Game.Music.Time) {
				yield return Wait(launchTime + 4.69568f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 4.69568f, blackboard));
			if (launchTime + 4.992823 > Game.Music.Time) {
				yield return Wait(launchTime + 4.992823f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 4.992823f, blackboard));
			if (launchTime + 5.390354 > Game.Music.Time) {
				yield return Wait(launchTime + 5.390354f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 5.390354f, blackboard));
			if (launchTime + 5.679469 > Game.Music.Time) {
				yield return Wait(launchTime + 5.679469f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 5.679469f, blackboard));
			if (launchTime + 5.872211 > Game.Music.Time) {
				yield return Wait(launchTime + 5.872211f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 5.872211f, blackboard));
			if (launchTime + 5.992675 > Game.Music.Time) {
				yield return Wait(launchTime + 5.992675f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 5.992675f, blackboard));
			if (launchTime + 6.076998 > Game.Music.Time) {
				yield return Wait(launchTime + 6.076998f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.076998f, blackboard));
			if (launchTime + 6.169354 > Game.Music.Time) {
				yield return Wait(launchTime + 6.169354f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.169354f, blackboard));
			if (launchTime + 6.277771 > Game.Music.Time) {
				yield return Wait(launchTime + 6.277771f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.277771f, blackboard));
			if (launchTime + 6.386189 > Game.Music.Time) {
				yield return Wait(launchTime + 6.386189f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.386189f, blackboard));
			if (launchTime + 6.683333 > Game.Music.Time) {
				yield return Wait(launchTime + 6.683333f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.683333f, blackboard));
			if (launchTime + 6.87206 > Game.Music.Time) {
				yield return Wait(launchTime + 6.87206f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.87206f, blackboard));
			if (launchTime + 6.956382 > Game.Music.Time) {
				yield return Wait(launchTime + 6.956382f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 6.956382f, blackboard));
			if (launchTime + 7.141096 > Game.Music.Time) {
				yield return Wait(launchTime + 7.141096f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 7.141096f, blackboard));
			if (launchTime + 7.253525 > Game.Music.Time) {
				yield return Wait(launchTime + 7.253525f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 7.253525f, blackboard));
			if (launchTime + 7.450286 > Game.Music.Time) {
				yield return Wait(launchTime + 7.450286f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 7.450286f, blackboard));
			if (launchTime + 7.550673 > Game.Music.Time) {
				yield return Wait(launchTime + 7.550673f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 7.550673f, blackboard));
			if (launchTime + 7.643028 > Game.Music.Time) {
				yield return Wait(launchTime + 7.643028f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 7.643028f, blackboard));
			if (launchTime + 7.843796 > Game.Music.Time) {
				yield return Wait(launchTime + 7.843796f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 7.843796f, blackboard));
			if (launchTime + 8.04859 > Game.Music.Time) {
				yield return Wait(launchTime + 8.04859f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 8.04859f, blackboard));
			if (launchTime + 8.144966 > Game.Music.Time) {
				yield return Wait(launchTime + 8.144966f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 8.144966f, blackboard));
			if (launchTime + 8.430059 > Game.Music.Time) {
				yield return Wait(launchTime + 8.430059f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 8.430059f, blackboard));
			if (launchTime + 8.542488 > Game.Music.Time) {
				yield return Wait(launchTime + 8.542488f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 8.542488f, blackboard));
			if (launchTime + 8.723186 > Game.Music.Time) {
				yield return Wait(launchTime + 8.723186f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 8.723186f, blackboard));
			if (launchTime + 8.839638 > Game.Music.Time) {
				yield return Wait(launchTime + 8.839638f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 8.839638f, blackboard));
			if (launchTime + 9.028363 > Game.Music.Time) {
				yield return Wait(launchTime + 9.028363f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.028363f, blackboard));
			if (launchTime + 9.120716 > Game.Music.Time) {
				yield return Wait(launchTime + 9.120716f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.120716f, blackboard));
			if (launchTime + 9.221107 > Game.Music.Time) {
				yield return Wait(launchTime + 9.221107f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.221107f, blackboard));
			if (launchTime + 9.321489 > Game.Music.Time) {
				yield return Wait(launchTime + 9.321489f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.321489f, blackboard));
			if (launchTime + 9.506201 > Game.Music.Time) {
				yield return Wait(launchTime + 9.506201f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.506201f, blackboard));
			if (launchTime + 9.698938 > Game.Music.Time) {
				yield return Wait(launchTime + 9.698938f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.698938f, blackboard));
			if (launchTime + 9.807362 > Game.Music.Time) {
				yield return Wait(launchTime + 9.807362f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 9.807362f, blackboard));
			if (launchTime + 10.00813 > Game.Music.Time) {
				yield return Wait(launchTime + 10.00813f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.00813f, blackboard));
			if (launchTime + 10.10048 > Game.Music.Time) {
				yield return Wait(launchTime + 10.10048f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.10048f, blackboard));
			if (launchTime + 10.29725 > Game.Music.Time) {
				yield return Wait(launchTime + 10.29725f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.29725f, blackboard));
			if (launchTime + 10.40164 > Game.Music.Time) {
				yield return Wait(launchTime + 10.40164f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.40164f, blackboard));
			if (launchTime + 10.58636 > Game.Music.Time) {
				yield return Wait(launchTime + 10.58636f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.58636f, blackboard));
			if (launchTime + 10.69477 > Game.Music.Time) {
				yield return Wait(launchTime + 10.69477f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.69477f, blackboard));
			if (launchTime + 10.79114 > Game.Music.Time) {
				yield return Wait(launchTime + 10.79114f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.79114f, blackboard));
			if (launchTime + 10.87546 > Game.Music.Time) {
				yield return Wait(launchTime + 10.87546f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.87546f, blackboard));
			if (launchTime + 10.97184 > Game.Music.Time) {
				yield return Wait(launchTime + 10.97184f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 10.97184f, blackboard));
			if (launchTime + 11.1686 > Game.Music.Time) {
				yield return Wait(launchTime + 11.1686f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.1686f, blackboard));
			if (launchTime + 11.26898 > Game.Music.Time) {
				yield return Wait(launchTime + 11.26898f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.26898f, blackboard));
			if (launchTime + 11.56613 > Game.Music.Time) {
				yield return Wait(launchTime + 11.56613f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.56613f, blackboard));
			if (launchTime + 11.66651 > Game.Music.Time) {
				yield return Wait(launchTime + 11.66651f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.66651f, blackboard));
			if (launchTime + 11.77092 > Game.Music.Time) {
				yield return Wait(launchTime + 11.77092f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.77092f, blackboard));
			if (launchTime + 11.86327 > Game.Music.Time) {
				yield return Wait(launchTime + 11.86327f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.86327f, blackboard));
			if (launchTime + 11.96367 > Game.Music.Time) {
				yield return Wait(launchTime + 11.96367f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 11.96367f, blackboard));
			if (launchTime + 12.04799 > Game.Music.Time) {
				yield return Wait(launchTime + 12.04799f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 12.04799f, blackboard));
			if (launchTime + 12.16041 > Game.Music.Time) {
				yield return Wait(launchTime + 12.16041f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 12.16041f, blackboard));
			if (launchTime + 12.26081 > Game.Music.Time) {
				yield return Wait(launchTime + 12.26081f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 12.26081f, blackboard));
			if (launchTime + 12.3371 > Game.Music.Time) {
				yield return Wait(launchTime + 12.3371f);
			}
			Player.StartCoroutine (Pattern_71 (launchTime + 12.3371f, blackboard));
			if (launchTime + 12.45356 > Game.Music.Time) {
				yield return Wait(launchTime + 12.45356f);
			}
			// Last child, due at launchTime + 12.45356. The coroutine then ends, while the
			// Pattern_71 coroutines it started keep running on Player.
			Player.StartCoroutine (Pattern_71 (launchTime + 12.45356f, blackboard));
		}


		/// <summary>
		/// Starts Pattern_70 in pairs at three times: launchTime, +0.104352 and +0.3903513. Within
		/// each pair the first two lambdas return 3f and 1f, and the third, which Pattern_70 takes
		/// as flipx_input, returns 1f for one call and -1f for the other. Pattern_70 multiplies
		/// flipx into a bullet's x coordinate, so each pair places its bullets at x = -131 and x =
		/// 131.
		/// </summary>
		private IEnumerator Pattern_69 (float launchTime, Blackboard outboard) {
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			// These input lambdas ignore all six parameters and return constants, so both calls in
			// a pair differ only in the sign of the third input.
			Player.StartCoroutine (Pattern_70 (launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			// This repeats the guard for the same time. It yields again only if Game.Music.Time is
			// still short of launchTime after the wait above; otherwise the mirrored call starts
			// right after its partner.
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			Player.StartCoroutine (Pattern_70 (launchTime, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
			if (launchTime + 0.104352 > Game.Music.Time) {
				yield return Wait(launchTime + 0.104352f);
			}
			Player.StartCoroutine (Pattern_70 (launchTime + 0.104352f, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			if (launchTime + 0.104352 > Game.Music.Time) {
				yield return Wait(launchTime + 0.104352f);
			}
			Player.StartCoroutine (Pattern_70 (launchTime + 0.104352f, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
			if (launchTime + 0.3903513 > Game.Music.Time) {
				yield return Wait(launchTime + 0.3903513f);
			}
			Player.StartCoroutine (Pattern_70 (launchTime + 0.3903513f, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => 1f));
			if (launchTime + 0.3903513 > Game.Music.Time) {
				yield return Wait(launchTime + 0.3903513f);
			}
			Player.StartCoroutine (Pattern_70 (launchTime + 0.3903513f, blackboard, (c, i, t, l, castc, casti) => 3f, (c, i, t, l, castc, casti) => 1f, (c, i, t, l, castc, casti) => -1f));
		}


		/// <summary>
		/// Turns three caller-supplied inputs into local values, then at launchTime sets the
		/// background color. A tiny moment later it creates one bullet whose x position is mirrored
		/// by flipx.
		/// </summary>
		private IEnumerator Pattern_70 (float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input) {
			Blackboard blackboard = new Blackboard();
			// SubscribeInput gets the caller's outboard, this pattern's own blackboard, the
			// caller's lambda and the key to fill. The GetValue on the next line comes after it,
			// so the local starts from whatever that key holds once the subscription is made.
			SubscribeInput (outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
object flipvariants = blackboard.GetValue ("node_0.output_patterninput");
 // The callback reassigns the captured local. The bullet lambdas below capture the same variable,
 // so a later write to this key changes what they read whenever they are evaluated.
 blackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => flipvariants = o);
			SubscribeInput (outboard, blackboard, flipy_input, "node_1.output_patterninput");
object flipy = blackboard.GetValue ("node_1.output_patterninput");
 blackboard.SubscribeForChanges ("node_1.output_patterninput", (b, o) => flipy = o);
			SubscribeInput (outboard, blackboard, flipx_input, "node_2.output_patterninput");
// flipx stays typed as object, and the (float) cast in the bullet lambda unboxes it. In C# that
// succeeds only for a boxed float: a boxed int or double throws InvalidCastException, and null
// throws NullReferenceException.
object flipx = blackboard.GetValue ("node_2.output_patterninput");
 blackboard.SubscribeForChanges ("node_2.output_patterninput", (b, o) => flipx = o);
			// All three inputs are subscribed before the first yield, so they are in place even
			// when launchTime has already passed and no wait occurs.
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			// The background change comes first, at launchTime itself. The color is built inside a
			// lambda, so BackgroundColor.Act decides when it is evaluated.
			Player.StartCoroutine (BackgroundColor.Act (launchTime, blackboard, (c, i, t, l, castc, casti) => new Color(0.2f  , 0.07450981f, 0.19215687f), (c, i, t, l, castc, casti) => null   , 0.1000444f));
			// The bullet is due 0.0006448329 after the color change. If the music is still behind,
			// this guard yields a second time; if both times are overdue, both Act calls start in
			// the same pass, color first.
			if (launchTime + 0.0006448329 > Game.Music.Time) {
				yield return Wait(launchTime + 0.0006448329f);
			}
			// Worked example: flipx = 1 gives new Vector2(-131f * 1f, 78f) = (-131, 78), and flipx
			// = -1 gives (131, 78). The trailing string is the blackboard key passed to Act along
			// with this pattern's blackboard.
			Player.StartCoroutine (CreateBulletPolar.Act (launchTime + 0.0006448329f, blackboard, (c, i, t, l, castc, casti) => new Vector2(-131f * (float)flipx, 78f)   , (c, i, t, l, castc, casti) => 1f               , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => ParticleBulletType.Stretched   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => BulletSpace.CasterToPlayer   , (c, i, t, l, castc, casti) => 0f                   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => 100f + 50f * d   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => new Color(1f, 0f, 0.37254903f)   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , "node_5.output_bullet(s)"));
		}


		/// <summary>
		/// Waits for launchTime and hands CreateBulletPolar.Act one set of lambdas. Several of them
		/// call rndf, for example a Vector2 from rndf(-200f, 200f) and 146f + rndf(-10f, 10f).
		/// Because lambdas are passed rather than values, what they yield depends on when and how
		/// often Act calls them.
		/// </summary>
		private IEnumerator Pattern_71 (float launchTime, Blackboard outboard) {
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			// Nothing here is read from outboard or blackboard inputs; the lambdas use only rndf,
			// d and constants. BulletSpace.Caster is passed here, where Pattern_70 passes
			// BulletSpace.CasterToPlayer.
			Player.StartCoroutine (CreateBulletPolar.Act (launchTime, blackboard, (c, i, t, l, castc, casti) => new Vector2(rndf(-200f  , 200f)   , 146f + rndf(-10f   , 10f))   , (c, i, t, l, castc, casti) => d               , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => ParticleBulletType.Smallest   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => BulletSpace.Caster   , (c, i, t, l, castc, casti) => rndf(-90f, 90f)   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => rndf(150f, 200f)   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => new Color(1f  , 1f, 0f)   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , (c, i, t, l, castc, casti) => null   , "node_1.output_bullet(s)"));
		}


		/// <summary>
		/// Uses the same scheduling shape as Pattern_68, but starts Pattern_73 at twenty offsets up
		/// to launchTime + 5.882355. All twenty share one fresh blackboard as their outboard, and
		/// this method's own outboard is not passed on.
		/// </summary>
		private IEnumerator Pattern_72 (float launchTime, Blackboard outboard) {
			Blackboard blackboard = new Blackboard();
			if (launchTime > Game.Music.Time) {
				yield return Wait(launchTime);
			}
			// The first child is due at launchTime itself: it starts right after the initial wait,
			// or at once if the music has already passed that time.
			Player.StartCoroutine (Pattern_73 (launchTime, blackboard));
			// Each later target is measured from launchTime, not from the previous step. With
			// launchTime 0, this child is due at 0.2064352 and the next at 0.3830776.
			if (launchTime + 0.2064352 > Game.Music.Time) {
				yield return Wait(launchTime + 0.2064352f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 0.2064352f, blackboard));
			if (launchTime + 0.3830776 > Game.Music.Time) {
				yield return Wait(launchTime + 0.3830776f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 0.3830776f, blackboard));
			if (launchTime + 0.7618971 > Game.Music.Time) {
				yield return Wait(launchTime + 0.7618971f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 0.7618971f, blackboard));
			if (launchTime + 1.000255 > Game.Music.Time) {
				yield return Wait(launchTime + 1.000255f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 1.000255f, blackboard));
			if (launchTime + 1.155614 > Game.Music.Time) {
				yield return Wait(launchTime + 1.155614f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 1.155614f, blackboard));
			if (launchTime + 1.553589 > Game.Music.Time) {
				yield return Wait(launchTime + 1.553589f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 1.553589f, blackboard));
			if (launchTime + 1.943051 > Game.Music.Time) {
				yield return Wait(launchTime + 1.943051f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 1.943051f, blackboard));
			if (launchTime + 2.532563 > Game.Music.Time) {
				yield return Wait(launchTime + 2.532563f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 2.532563f, blackboard));
			if (launchTime + 2.736868 > Game.Music.Time) {
				yield return Wait(launchTime + 2.736868f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 2.736868f, blackboard));
			if (launchTime + 3.132715 > Game.Music.Time) {
				yield return Wait(launchTime + 3.132715f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 3.132715f, blackboard));
			if (launchTime + 3.328512 > Game.Music.Time) {
				yield return Wait(launchTime + 3.328512f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 3.328512f, blackboard));
			if (launchTime + 3.526434 > Game.Music.Time) {
				yield return Wait(launchTime + 3.526434f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 3.526434f, blackboard));
			if (launchTime + 3.911639 > Game.Music.Time) {
				yield return Wait(launchTime + 3.911639f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 3.911639f, blackboard));
			if (launchTime + 4.094669 > Game.Music.Time) {
				yield return Wait(launchTime + 4.094669f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 4.094669f, blackboard));
			if (launchTime + 4.305361 > Game.Music.Time) {
				yield return Wait(launchTime + 4.305361f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 4.305361f, blackboard));
			if (launchTime + 4.69482 > Game.Music.Time) {
				yield return Wait(launchTime + 4.69482f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 4.69482f, blackboard));
			if (launchTime + 5.086409 > Game.Music.Time) {
				yield return Wait(launchTime + 5.086409f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 5.086409f, blackboard));
			if (launchTime + 5.680178 > Game.Music.Time) {
				yield return Wait(launchTime + 5.680178f);
			}
			Player.StartCoroutine (Pattern_73 (launchTime + 5.680178f, blackboard));
			if (launchTime + 5.882355 > Game.Music.Time) {
				yield return Wait(launchTime + 5.882355f);
			}
			// Final child, due at launchTime + 5.882355. The coroutine then ends without waiting
			// on any Pattern_73 it started.
			Player.StartCoroutine (Pattern_73 (launchTime + 5.882355f, blackboard));
		}
	}
}
