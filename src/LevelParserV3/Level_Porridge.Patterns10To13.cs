/*
 * Four music-timed coroutines of the Level_Porridge level schedule bullet spawns and background
 * color changes against Game.Music.Time. Each one creates a fresh Blackboard and waits until the
 * song reaches launchTime plus a fixed offset. It then hands that scheduled time, the blackboard
 * and a set of InputFunc lambdas to an Act coroutine, which it starts on Player without waiting
 * for it to finish. Pattern_11 is the long sequence: it drives two CreateBulletPolarInterval runs
 * and several background changes, then starts Pattern_12 fourteen times and Pattern_13 eight
 * times, passing its own blackboard and times derived from its own launchTime. Pattern_10 and
 * Pattern_13 each pick a start angle that their bullet lambdas capture.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_Porridge : LevelScript
    {
        /// <summary>
        /// Sets a background color, then fires one CreateBulletPolar burst about 0.007 after
        /// launchTime. The burst's angle lambda steps by 360f / c per i, offset by an angle picked
        /// once per call.
        /// </summary>
        IEnumerator Pattern_10(float launchTime, Blackboard outboard)
        {
            var blackboard = new Blackboard();
            // The two InputFuncs return 0f and 360f. GetValue's results, cast to float, are the
            // bounds for Random.Range, whose float overload can return either bound. The angle is
            // picked when the coroutine first runs, before any wait, not at launchTime.
            var angle = Random.Range((float)blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 0f;
            })), (float)blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 360f;
            })));
            // Stores the picked angle under the node_0 key of this call's own blackboard, while
            // the lambdas below read the captured local angle directly.
            blackboard.SetValue("node_0.output_value", angle);
            // Waits only while the song has not reached launchTime. If it already has, nothing is
            // yielded and the steps below start in the same frame.
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // The time passed on is the scheduled launchTime, not the current music time, so a
            // late start still hands Act the intended time. Only the first of the two color
            // lambdas returns a Color here; the second returns null.
            Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0.101960786f, 0.16470589f, 0.16470589f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), 0.8009448f));
            // Offsets are measured from launchTime, not from the previous step, and must stay
            // ascending. A smaller offset after a larger one would fail the check and start at
            // once, later than its own scheduled time.
            if (launchTime + 0.006897092f > Game.Music.Time) yield return Wait(launchTime + 0.006897092f);
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.006897092f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                // Evaluated whenever CreateBulletPolar.Act invokes it rather than once here, so
                // what it returns depends on each pair of rndf calls.
                return new Vector2((float)rndf(-300f, 300f), (float)rndf(0f, 200f));
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 4f * d - 2f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return ParticleBulletType.LongSharp;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                // Evaluated left to right as (360f / c) * i + angle. With c = 8 and i = 3 that is
                // 45 * 3 = 135 degrees past the captured angle, so consecutive values of i land 45
                // apart.
                return 360f / c * i + angle;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)0f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)(300f - 50f * i % 2f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)-200f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)100f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0f, 1f, 1f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), "node_2.output_bullet(s)"));
            yield break;
        }

        /// <summary>
        /// Runs the long sequence of this file. Two colored CreateBulletPolarInterval runs are
        /// framed by background changes, with a first group of three Pattern_12 calls between them.
        /// Eleven more Pattern_12 calls and eight Pattern_13 calls then follow at fixed offsets, up
        /// to about 6.65 after launchTime.
        /// </summary>
        IEnumerator Pattern_11(float launchTime, Blackboard outboard)
        {
            // This blackboard is handed, as the second argument, to every Pattern_12 and
            // Pattern_13 started below. Each of those creates its own blackboard for its own Act
            // calls.
            var blackboard = new Blackboard();
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // The color arguments are in the opposite slots to Pattern_10: the first lambda
            // returns null and the second returns the Color.
            Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0.23137255f, 0.078431375f, 0.18039216f, 1f);
            }), 1.065057f));
            // Every Wait target is launchTime plus an offset, and the check against
            // Game.Music.Time is repeated before each step. Once the song is past a target, the
            // remaining steps run without yielding until one lies ahead.
            if (launchTime + 0.001591682f > Game.Music.Time) yield return Wait(launchTime + 0.001591682f);
            // Unlike CreateBulletPolar, this Act takes a trailing float after the node key,
            // 1.067172f here.
            Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 0.001591682f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Vector2((float)1f, (float)127f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)0.1f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                // This run uses d * 4f - 2f, and the second run uses d * 5f - 3f; with d equal to
                // 2 those give 6 and 7.
                return d * 4f - 2f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                // Evaluated as (360f / c) * i + t * 360f. The t term adds 360 degrees per unit of
                // t, so t = 0.25 adds 90 degrees to every i.
                return 360f / c * i + t * 360f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)50f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return ParticleBulletType.SmallRectangle;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                // Same sum as the lambda three slots earlier, with rndf(-10f, 10f) added on top
                // each time it is evaluated.
                return 360f / c * i + rndf(-10f, 10f) + t * 360f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)200f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(1f, 0f, 0.50980395f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), "node_2.output_bullet(s)", 1.067172f));
            // Both lambdas of this BackgroundColor call return null, and the trailing value is
            // short, 0.04797745f. The same form appears again at 2.778962, just before the second
            // Pattern_12 run.
            if (launchTime + 1.073865f > Game.Music.Time) yield return Wait(launchTime + 1.073865f);
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.073865f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), 0.04797745f));
            if (launchTime + 1.078132f > Game.Music.Time) yield return Wait(launchTime + 1.078132f);
            // Started, not awaited: StartCoroutine returns once Pattern_12 first yields, so this
            // method keeps its own timing while the child waits for its own launch time. The child
            // gets launchTime plus the offset, which keeps every nested step anchored to the same
            // song time even if this coroutine is running late.
            Player.StartCoroutine(Pattern_12(launchTime + 1.078132f, blackboard));
            if (launchTime + 1.289897f > Game.Music.Time) yield return Wait(launchTime + 1.289897f);
            Player.StartCoroutine(Pattern_12(launchTime + 1.289897f, blackboard));
            if (launchTime + 1.409593f > Game.Music.Time) yield return Wait(launchTime + 1.409593f);
            Player.StartCoroutine(Pattern_12(launchTime + 1.409593f, blackboard));
            if (launchTime + 1.711662f > Game.Music.Time) yield return Wait(launchTime + 1.711662f);
            // Second interval run, with the same shape as the first but with the d * 5f - 3f
            // lambda, a different Color and the node_7 key.
            Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 1.711662f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Vector2((float)1f, (float)127f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)0.1f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return d * 5f - 3f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 360f / c * i + t * 360f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)50f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return ParticleBulletType.SmallRectangle;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 360f / c * i + rndf(-10f, 10f) + t * 360f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)200f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(1f, 0.7058824f, 0.50980395f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), "node_7.output_bullet(s)", 1.064345f));
            // Starts 0.0007 after the second interval run and sets the same Color as the first
            // background change of this method.
            if (launchTime + 1.712369f > Game.Music.Time) yield return Wait(launchTime + 1.712369f);
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.712369f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0.23137255f, 0.078431375f, 0.18039216f, 1f);
            }), 1.063782f));
            if (launchTime + 2.778962f > Game.Music.Time) yield return Wait(launchTime + 2.778962f);
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.778962f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), 0.04979324f));
            if (launchTime + 2.790675f > Game.Music.Time) yield return Wait(launchTime + 2.790675f);
            // Eleven Pattern_12 calls follow, about 0.1 to 0.33 apart. Their offsets are fixed
            // constants, not computed from a step.
            Player.StartCoroutine(Pattern_12(launchTime + 2.790675f, blackboard));
            if (launchTime + 3.007043f > Game.Music.Time) yield return Wait(launchTime + 3.007043f);
            Player.StartCoroutine(Pattern_12(launchTime + 3.007043f, blackboard));
            if (launchTime + 3.216994f > Game.Music.Time) yield return Wait(launchTime + 3.216994f);
            Player.StartCoroutine(Pattern_12(launchTime + 3.216994f, blackboard));
            if (launchTime + 3.322747f > Game.Music.Time) yield return Wait(launchTime + 3.322747f);
            Player.StartCoroutine(Pattern_12(launchTime + 3.322747f, blackboard));
            if (launchTime + 3.648147f > Game.Music.Time) yield return Wait(launchTime + 3.648147f);
            Player.StartCoroutine(Pattern_12(launchTime + 3.648147f, blackboard));
            if (launchTime + 3.87592f > Game.Music.Time) yield return Wait(launchTime + 3.87592f);
            Player.StartCoroutine(Pattern_12(launchTime + 3.87592f, blackboard));
            if (launchTime + 4.077666f > Game.Music.Time) yield return Wait(launchTime + 4.077666f);
            Player.StartCoroutine(Pattern_12(launchTime + 4.077666f, blackboard));
            if (launchTime + 4.196433f > Game.Music.Time) yield return Wait(launchTime + 4.196433f);
            Player.StartCoroutine(Pattern_12(launchTime + 4.196433f, blackboard));
            if (launchTime + 4.50068f > Game.Music.Time) yield return Wait(launchTime + 4.50068f);
            Player.StartCoroutine(Pattern_12(launchTime + 4.50068f, blackboard));
            if (launchTime + 4.721948f > Game.Music.Time) yield return Wait(launchTime + 4.721948f);
            Player.StartCoroutine(Pattern_12(launchTime + 4.721948f, blackboard));
            if (launchTime + 4.939967f > Game.Music.Time) yield return Wait(launchTime + 4.939967f);
            Player.StartCoroutine(Pattern_12(launchTime + 4.939967f, blackboard));
            if (launchTime + 5.148103f > Game.Music.Time) yield return Wait(launchTime + 5.148103f);
            // Eight Pattern_13 calls, about 0.2 to 0.22 apart, close the sequence, and each call
            // picks its own start angle.
            Player.StartCoroutine(Pattern_13(launchTime + 5.148103f, blackboard));
            if (launchTime + 5.366893f > Game.Music.Time) yield return Wait(launchTime + 5.366893f);
            Player.StartCoroutine(Pattern_13(launchTime + 5.366893f, blackboard));
            if (launchTime + 5.56818f > Game.Music.Time) yield return Wait(launchTime + 5.56818f);
            Player.StartCoroutine(Pattern_13(launchTime + 5.56818f, blackboard));
            if (launchTime + 5.786651f > Game.Music.Time) yield return Wait(launchTime + 5.786651f);
            Player.StartCoroutine(Pattern_13(launchTime + 5.786651f, blackboard));
            if (launchTime + 6.005119f > Game.Music.Time) yield return Wait(launchTime + 6.005119f);
            Player.StartCoroutine(Pattern_13(launchTime + 6.005119f, blackboard));
            if (launchTime + 6.221134f > Game.Music.Time) yield return Wait(launchTime + 6.221134f);
            Player.StartCoroutine(Pattern_13(launchTime + 6.221134f, blackboard));
            if (launchTime + 6.432238f > Game.Music.Time) yield return Wait(launchTime + 6.432238f);
            Player.StartCoroutine(Pattern_13(launchTime + 6.432238f, blackboard));
            if (launchTime + 6.650711f > Game.Music.Time) yield return Wait(launchTime + 6.650711f);
            Player.StartCoroutine(Pattern_13(launchTime + 6.650711f, blackboard));
            // Ends right after starting the last Pattern_13; the coroutines started above keep
            // running on Player after this one finishes.
            yield break;
        }

        /// <summary>
        /// Fires two CreateBulletPolar calls with the same Vector2(-1, 129) first argument, about
        /// 0.0004 apart. The first is a Medium bullet using BulletSpace.CasterToPlayer, with
        /// rndf(-20f, 20f) in the slot where Pattern_10 places its angle sum. The second is a
        /// Smallest bullet with rndf(0f, 360f) in that slot and a null space.
        /// </summary>
        IEnumerator Pattern_12(float launchTime, Blackboard outboard)
        {
            var blackboard = new Blackboard();
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Vector2((float)-1f, (float)129f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)d;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return ParticleBulletType.Medium;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                // CasterToPlayer is the only BulletSpace value given in this file; every other
                // call leaves this slot null.
                return BulletSpace.CasterToPlayer;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return rndf(-20f, 20f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)rndf(150f, 200f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0f, 1f, 0f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), "node_1.output_bullet(s)"));
            if (launchTime + 0.0004310608f > Game.Music.Time) yield return Wait(launchTime + 0.0004310608f);
            // The cast applies before the arithmetic, so (float)3f * d - 3f is ((float)3f * d) -
            // 3f, which gives 3 for d equal to 2.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.0004310608f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Vector2((float)-1f, (float)129f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)3f * d - 3f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return ParticleBulletType.Smallest;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)rndf(0f, 360f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)300f;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(1f, 0.4392157f, 0.09803922f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), "node_2.output_bullet(s)"));
            yield break;
        }

        /// <summary>
        /// Fires one CreateBulletPolar burst around a fresh start angle and then, about 0.003
        /// later, a short background change. Pattern_11 calls it eight times, so each burst gets
        /// its own angle.
        /// </summary>
        IEnumerator Pattern_13(float launchTime, Blackboard outboard)
        {
            var blackboard = new Blackboard();
            // Same angle pick as Pattern_10: the bounds come from two GetValue calls, and the pick
            // happens before the first wait.
            var angle = Random.Range((float)blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 0f;
            })), (float)blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) =>
            {
                return 360f;
            })));
            // Written under the same node_0 key as in Pattern_10, but into this call's own fresh
            // blackboard, so repeated calls do not share the value.
            blackboard.SetValue("node_0.output_value", angle);
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Vector2((float)-1f, (float)116f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)10f * d;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return ParticleBulletType.SmallSharp;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                // i % (2 * d) makes the step index repeat every 2 * d values of i: with 2 * d
                // equal to 4, i from 0 to 7 gives 0, 1, 2, 3, 0, 1, 2, 3. Each step adds 360f /
                // toint(c, 2 * d) to the captured angle, and that divisor does not depend on i. As
                // a result, values of i that are 2 * d apart get the same result.
                return angle + 360f / toint(c, 2 * d) * (i % (2 * d));
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return (float)rndf(150f, 200f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0.32941177f, 0f, 1f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), "node_1.output_bullet(s)"));
            // Follows the bullet call at a small offset. As in Pattern_10, the Color goes in the
            // first lambda, and the trailing value is 0.1671886f.
            if (launchTime + 0.003068924f > Game.Music.Time) yield return Wait(launchTime + 0.003068924f);
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.003068924f, blackboard, new InputFunc((c, i, t, l, castc, casti) =>
            {
                return new Color(0.15686275f, 0.078431375f, 0.20784314f, 1f);
            }), new InputFunc((c, i, t, l, castc, casti) =>
            {
                return null;
            }), 0.1671886f));
            yield break;
        }
    }
}
