/*
 * Schedules bullet patterns as coroutines timed against the music clock. Every timed step has the
 * same guard: it yields Wait only while Game.Music.Time is still before launchTime plus a fixed
 * offset, then starts a child coroutine on Player and carries on without waiting for that child to
 * finish. Pattern_11 starts Pattern_9 and Pattern_12, and Pattern_9 starts Pattern_10 sixteen
 * times. Pattern_10 creates one bullet group, changes it twice, spawns a second group from it and
 * then fades the first group out. Pattern_8 fires a single spread that is fed by a subscribed
 * input. Each call makes its own Blackboard, and node key strings connect one step's output to a
 * later step's input.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Random = UnityEngine.Random;

using System.Collections;

namespace LevelParserV3
{
    public partial class Level_Dash : LevelScript
    {
        /// <summary>
        /// Fires one spread of bullets. It wires color_input into a fresh blackboard, stores a
        /// random angle there, waits for launchTime and starts one CreateBulletPolar that writes
        /// its output under "node_2.output_bullet(s)". In this method, outboard is used only as the
        /// source side of SubscribeInput.
        /// </summary>
        private IEnumerator Pattern_8(
            float launchTime,
            Blackboard outboard,
            InputFunc color_input
        )
        {
            // A new blackboard per call keeps the node keys of one launch apart from those of any
            // other launch of the same pattern running at the same time.
            Blackboard blackboard = new Blackboard();
            // Binds color_input, read through outboard, to the key "node_0.output_patterninput" on
            // this blackboard. The same key string is returned again by one of the
            // CreateBulletPolar inputs below.
            SubscribeInput(outboard, blackboard, color_input, "node_0.output_patterninput");

            // The value is read once here. The subscription on the next line keeps the local in
            // step with any later change to that key.
            object color = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => color = o);

            // Both bounds come from InputFuncs resolved through blackboard.GetValue and are cast
            // to float. The float overload of Unity's Random.Range is used, so the drawn angle
            // lies between 0 and 360 inclusive.
            object angle = (float)Random.Range((float)blackboard.GetValue((InputFunc)((c, i, t, l, castc, casti) =>
            {
                return 0f;
            })), (float)blackboard.GetValue((InputFunc)((c, i, t, l, castc, casti) =>
            {
                return 360f;
            })));
            // The angle is drawn once, before any bullet exists, and stored under
            // "node_1.output_value". Every reader of that key sees the same number.
            blackboard.SetValue("node_1.output_value", angle);

            // The wait is skipped when the music is already past launchTime. A late start then
            // creates the bullets at once, and launchTime, not the current time, is still passed
            // on.
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // The bullets are created in their own coroutine on Player, so this method reaches its
            // end right after starting it.
            Player.StartCoroutine(CreateBulletPolar.Act(
                launchTime,
                blackboard,
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return new Vector2(rndf(-200f, 200f), 120f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // This input and the one two slots below both scale with d. For example, d = 2
                    // gives 2 * 10 = 20 here and 2 * 5 + 10 = 20 there.
                    return 0f + d * 10f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // Spreads index i evenly over 180 degrees, centred on zero. With c = 5 the
                    // step is 180 / 4 = 45, so i = 0, 2 and 4 give -90, 0 and 90.
                    return 0f + (float)(180f / (c - 1f) * i - 90f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return 0f + d * 5f + 10f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return ParticleBulletType.Smallest;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return BulletSpace.CasterToPlayer;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return BulletSpace.CasterToPlayer;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return 0f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return 300f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // Returns the key name itself, the same "node_0.output_patterninput" that
                    // SubscribeInput filled above, rather than the value stored under it.
                    return "node_0.output_patterninput";
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                "node_2.output_bullet(s)"
            ));
            yield break;
        }
        /// <summary>
        /// Starts Pattern_10 sixteen times, at launchTime plus offsets from 0 to 23.53073 seconds.
        /// The launches are about 1.57 seconds apart but not evenly spaced: the first gaps are
        /// 1.569599, 1.571637 and 1.560535. Each offset is added to launchTime, not to the moment
        /// the previous wait ended, so lateness in one wait does not push back the later launches.
        /// </summary>
        private IEnumerator Pattern_9(
            float launchTime,
            Blackboard outboard
        )
        {
            // This single blackboard is handed to all sixteen Pattern_10 calls, and each of them
            // builds its own blackboard as well.
            Blackboard blackboard = new Blackboard();
            // If the music is already well past launchTime, several of these guards fail in a row.
            // The matching Pattern_10 calls are then started back to back without yielding in
            // between, until the schedule catches up with the clock.
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime,
                blackboard
            ));
            // Second launch, 1.569599 seconds in. The same guard-then-start pair repeats for the
            // remaining fourteen offsets.
            if (launchTime + 1.569599f > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.569599f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 1.569599f,
                blackboard
            ));
            if (launchTime + 3.141236f > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.141236f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 3.141236f,
                blackboard
            ));
            if (launchTime + 4.701771f > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.701771f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 4.701771f,
                blackboard
            ));
            if (launchTime + 6.273411f > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.273411f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 6.273411f,
                blackboard
            ));
            if (launchTime + 7.84029f > Game.Music.Time)
            {
                yield return Wait(launchTime + 7.84029f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 7.84029f,
                blackboard
            ));
            if (launchTime + 9.410347f > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.410347f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 9.410347f,
                blackboard
            ));
            if (launchTime + 10.97563f > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.97563f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 10.97563f,
                blackboard
            ));
            if (launchTime + 12.53934f > Game.Music.Time)
            {
                yield return Wait(launchTime + 12.53934f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 12.53934f,
                blackboard
            ));
            if (launchTime + 14.12282f > Game.Music.Time)
            {
                yield return Wait(launchTime + 14.12282f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 14.12282f,
                blackboard
            ));
            if (launchTime + 15.68676f > Game.Music.Time)
            {
                yield return Wait(launchTime + 15.68676f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 15.68676f,
                blackboard
            ));
            if (launchTime + 17.2426f > Game.Music.Time)
            {
                yield return Wait(launchTime + 17.2426f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 17.2426f,
                blackboard
            ));
            if (launchTime + 18.83082f > Game.Music.Time)
            {
                yield return Wait(launchTime + 18.83082f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 18.83082f,
                blackboard
            ));
            if (launchTime + 20.42719f > Game.Music.Time)
            {
                yield return Wait(launchTime + 20.42719f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 20.42719f,
                blackboard
            ));
            if (launchTime + 21.9668f > Game.Music.Time)
            {
                yield return Wait(launchTime + 21.9668f);
            }
            Player.StartCoroutine(Pattern_10(
                launchTime + 21.9668f,
                blackboard
            ));
            if (launchTime + 23.53073f > Game.Music.Time)
            {
                yield return Wait(launchTime + 23.53073f);
            }
            // Last of the sixteen launches. Its final step, the DestroyBullet in Pattern_10, comes
            // 1.19664 seconds later, about 24.73 seconds after launchTime.
            Player.StartCoroutine(Pattern_10(
                launchTime + 23.53073f,
                blackboard
            ));
            yield break;
        }
        /// <summary>
        /// Takes one bullet group through five timed steps on a private blackboard. It creates the
        /// group at launchTime and changes it at +0.2961045 and +0.5918694. At +1.184807 it spawns
        /// a second group from it under "node_4.output_bullet(s)", and at +1.19664 it destroys the
        /// first group with DestroyType.Fade. Every later step names the first group by the key
        /// "node_0.output_bullet(s)", the key the first CreateBulletPolar is given as its output.
        /// </summary>
        private IEnumerator Pattern_10(
            float launchTime,
            Blackboard outboard
        )
        {
            Blackboard blackboard = new Blackboard();

            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // Creation step. The output key passed last is the string the two SetBulletPolar calls
            // and the DestroyBullet below return as their first input.
            Player.StartCoroutine(CreateBulletPolar.Act(
                launchTime,
                blackboard,
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return new Vector2(0f, (float)102f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // A constant 4 here, where the matching input in Pattern_8 depends on d.
                    return 4f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return ParticleBulletType.Smallest;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return BulletSpace.Absolute;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)(-90f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)400f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)(-400f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)0f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return new Color(0.3529412f, 0.7647059f, 0.14901961f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                "node_0.output_bullet(s)"
            ));
            // Every follow-up step waits against launchTime plus its own offset, so the gaps of
            // about 0.296, 0.296, 0.593 and 0.012 seconds hold even when this coroutine resumes
            // late.
            if (launchTime + 0.2961045f > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.2961045f);
            }
            // First change. The group is selected by returning its key string, the type switches
            // to Medium, and the angle and value inputs below depend on index i.
            Player.StartCoroutine(SetBulletPolar.Act(
                launchTime + 0.2961045f,
                blackboard,
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return "node_0.output_bullet(s)";
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return ParticleBulletType.Medium;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // i % 2f alternates between two angles: i = 0 gives 0, i = 1 gives 180 and i =
                    // 2 gives 0 again, so even and odd indices end up 180 degrees apart.
                    return (float)(180f * (i % 2f));
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // Starts at 200 and adds 100 for each unit returned by toint(i, 2f). Returns
                    // of 0, 1 and 2 give 200, 300 and 400.
                    return (float)(200f + 100f * toint(i, 2f));
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                })
            ));
            if (launchTime + 0.5918694f > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.5918694f);
            }
            // Second change, about 0.296 seconds after the first. It uses the same angle and value
            // rules but switches the type to Large.
            Player.StartCoroutine(SetBulletPolar.Act(
                launchTime + 0.5918694f,
                blackboard,
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return "node_0.output_bullet(s)";
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return ParticleBulletType.Large;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)(180f * (i % 2f));
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)(200f + 100f * toint(i, 2f));
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                })
            ));
            if (launchTime + 1.184807f > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.184807f);
            }
            // Spawns a new group whose first input is the first group's key, and stores it under
            // its own key "node_4.output_bullet(s)". It starts about 0.012 seconds before the
            // DestroyBullet below, so it runs before the first group is handed over for
            // destruction.
            Player.StartCoroutine(CreateBulletPolar.Act(
                launchTime + 1.184807f,
                blackboard,
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return "node_0.output_bullet(s)";
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // Scales with d. For example, d = 3 gives 0 + 3 * 2 = 6.
                    return 0f + d * 2f;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return ParticleBulletType.SquareDark;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    // Unlike the angle in Pattern_8, which is drawn once and stored, this draw
                    // happens inside the input function, every time that function is evaluated.
                    return (float)rndf(0f, 360f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return (float)rndf(50f, 100f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return new Color(1f, 0.0627451f, 0.50980395f);
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return null;
                }),
                "node_4.output_bullet(s)"
            ));
            if (launchTime + 1.19664f > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.19664f);
            }
            // Final step. It removes only the first group, named by its key, with
            // DestroyType.Fade. The node_4 group spawned just before is not named here.
            Player.StartCoroutine(DestroyBullet.Act(
                launchTime + 1.19664f,
                blackboard,
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return "node_0.output_bullet(s)";
                }),
                (InputFunc)((c, i, t, l, castc, casti) =>
                {
                    return DestroyType.Fade;
                })
            ));
            yield break;
        }
        /// <summary>
        /// Top-level sequence. It starts Pattern_9 at launchTime, then Pattern_12 at +0.4062119 and
        /// again at +12.9548. Each runs as its own coroutine, so both Pattern_12 launches happen
        /// while Pattern_9 is still running. The blackboard created here is passed to all three
        /// calls.
        /// </summary>
        private IEnumerator Pattern_11(
            float launchTime,
            Blackboard outboard
        )
        {
            Blackboard blackboard = new Blackboard();
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            Player.StartCoroutine(Pattern_9(
                launchTime,
                blackboard
            ));
            if (launchTime + 0.4062119f > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.4062119f);
            }
            Player.StartCoroutine(Pattern_12(
                launchTime + 0.4062119f,
                blackboard
            ));
            // The two Pattern_12 launches are 12.9548 - 0.4062119 = 12.5485881 seconds apart. Both
            // fall inside the roughly 24.73 seconds that Pattern_9 keeps scheduling.
            if (launchTime + 12.9548f > Game.Music.Time)
            {
                yield return Wait(launchTime + 12.9548f);
            }
            Player.StartCoroutine(Pattern_12(
                launchTime + 12.9548f,
                blackboard
            ));
            yield break;
        }
    }
}
