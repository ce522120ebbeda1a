/*
 * Schedules bullet volleys against the music clock. Each pattern coroutine waits until fixed
 * offsets past its launch time and then starts child coroutines on Player. Pattern_42 starts
 * Pattern_43 and then Pattern_46. Pattern_43 starts sixteen Pattern_44 runs in mirrored pairs.
 * Each Pattern_44 starts seven Pattern_45 volleys and two Pattern_48 runs, and Pattern_45 spawns
 * one yellow emitter plus a brief background tint; nothing in this file starts Pattern_41. Values
 * move only through Blackboards: each coroutine makes its own, copies its parent's inputs into it
 * and passes it down as the child's outboard.
 */
using System.Collections;
using System.Collections.Generic;
using static Game;
using UnityEngine;

namespace LevelParserV3 {
    public partial class Level_Dash : LevelScript {
        /// <summary>
        /// Spawns two green emitters 0.003410339 s apart, each at y 240 with x drawn from
        /// rndf(-320, 320) scaled by ar. The first scales length by toint(d, 3) as well and the
        /// second does not; the two emitters get separate output keys, node_2 and node_3.
        /// </summary>
        private System.Collections.IEnumerator Pattern_41(float launchTime, Blackboard outboard, InputFunc length_input) {
            var blackboard = new Blackboard();
            // One key string ties three steps together. SubscribeInput links length_input to this
            // blackboard, GetValue takes the current value, and SubscribeForChanges keeps the
            // captured local in step. The emitter lambdas below run later, so they read the newest
            // length rather than the value at start.
            LevelScript.SubscribeInput(outboard, blackboard, length_input, "node_0.output_patterninput");
            object length = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges(
                "node_0.output_patterninput", (b, o) => length = o
            );
            // The wait is skipped when the music clock is already past the launch time, so a late
            // start spawns at once instead of yielding.
            if (launchTime > Music.Time) {
                yield return LevelScript.Wait(launchTime);
            }

            // (float)length unboxes, so the blackboard value must be a boxed float; a boxed int or
            // double throws InvalidCastException when the lambda runs. For example, length 1.5 and
            // toint(d, 3) returning 2 give 1.5 * 2 * 2 = 6. The later lambda gives 200 + 10 * i,
            // so i = 0 yields 200 and i = 5 yields 250.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => {
                    return new Vector2(LevelScript.rndf(-320, 320) * LevelScript.ar, 240);
                }, (c, i, t, l, castc, casti) => { return (float) length * 2 * LevelScript.toint(LevelScript.d, 3); },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return ParticleBulletType.LongSharp; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return BulletSpace.Absolute; },
                (c, i, t, l, castc, casti) => { return -90f; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return 200 + 10 * i; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return new Color(0, 1, 0); }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, "node_2.output_bullet(s)"
            ));
            // The test adds the offset in double precision, while Wait gets the float sum that is
            // also passed to Act, so both calls use the same float start time.
            if (launchTime + 0.003410339 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.003410339f);
            }

            // Same as the first emitter except the length lambda drops the toint factor: length
            // 1.5 gives 3 here.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.003410339f, blackboard, (c, i, t, l, castc, casti) => {
                    return new Vector2(LevelScript.rndf(-320, 320) * LevelScript.ar, 240);
                }, (c, i, t, l, castc, casti) => { return (float) length * 2; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return ParticleBulletType.LongSharp; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return BulletSpace.Absolute; },
                (c, i, t, l, castc, casti) => { return -90f; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return 200 + 10 * i; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return new Color(0, 1, 0); }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, "node_3.output_bullet(s)"
            ));
        }

        /// <summary>
        /// Starts Pattern_43 at launchTime and Pattern_46 0.1946258 s later. Both receive a fresh
        /// blackboard that gets no subscriptions before being handed down.
        /// </summary>
        private System.Collections.IEnumerator Pattern_42(float launchTime, Blackboard outboard) {
            var blackboard = new Blackboard();
            if (launchTime > Music.Time) {
                yield return LevelScript.Wait(launchTime);
            }

            // StartCoroutine returns once the child reaches its first yield, so Pattern_43 keeps
            // running while this coroutine waits to start Pattern_46, and the two overlap.
            Player.StartCoroutine(Pattern_43(launchTime, blackboard));
            if (launchTime + 0.1946258 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.1946258f);
            }

            Player.StartCoroutine(Pattern_46(launchTime + 0.1946258f, blackboard));
        }

        /// <summary>
        /// Starts eight pairs of Pattern_44 at offsets 0, 1.56279, 3.124893, 4.689239, 6.266571,
        /// 7.824493, 9.40184 and 10.97592 s. Every call passes flipvariants 3 and flipy 1. Within a
        /// pair the first call passes flipx 1 and the second flipx -1, which mirrors Pattern_45's
        /// spawn x.
        /// </summary>
        private System.Collections.IEnumerator Pattern_43(float launchTime, Blackboard outboard) {
            var blackboard = new Blackboard();
            if (launchTime > Music.Time) {
                yield return LevelScript.Wait(launchTime);
            }

            // The inputs are constant lambdas, so each value stays fixed for the whole Pattern_44
            // run.
            Player.StartCoroutine(Pattern_44(launchTime, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            // The second check of a pair uses the same time as the first. Once the first wait has
            // returned, this one normally finds the time already passed, so both members of the
            // pair start in the same step.
            if (launchTime > Music.Time) {
                yield return LevelScript.Wait(launchTime);
            }

            Player.StartCoroutine(Pattern_44(launchTime, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            // Successive pairs are between 1.557922 and 1.577347 s apart; for example, 3.124893 -
            // 1.56279 = 1.562103. Each offset is at least as large as the one before, so the waits
            // never run backwards.
            if (launchTime + 1.56279 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 1.56279f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 1.56279f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 1.56279 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 1.56279f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 1.56279f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            if (launchTime + 3.124893 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 3.124893f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 3.124893f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 3.124893 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 3.124893f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 3.124893f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            if (launchTime + 4.689239 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 4.689239f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 4.689239f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 4.689239 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 4.689239f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 4.689239f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            if (launchTime + 6.266571 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 6.266571f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 6.266571f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 6.266571 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 6.266571f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 6.266571f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            if (launchTime + 7.824493 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 7.824493f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 7.824493f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 7.824493 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 7.824493f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 7.824493f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            if (launchTime + 9.40184 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 9.40184f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 9.40184f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 9.40184 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 9.40184f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 9.40184f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
            if (launchTime + 10.97592 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 10.97592f);
            }

            Player.StartCoroutine(Pattern_44(launchTime + 10.97592f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 1f; }));
            if (launchTime + 10.97592 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 10.97592f);
            }

            // Last mirrored member. The run starts at launchTime + 10.97592, after which this
            // coroutine ends while its children keep running.
            Player.StartCoroutine(Pattern_44(launchTime + 10.97592f, blackboard, (c, i, t, l, castc, casti) => { return 3f; },
                (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return -1f; }));
        }

        /// <summary>
        /// Subscribes three inputs into keys node_0 to node_2 and then fires seven Pattern_45
        /// volleys at offsets 0 to 0.5870667 s, with gaps of roughly 0.09 to 0.11 s. It then starts
        /// Pattern_48 at 0.613037 s and 0.9737549 s.
        /// </summary>
        private System.Collections.IEnumerator Pattern_44(float launchTime, Blackboard outboard, InputFunc flipvariants_input,
            InputFunc flipy_input, InputFunc flipx_input) {
            var blackboard = new Blackboard();
            // Each input uses the same subscribe, read and keep-in-step steps as in Pattern_41.
            // The order fixes the key numbers, and flipx lands on node_2, the key named in every
            // child input below.
            LevelScript.SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
            object flipvariants = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges(
                "node_0.output_patterninput", (b, o) => flipvariants = o
            );
            LevelScript.SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
            object flipy = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges(
                "node_1.output_patterninput", (b, o) => flipy = o
            );
            LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
            object flipx = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges(
                "node_2.output_patterninput", (b, o) => flipx = o
            );
            if (launchTime > Music.Time) {
                yield return LevelScript.Wait(launchTime);
            }

            // The input returns the key name under which this blackboard holds flipx, a string
            // rather than a number. Every Pattern_45 and Pattern_48 call below passes the same
            // one.
            Player.StartCoroutine(Pattern_45(launchTime, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            // Gaps between volleys are 0.08894348, 0.10379032, 0.1106872, 0.0899964, 0.089859 and
            // 0.1037903 s, derived by subtracting successive offsets.
            if (launchTime + 0.08894348 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.08894348f);
            }

            Player.StartCoroutine(Pattern_45(launchTime + 0.08894348f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.1927338 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.1927338f);
            }

            Player.StartCoroutine(Pattern_45(launchTime + 0.1927338f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.303421 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.303421f);
            }

            Player.StartCoroutine(Pattern_45(launchTime + 0.303421f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.3934174 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.3934174f);
            }

            Player.StartCoroutine(Pattern_45(launchTime + 0.3934174f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.4832764 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.4832764f);
            }

            Player.StartCoroutine(Pattern_45(launchTime + 0.4832764f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.5870667 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.5870667f);
            }

            Player.StartCoroutine(Pattern_45(launchTime + 0.5870667f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.613037 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.613037f);
            }

            // The first Pattern_48 starts about 0.026 s after the last Pattern_45 volley (0.613037
            // - 0.5870667). The second follows 0.3607179 s later.
            Player.StartCoroutine(Pattern_48(launchTime + 0.613037f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 0.9737549 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.9737549f);
            }

            Player.StartCoroutine(Pattern_48(launchTime + 0.9737549f, blackboard,
                (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
        }

        /// <summary>
        /// Spawns one yellow Stretched emitter from a point mirrored by flipx. About two
        /// milliseconds later it starts a short background colour change, so every volley also
        /// tints the background.
        /// </summary>
        private System.Collections.IEnumerator Pattern_45(float launchTime, Blackboard outboard, InputFunc flipx_input) {
            var blackboard = new Blackboard();
            // Copies flipx from the parent blackboard into this one under node_0, the first key of
            // this pattern's own blackboard.
            LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_0.output_patterninput");
            object flipx = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges(
                "node_0.output_patterninput", (b, o) => flipx = o
            );
            if (launchTime > Music.Time) {
                yield return LevelScript.Wait(launchTime);
            }

            // The speed-like lambda gives 200 + 50 * LevelScript.d, so d = 2 yields 300. Each
            // evaluation draws a fresh rndf(-20, 20) value, and the emitter uses CasterToPlayer
            // for both space arguments.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => {
                    // flipx 1 gives (-91, 85) and flipx -1 gives (91, 85), which is how
                    // Pattern_43's pairs land on opposite sides. The cast unboxes, so flipx must
                    // reach this blackboard as a boxed float.
                    return new Vector2(-91 * (float) flipx, 85);
                }, (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return 90f; },
                (c, i, t, l, castc, casti) => { return LevelScript.rndf(-20, 20); },
                (c, i, t, l, castc, casti) => { return ParticleBulletType.Stretched; },
                (c, i, t, l, castc, casti) => { return BulletSpace.CasterToPlayer; },
                (c, i, t, l, castc, casti) => { return BulletSpace.CasterToPlayer; }, (c, i, t, l, castc, casti) => { return 0f; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 200 + 50 * LevelScript.d; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return new Color(1, 1, 0); }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; },
                (c, i, t, l, castc, casti) => { return null; }, "node_1.output_bullet(s)"
            ));
            // The tint starts 0.002075196 s after the emitter, using the same double-test,
            // float-wait pattern as the other offsets.
            if (launchTime + 0.002075196 > Music.Time) {
                yield return LevelScript.Wait(launchTime + 0.002075196f);
            }

            // BackgroundColor.Act receives the dark colour (0.20784314, 0.2, 0.06666667), a null
            // second input and the float 0.06965637f.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.002075196f, blackboard,
                (c, i, t, l, castc, casti) => { return new Color(0.20784314f, 0.2f, 0.06666667f); }, (c, i, t, l, castc, casti) => { return null; },
                0.06965637f));
        }
    }
}
