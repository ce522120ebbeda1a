/*
 * Schedules timed bullet and background actions against the music clock for the Level_LucidDreams
 * level. Each pattern is a coroutine that builds its own Blackboard and binds any caller inputs
 * from the outer board to local node keys. It then walks a fixed list of steps in ascending time
 * offset. At each step it waits until Game.Music.Time reaches launchTime plus that offset, then
 * starts an action or a child pattern as a separate coroutine on LevelScript.Player. Actions hand
 * data to later actions through key strings on the board. Patterns 17 and 18 replay 15 and 16 four
 * times, and 19 and 20 chain other patterns, passing their own board as the child's outboard.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_LucidDreams : LevelScript
    {
        /// <summary>
        /// Fires yellow Smallest bullets from elements picked out of the enemies input, at rndf
        /// angles from 0 to 360, then destroys the picked elements. Every step is started within
        /// 0.0078 of launchTime on the music clock.
        /// </summary>
        private IEnumerator Pattern_14(float launchTime, Blackboard outboard, InputFunc enemies_input)
        {
            // A new board on every call, so keys such as node_2.output_elements that the actions
            // below write through it belong to this run alone.
            Blackboard blackboard = new Blackboard();
            // Binds the caller's enemies input, evaluated against outboard, to the local key
            // node_0.output_patterninput, which the RandomElement step below names as its source.
            LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
            object enemies = blackboard.GetValue("node_0.output_patterninput");
            // Holds the key's value right after binding, and the subscription updates the local
            // whenever that key changes afterwards.
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                enemies = o;
            });
            // Wait gets the absolute music time, the same value the guard compares against. When
            // music time is already past it, for example because the pattern was launched late,
            // nothing is yielded and the step starts in the same frame.
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            // Started, not awaited: the pattern moves straight on to its next step while this runs
            // on Player. A three-argument Unity Color has alpha 1.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(0.22745098f, 0.21960784f, 0.11372549f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, 0.2509232f));
            // Worked case: with launchTime 40, this step waits for music time 40.005722046, to
            // float precision. If music time is already 40.01, it starts at once but is still
            // handed the scheduled 40.005722046 as its launch time.
            if (launchTime + 0.005722046f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.005722046f);
            }
            // Reads the enemies key bound above and writes under node_2.output_elements, the key
            // that both the bullet step and the destroy step name as their source. Its second
            // delegate returns 1.
            LevelScript.Player.StartCoroutine(RandomElement.Act(launchTime + 0.005722046f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 1f;
            }, "node_2.output_elements"));
            if (launchTime + 0.006698609f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.006698609f);
            }
            // The first delegate names the elements key, and the result is stored under
            // node_3.output_bullet(s). Each slot is a delegate, so its value is computed whenever
            // CreateBulletPolar calls it. Slots that return null supply no value.
            LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.006698609f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_elements";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Three times LevelScript.d, read at the moment the delegate is called rather than
                // when the step was scheduled.
                return LevelScript.d * 3f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // A literal bullet type. Pattern_15 and Pattern_16 put the type input's key string
                // in this same fifth slot instead.
                return ParticleBulletType.Smallest;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // rndf runs again on every call of this delegate, so separate calls can get
                // different values between 0 and 360.
                return LevelScript.rndf(0f, 360f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Another fresh rndf draw on each call, this time between 200 and 300. Pattern_15
                // uses a fixed 200 in the same slot.
                return LevelScript.rndf(200f, 300f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Pure yellow: red 1, green 1, blue 0, with alpha 1. Pattern_15 and Pattern_16
                // pass a color key here instead.
                return new Color(1f, 1f, 0f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, "node_3.output_bullet(s)"));
            if (launchTime + 0.007751465f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.007751465f);
            }
            // Started 0.007751465 after launchTime, so it comes after the bullet step has been
            // started. It names the same node_2.output_elements key the bullets were fired from.
            LevelScript.Player.StartCoroutine(DestroyEnemy.Act(launchTime + 0.007751465f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_elements";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return DestroyType.Immediate;
            }));
            // Ends only this coroutine. The actions started on Player above go on running by
            // themselves.
            yield break;
        }

        /// <summary>
        /// Fires bullets from elements picked out of the enemies input, using the type and color
        /// the caller supplies. The background step comes first, and the angle slot gets a rndf
        /// value between -20 and 20 with a fixed 200 in the tenth slot.
        /// </summary>
        private IEnumerator Pattern_15(float launchTime, Blackboard outboard, InputFunc type_input, InputFunc color_input, InputFunc enemies_input)
        {
            Blackboard blackboard = new Blackboard();
            // Each input gets its own local key: node_0 for type, node_1 for color and node_2 for
            // enemies. The delegates below refer to inputs only by these strings, so changing a
            // key means changing every delegate that returns it.
            LevelScript.SubscribeInput(outboard, blackboard, type_input, "node_0.output_patterninput");
            object type = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                type = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, color_input, "node_1.output_patterninput");
            object color = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
            {
                color = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_2.output_patterninput");
            object enemies = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
            {
                enemies = o;
            });
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(0.14117648f, 0.14117648f, 0.14117648f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, 0.1553955f));
            if (launchTime + 0.009552004f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.009552004f);
            }
            // The source is node_2, the enemies input, not node_0 as in Pattern_14, because node_0
            // holds the type here. The second delegate returns LevelScript.d plus 2.
            LevelScript.Player.StartCoroutine(RandomElement.Act(launchTime + 0.009552004f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return LevelScript.d + 2f;
            }, "node_4.output_elements"));
            if (launchTime + 0.0133667f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.0133667f);
            }
            // A slot can take a literal, as with Pattern_14's Smallest and yellow, or a key string
            // naming a board entry. Here the fifth slot names the type key and the thirteenth
            // names the color key.
            LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.0133667f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_elements";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return LevelScript.d;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // BulletSpace.Caster fills the seventh slot, which Pattern_14 leaves null.
                return BulletSpace.Caster;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // A fresh draw between -20 and 20 on each call. Pattern_14 uses 0 to 360 in this
                // slot and Pattern_16 uses -120 to -60.
                return LevelScript.rndf(-20f, 20f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 200f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, "node_5.output_bullet(s)"));
            // Both actions have only been started, so they can still be running after this
            // returns.
            yield break;
        }

        /// <summary>
        /// Same kind of volley as Pattern_15, but the enemy pick runs first, the background change
        /// runs last, and every numeric slot of the bullet step is set.
        /// </summary>
        private IEnumerator Pattern_16(float launchTime, Blackboard outboard, InputFunc color_input, InputFunc enemies_input, InputFunc type_input)
        {
            Blackboard blackboard = new Blackboard();
            // Inputs arrive as color, enemies, type and bind in that order to node_0, node_1 and
            // node_2. That differs from Pattern_15's type, color, enemies, so callers must pass
            // their key delegates in this order.
            LevelScript.SubscribeInput(outboard, blackboard, color_input, "node_0.output_patterninput");
            object color = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                color = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_1.output_patterninput");
            object enemies = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
            {
                enemies = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, type_input, "node_2.output_patterninput");
            object type = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
            {
                type = o;
            });
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            // No background step comes before the pick here, so RandomElement starts at launchTime
            // itself and reads the enemies key node_1.
            LevelScript.Player.StartCoroutine(RandomElement.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // LevelScript.d plus 2, read when the delegate is called, as in Pattern_15.
                return LevelScript.d + 2f;
            }, "node_3.output_elements"));
            if (launchTime + 0.01277924f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.01277924f);
            }
            LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.01277924f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_3.output_elements";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return LevelScript.d;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Spreads results over 360 from c and i. With c = 8 and i = 3 it returns 360 / 8 *
                // 3 = 135. This is float division, so c = 0 gives infinity, or NaN when i is also
                // 0, rather than an exception.
                return 360f / c * i;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 50f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return BulletSpace.Caster;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return BulletSpace.Absolute;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Centred on -90 with up to 30 either side, so results fall between -120 and -60.
                // The next four slots are fixed at 0, 300, -100 and 150.
                return -90f + LevelScript.rndf(-30f, 30f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 300f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return -100f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 150f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // The color input's key, node_0 in this pattern, goes to the thirteenth slot, as
                // Pattern_15 does with its node_1.
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, "node_5.output_bullet(s)"));
            if (launchTime + 0.01556397f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.01556397f);
            }
            // Runs last, 0.01556397 after launchTime, once both the pick and the bullet step have
            // been started.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.01556397f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(0.23529412f, 0.21960784f, 0.23529412f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, 0.1321106f));
            yield break;
        }

        /// <summary>
        /// Runs Pattern_15 four times, at offsets 0, 0.2745513, 0.501114 and 0.7170258, forwarding
        /// its type, color and enemies inputs unchanged. Each run builds its own board and makes
        /// its own random pick.
        /// </summary>
        private IEnumerator Pattern_17(float launchTime, Blackboard outboard, InputFunc type_input, InputFunc color_input, InputFunc enemies_input)
        {
            Blackboard blackboard = new Blackboard();
            LevelScript.SubscribeInput(outboard, blackboard, type_input, "node_0.output_patterninput");
            object type = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                type = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, color_input, "node_1.output_patterninput");
            object color = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
            {
                color = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_2.output_patterninput");
            object enemies = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
            {
                enemies = o;
            });
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            // The delegates return this pattern's key names, and this board is passed as the
            // child's outboard, so Pattern_15 binds from here. The order node_0 type, node_1
            // color, node_2 enemies matches Pattern_15's parameters one to one.
            LevelScript.Player.StartCoroutine(Pattern_15(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }));
            if (launchTime + 0.2745513f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.2745513f);
            }
            // The child is handed the scheduled time, not the current one, so its own offsets
            // count from there. With launchTime 40, its pick falls at 40.2745513 + 0.009552004 =
            // 40.2841033 even if this step started late.
            LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 0.2745513f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }));
            if (launchTime + 0.501114f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.501114f);
            }
            LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 0.501114f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }));
            if (launchTime + 0.7170258f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.7170258f);
            }
            LevelScript.Player.StartCoroutine(Pattern_15(launchTime + 0.7170258f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }));
            yield break;
        }

        /// <summary>
        /// Runs Pattern_16 four times, at offsets 0, 0.2629776, 0.4850388 and 0.7158738, with the
        /// same three inputs each time.
        /// </summary>
        private IEnumerator Pattern_18(float launchTime, Blackboard outboard, InputFunc color_input, InputFunc type_input, InputFunc enemies_input)
        {
            Blackboard blackboard = new Blackboard();
            // Binds color, type and enemies to node_0, node_1 and node_2. That order is not the
            // same as Pattern_16's color, enemies, type parameter order.
            LevelScript.SubscribeInput(outboard, blackboard, color_input, "node_0.output_patterninput");
            object color = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                color = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, type_input, "node_1.output_patterninput");
            object type = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o)
            {
                type = o;
            });
            LevelScript.SubscribeInput(outboard, blackboard, enemies_input, "node_2.output_patterninput");
            object enemies = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges("node_2.output_patterninput", delegate(Blackboard b, object o)
            {
                enemies = o;
            });
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            // The keys are reordered to fit Pattern_16: color_input gets node_0, enemies_input
            // gets node_2 and type_input gets node_1. Passing them in this pattern's own order
            // would put the type key where Pattern_16 expects enemies.
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }));
            if (launchTime + 0.2629776f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.2629776f);
            }
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 0.2629776f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }));
            if (launchTime + 0.4850388f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.4850388f);
            }
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 0.4850388f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }));
            if (launchTime + 0.7158738f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.7158738f);
            }
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 0.7158738f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_patterninput";
            }));
            yield break;
        }

        /// <summary>
        /// A sequence that takes no inputs. It starts Pattern_20 at launchTime, Pattern_22
        /// 0.9762878 later, Pattern_26 15.51703 later and Pattern_74 last, and every child gets
        /// this board as its outboard.
        /// </summary>
        private IEnumerator Pattern_19(float launchTime, Blackboard outboard)
        {
            Blackboard blackboard = new Blackboard();
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            LevelScript.Player.StartCoroutine(Pattern_20(launchTime, blackboard));
            if (launchTime + 0.9762878f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.9762878f);
            }
            // The wait before this step is measured from launchTime, not from when Pattern_20
            // started or finished, because Pattern_20 is never awaited.
            LevelScript.Player.StartCoroutine(Pattern_22(launchTime + 0.9762878f, blackboard));
            if (launchTime + 15.51703f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 15.51703f);
            }
            LevelScript.Player.StartCoroutine(Pattern_26(launchTime + 15.51703f, blackboard));
            // The offset is close to the largest float value, so adding launchTime rounds back to
            // that same sum. The guard is true for any smaller music time, so Wait is asked for
            // that time before Pattern_74 starts.
            if (launchTime + 3.402823E+38f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 3.402823E+38f);
            }
            LevelScript.Player.StartCoroutine(Pattern_74(launchTime + 3.402823E+38f, blackboard));
            yield break;
        }

        /// <summary>
        /// Has Pattern_4 use EnemyImage.Enemy4 and the key node_0.output_enemies on this board,
        /// then starts Pattern_21 0.8893356 later with that same key as its input.
        /// </summary>
        private IEnumerator Pattern_20(float launchTime, Blackboard outboard)
        {
            Blackboard blackboard = new Blackboard();
            if (launchTime > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime);
            }
            LevelScript.Player.StartCoroutine(Pattern_4(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return EnemyImage.Enemy4;
            }, "node_0.output_enemies"));
            if (launchTime + 0.8893356f > Game.Music.Time)
            {
                yield return LevelScript.Wait(launchTime + 0.8893356f);
            }
            // The delegate returns the key name, not a value. Pattern_21 gets this board as its
            // outboard, in the same way Pattern_17 passes its board to Pattern_15.
            LevelScript.Player.StartCoroutine(Pattern_21(launchTime + 0.8893356f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_enemies";
            }));
            // Pattern_4 and Pattern_21 keep running on Player after this returns.
            yield break;
        }
    }
}
