/*
 * Six boss-attack patterns, each run as a coroutine timed against Game.Music.Time. Each pattern
 * makes its own Blackboard, copies its inputs in from the caller's board under local node keys,
 * and mirrors them into locals that change subscriptions keep current. For each scheduled step it
 * waits until launchTime plus that step's offset, unless music time has already passed it, and
 * then starts an action coroutine on Player. Pattern_33 lays three rows of bullets and gathers
 * them under one list key, then launches Pattern_34 four times with that key and the boss amid
 * background color changes, and fades the rows out at the end. Pattern_35 to Pattern_37 fire
 * single bursts, and Pattern_38 issues two StarSpeed steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_BossEwj : LevelScript
    {
        /// <summary>
        /// Lays three rows of bullets and gathers them under node_10.output_value. About every 1.4
        /// seconds it hands that list and the boss to Pattern_34 while the background changes
        /// color. At 5.703224 seconds it fades every row out through the same list key.
        /// </summary>
        IEnumerator Pattern_33(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc boss_input, InputFunc flipx_input)
        {
            // A fresh board per call keeps node keys such as node_0 private to this run, so
            // overlapping runs of the same pattern never overwrite each other's values.
            Blackboard blackboard = new Blackboard();

            // Brings the caller's value for this input into the local board under node_0, and the
            // next line reads it once so the local starts with the current value.
            SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
            object flipvariants = blackboard.GetValue("node_0.output_patterninput");
            // Lambdas passed to later actions read the captured local when they are evaluated, so
            // this handler keeps it in step if the input changes after the pattern has started.
            blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => { flipvariants = o; });

            SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
            object flipy = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) => { flipy = o; });

            SubscribeInput(outboard, blackboard, boss_input, "node_2.output_patterninput");
            object boss = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges("node_2.output_patterninput", (b, o) => { boss = o; });

            SubscribeInput(outboard, blackboard, flipx_input, "node_3.output_patterninput");
            object flipx = blackboard.GetValue("node_3.output_patterninput");
            blackboard.SubscribeForChanges("node_3.output_patterninput", (b, o) => { flipx = o; });

            object bullets;
            // Subscribed before the list is wired up, so the local receives every value written
            // under node_10.output_value, including the first one.
            blackboard.SubscribeForChanges("node_10.output_value", (b, o) => { bullets = o; });
            // Feeds the three row keys node_6, node_5 and node_4 into the list key
            // node_10.output_value, and the five null getters fill the unused slots. This is set
            // up before any row exists, so the list is built from keys that fill later rather than
            // from a single read.
            SubscribeListVariable(blackboard, (c, i, t, l, castc, casti) => { return "node_6.output_bullet(s)"; }, (c, i, t, l, castc, casti) => { return "node_5.output_bullet(s)"; }, (c, i, t, l, castc, casti) => { return "node_4.output_bullet(s)"; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_10.output_value");
            // Waits only while the start moment is still ahead. If the pattern starts late, every
            // step whose time has passed runs at once in the same frame, and later steps stay on
            // the music timeline.
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // First row, with 5 + 4 * d bullets spread across x from -320 to 320 times ar. For
            // example, c = 5 gives a spacing of 640 / 4 = 160, so i = 0 sits at -320 and i = 4 at
            // 320. The row sits at y = 260 * flipy and its direction is (0, -flipy), so with flipy
            // = 1 it sits at the top and points downward. flipy must hold a boxed float, because
            // unboxing any other type with (float) throws.
            Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return new Vector2(0, 0); }, (c, i, t, l, castc, casti) => { return 5 + 4 * d; }, (c, i, t, l, castc, casti) => { return new Vector2(ar * (-320 + (640 / (c - 1)) * i), 260 * ((float)(flipy))); }, (c, i, t, l, castc, casti) => { return ParticleBulletType.SmallSharp; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Vector2(0, -1 * ((float)(flipy))); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1, 0, 1); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return true; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_4.output_bullet(s)"));
            if (launchTime + 0.00002289005 > Game.Music.Time) yield return Wait(launchTime + 0.00002289005f);
            // Second row, 280 * flipy and in cyan, stored under node_5. It starts a tiny offset
            // after the first row so that it is created as a separate step.
            Player.StartCoroutine(CreateBulletCartesian.Act(launchTime + 0.00002289005f, blackboard, (c, i, t, l, castc, casti) => { return new Vector2(0, 0); }, (c, i, t, l, castc, casti) => { return 5 + 4 * d; }, (c, i, t, l, castc, casti) => { return new Vector2(ar * (-320 + (640 / (c - 1)) * i), 280 * ((float)(flipy))); }, (c, i, t, l, castc, casti) => { return ParticleBulletType.SmallSharp; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Vector2(0, -1 * ((float)(flipy))); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(0, 1, 1); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return true; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_5.output_bullet(s)"));
            if (launchTime + 0.0003967294 > Game.Music.Time) yield return Wait(launchTime + 0.0003967294f);
            // Third row at 240 * flipy, stored under node_6. The three rows at 240, 260 and 280
            // form a band 40 units deep.
            Player.StartCoroutine(CreateBulletCartesian.Act(launchTime + 0.0003967294f, blackboard, (c, i, t, l, castc, casti) => { return new Vector2(0, 0); }, (c, i, t, l, castc, casti) => { return 5 + 4 * d; }, (c, i, t, l, castc, casti) => { return new Vector2(ar * (-320 + (640 / (c - 1)) * i), 240 * ((float)(flipy))); }, (c, i, t, l, castc, casti) => { return ParticleBulletType.SmallSharp; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Vector2(0, -1 * ((float)(flipy))); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(0, 1, 1); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return true; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_6.output_bullet(s)"));
            if (launchTime + 0.001586909 > Game.Music.Time) yield return Wait(launchTime + 0.001586909f);
            // Sets the second color slot to a dark blue over 1.428864 seconds, which covers most
            // of the span until the next Pattern_34 launch at 1.432312.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.001586909f, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(0.07450981f, 0.1647059f, 0.2352941f); }, 1.428864f));
            if (launchTime + 0.007972715 > Game.Music.Time) yield return Wait(launchTime + 0.007972715f);
            // Both getters return key names in this pattern's board. Pattern_34 reads the bullet
            // list and the boss through them, not through fixed values, so it sees the list as its
            // rows fill.
            Player.StartCoroutine(Pattern_34(launchTime + 0.007972715f, blackboard, (c, i, t, l, castc, casti) => { return "node_10.output_value"; }, (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 1.432312 > Game.Music.Time) yield return Wait(launchTime + 1.432312f);
            // Pattern_34 launches at 0.0080, 1.4323, 2.8341 and 4.2417, gaps of about 1.40 to 1.42
            // seconds.
            Player.StartCoroutine(Pattern_34(launchTime + 1.432312f, blackboard, (c, i, t, l, castc, casti) => { return "node_10.output_value"; }, (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 1.432411 > Game.Music.Time) yield return Wait(launchTime + 1.432411f);
            // Both color slots are null here, with a 0.0128 second duration. The next step sets a
            // new color 0.0136 seconds later.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.432411f, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, 0.01279449f));
            if (launchTime + 1.44606 > Game.Music.Time) yield return Wait(launchTime + 1.44606f);
            // Each later background step pairs a short call that sets only the first slot with a
            // call of about 1.39 seconds that sets only the second slot. The second slot moves
            // from dark blue through mid blue and pale blue to white.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.44606f, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(0.2f, 0.396078449f, 0.6117647f); }, 1.389351f));
            if (launchTime + 2.834068 > Game.Music.Time) yield return Wait(launchTime + 2.834068f);
            Player.StartCoroutine(Pattern_34(launchTime + 2.834068f, blackboard, (c, i, t, l, castc, casti) => { return "node_10.output_value"; }, (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 2.83815 > Game.Music.Time) yield return Wait(launchTime + 2.83815f);
            // Sets the first slot to a dark olive color for 0.0111 seconds, just after the third
            // Pattern_34 launch.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.83815f, blackboard, (c, i, t, l, castc, casti) => { return new Color(0.1647059f, 0.1568628f, 0.09803922f); }, (c, i, t, l, castc, casti) => { return null; }, 0.01110077f));
            if (launchTime + 2.849854 > Game.Music.Time) yield return Wait(launchTime + 2.849854f);
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.849854f, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(0.6235294f, 0.7803922f, 1f); }, 1.389618f));
            if (launchTime + 4.240792 > Game.Music.Time) yield return Wait(launchTime + 4.240792f);
            // Repeats the same dark first-slot color, this time for 0.0200 seconds, just before
            // the fourth Pattern_34 launch.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.240792f, blackboard, (c, i, t, l, castc, casti) => { return new Color(0.1647059f, 0.1568628f, 0.09803922f); }, (c, i, t, l, castc, casti) => { return null; }, 0.02003479f));
            if (launchTime + 4.241676 > Game.Music.Time) yield return Wait(launchTime + 4.241676f);
            Player.StartCoroutine(Pattern_34(launchTime + 4.241676f, blackboard, (c, i, t, l, castc, casti) => { return "node_10.output_value"; }, (c, i, t, l, castc, casti) => { return "node_2.output_patterninput"; }));
            if (launchTime + 4.268769 > Game.Music.Time) yield return Wait(launchTime + 4.268769f);
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.268769f, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1f, 1f, 1f); }, 1.390602f));
            if (launchTime + 5.703224 > Game.Music.Time) yield return Wait(launchTime + 5.703224f);
            // Removes the bullets through the combined list key, so one call fades all three rows.
            // It runs 1.43 seconds after the last Pattern_34 launch, which matches that run's
            // 1.392624 second emission span plus its small start offset.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 5.703224f, blackboard, (c, i, t, l, castc, casti) => { return "node_10.output_value"; }, (c, i, t, l, castc, casti) => { return DestroyType.Fade; }));
            yield break;
        }
        /// <summary>
        /// Resets the passed bullets with polar settings, then makes the boss emit small yellow
        /// bullets at intervals for 1.392624 seconds. Both inputs arrive as keys into the caller's
        /// board.
        /// </summary>
        IEnumerator Pattern_34(float launchTime, Blackboard outboard, InputFunc allbullets_input, InputFunc boss_input)
        {
            Blackboard blackboard = new Blackboard();

            // allbullets_input returns the caller's list key, so node_0 here follows
            // node_10.output_value in Pattern_33 while this run lasts.
            SubscribeInput(outboard, blackboard, allbullets_input, "node_0.output_patterninput");
            object allbullets = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => { allbullets = o; });

            SubscribeInput(outboard, blackboard, boss_input, "node_1.output_patterninput");
            object boss = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput", (b, o) => { boss = o; });

            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // Applies one polar setting to every bullet under the list key, with a zero vector and
            // the values 130, -150 and 0.01 in three later slots. Each Pattern_34 launch applies
            // it again to all three rows.
            Player.StartCoroutine(SetBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }, (c, i, t, l, castc, casti) => { return new Vector2(0, 0); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 130f; }, (c, i, t, l, castc, casti) => { return -150f; }, (c, i, t, l, castc, casti) => { return 0.01f; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }));
            if (launchTime + 0.0004272459 > Game.Music.Time) yield return Wait(launchTime + 0.0004272459f);
            // Emits from the boss key at 0.4f / d with 1f in the next slot, in CasterToPlayer
            // space. Each getter calls rndf itself, so each value it returns is drawn anew in the
            // ranges -20 to 20 and 100 to 200. The trailing 1.392624 is shorter than every gap
            // between Pattern_34 launches in Pattern_33.
            Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime + 0.0004272459f, blackboard, (c, i, t, l, castc, casti) => { return "node_1.output_patterninput"; }, (c, i, t, l, castc, casti) => { return 0.4f / d; }, (c, i, t, l, castc, casti) => { return 1f; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return ParticleBulletType.Smallest; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return BulletSpace.CasterToPlayer; }, (c, i, t, l, castc, casti) => { return rndf(-20, 20); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return rndf(100, 200); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1, 1, 0.3529412f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_4.output_bullet(s)", 1.392624f));
            yield break;
        }
        /// <summary>
        /// Fires d dark square bullets in magenta from the bullets passed in, each aimed at a
        /// random angle from 0 to 360 with 200 in the next numeric slot.
        /// </summary>
        IEnumerator Pattern_35(float launchTime, Blackboard outboard, InputFunc bullets_input)
        {
            Blackboard blackboard = new Blackboard();

            SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
            object bullets = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => { bullets = o; });

            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // The first getter returns the local key of the input bullets, which makes them the
            // source of this burst, as the boss key is in Pattern_36.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }, (c, i, t, l, castc, casti) => { return d; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return ParticleBulletType.SquareDark; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return rndf(0, 360); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 200f; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1, 0.1843137f, 1); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_2.output_bullet(s)"));
            yield break;
        }
        /// <summary>
        /// Fires 10 * d stretched yellow bullets from the boss in Caster space, with both the angle
        /// and the following value drawn by rndf inside their getters.
        /// </summary>
        IEnumerator Pattern_36(float launchTime, Blackboard outboard, InputFunc boss_input)
        {
            Blackboard blackboard = new Blackboard();

            SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
            object boss = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => { boss = o; });

            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // Caster space here differs from the CasterToPlayer space used by Pattern_34 and
            // Pattern_37 for bursts from the same boss input.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }, (c, i, t, l, castc, casti) => { return 10 * d; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return ParticleBulletType.Stretched; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return BulletSpace.Caster; }, (c, i, t, l, castc, casti) => { return rndf(0, 360); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return rndf(100, 200); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1, 1, 0.1764706f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_1.output_bullet(s)"));
            yield break;
        }
        /// <summary>
        /// Flashes the background and fires d * 5 stretched blue bullets from the boss toward the
        /// player's side, all sharing one random angle offset.
        /// </summary>
        IEnumerator Pattern_37(float launchTime, Blackboard outboard, InputFunc boss_input)
        {
            Blackboard blackboard = new Blackboard();

            SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
            object boss = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", (b, o) => { boss = o; });

            // Draws one offset between -10 and 10 before any step runs. The bounds pass through
            // blackboard.GetValue with getters returning floats, so the (float) unboxing succeeds.
            object angle = UnityEngine.Random.Range((float)blackboard.GetValue((c, i, t, l, castc, casti) => { return -10f; }), (float)blackboard.GetValue((c, i, t, l, castc, casti) => { return 10f; }));
            // Stores the drawn offset under node_1.output_value, so the board holds the same value
            // that the angle getter below returns.
            blackboard.SetValue("node_1.output_value", angle);
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // Sets only the first color slot, to a dark teal, for 0.1217499 seconds as the burst
            // begins.
            Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return new Color(0.08627451f, 0.172549024f, 0.1647059f); }, (c, i, t, l, castc, casti) => { return null; }, 0.1217499f));
            if (launchTime + 0.003555298 > Game.Music.Time) yield return Wait(launchTime + 0.003555298f);
            // The angle getter returns the value drawn above rather than calling rndf, so every
            // bullet in this burst gets the same offset. The next value grows by 10 per index: i =
            // 0 gives 100 and i = 4 gives 140, so later bullets get higher values.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.003555298f, blackboard, (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; }, (c, i, t, l, castc, casti) => { return d * 5; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return ParticleBulletType.Stretched; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return BulletSpace.CasterToPlayer; }, (c, i, t, l, castc, casti) => { return (float)angle; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return 100 + 10 * (i); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(0.09803922f, 0.2862745f, 1f); }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return null; }, "node_3.output_bullet(s)"));
            yield break;
        }
        /// <summary>
        /// Takes no inputs and issues two StarSpeed steps 0.1804352 seconds apart, each with a
        /// white color and a duration of about 0.13 seconds.
        /// </summary>
        IEnumerator Pattern_38(float launchTime, Blackboard outboard)
        {
            Blackboard blackboard = new Blackboard();

            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            Player.StartCoroutine(StarSpeed.Act(launchTime, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1, 1, 1); }, 0.1295033f));
            // The first step's 0.1295033 second duration ends before this second step starts, so
            // the two steps never overlap.
            if (launchTime + 0.1804352 > Game.Music.Time) yield return Wait(launchTime + 0.1804352f);
            Player.StartCoroutine(StarSpeed.Act(launchTime + 0.1804352f, blackboard, (c, i, t, l, castc, casti) => { return null; }, (c, i, t, l, castc, casti) => { return new Color(1, 1, 1); }, 0.1332626f));
            yield break;
        }
    }
}
