/*
 * Four coroutines each build a private Blackboard, copy the caller's inputs into it and start
 * child actions at fixed offsets from launchTime, measured against Game.Music.Time. Every step
 * follows the same shape: it waits only while the scheduled time is still ahead, then starts the
 * child coroutine on Player and moves on without waiting for it to finish. Pattern_26 runs eight
 * cycles. Each cycle starts a Pattern_14 run and then a Pattern_42 run, and the first argument to
 * Pattern_14 switches between 0.5 and -0.5 from cycle to cycle. Pattern_28 starts Pattern_29 twice
 * at mirrored positions, gathers the bullet outputs both runs publish into one list entry, and
 * then hands that list to SetBulletPolar. Pattern_27 feeds RandomElement.Act's result into
 * CreateBulletPolar through a shared key.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_Infiltration : LevelScript
    {
        /// <summary>
        /// Eight cycles start at offsets 0, 3.204948, 6.396125, 9.59024, 12.80274, 16.0091,
        /// 19.20323 and 22.4161, so cycle starts are about 3.19 to 3.21 apart. In each cycle
        /// Pattern_42 trails Pattern_14 by between 0.42576 in the last cycle and 0.4813766 in the
        /// first.
        /// </summary>
        private IEnumerator Pattern_26(float launchTime, Blackboard outboard, InputFunc color_input, InputFunc speed_input)
        {
            // Each call gets its own board, so concurrent runs of this pattern keep separate
            // node_4 and node_6 entries, while outboard stays the caller's.
            Blackboard blackboard = new Blackboard();
            // SubscribeInput wires color_input into the node_4 key of the private board. It runs
            // before GetValue, so the read below sees whatever this call has placed there.
            SubscribeInput(outboard, blackboard, color_input, "node_4.output_patterninput");
            // The local starts from the entry's current value. The change subscription then
            // overwrites it on every later write to the same key, so it tracks the latest value
            // rather than only the value at launch.
            object color = blackboard.GetValue("node_4.output_patterninput");
            blackboard.SubscribeForChanges("node_4.output_patterninput", delegate(Blackboard b, object o)
            {
                color = o;
            });
            // Same wiring for speed_input under the node_6 key. The node_4 and node_6 keys are the
            // exact strings the Pattern_14 delegates below hand over, so renaming either side
            // breaks the link.
            SubscribeInput(outboard, blackboard, speed_input, "node_6.output_patterninput");
            object speed = blackboard.GetValue("node_6.output_patterninput");
            blackboard.SubscribeForChanges("node_6.output_patterninput", delegate(Blackboard b, object o)
            {
                speed = o;
            });
            // The wait happens only when launchTime is still ahead of the music clock. On a late
            // start this check and every later one already in the past fall through, so all
            // overdue steps start back to back in their listed order.
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // Pattern_14 receives the scheduled time rather than Game.Music.Time, so the time it
            // is given stays on plan even if this step fired late. Its three delegates ignore
            // their six float arguments. The first returns 0.5f, and the other two return the
            // speed and color keys of this board instead of the values stored under them.
            Player.StartCoroutine(Pattern_14(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The first Pattern_42 comes 0.4813766 after the first Pattern_14, on the same board
            // that carries the node_4 and node_6 entries.
            if (launchTime + 0.4813766 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.4813766f);
            }
            // Pattern_42 is given only the time and this board, with no InputFunc arguments.
            Player.StartCoroutine(Pattern_42(launchTime + 0.4813766f, blackboard));
            if (launchTime + 3.204948 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.204948f);
            }
            // In the second cycle, the same call as the first passes -0.5f. Cycles in even
            // positions, counting from zero, pass 0.5f, and odd ones pass -0.5f.
            Player.StartCoroutine(Pattern_14(launchTime + 3.204948f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return -0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The gap to the preceding Pattern_14 is 3.68502 - 3.204948 = 0.480072.
            if (launchTime + 3.68502 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.68502f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 3.68502f, blackboard));
            if (launchTime + 6.396125 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.396125f);
            }
            // The third cycle goes back to 0.5f. Its start is 6.396125 - 3.204948 = 3.191177 after
            // the previous cycle's start.
            Player.StartCoroutine(Pattern_14(launchTime + 6.396125f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The Pattern_42 follow-up trails here by 6.872818 - 6.396125 = 0.476693.
            if (launchTime + 6.872818 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.872818f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 6.872818f, blackboard));
            if (launchTime + 9.59024 > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.59024f);
            }
            // The fourth cycle passes -0.5f, 3.194115 after the third.
            Player.StartCoroutine(Pattern_14(launchTime + 9.59024f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return -0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The gap here is 10.06814 - 9.59024 = 0.4779.
            if (launchTime + 10.06814 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.06814f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 10.06814f, blackboard));
            if (launchTime + 12.80274 > Game.Music.Time)
            {
                yield return Wait(launchTime + 12.80274f);
            }
            // The fifth cycle passes 0.5f, 3.2125 after the fourth, the largest spacing between
            // cycle starts in this method.
            Player.StartCoroutine(Pattern_14(launchTime + 12.80274f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The gap here is 13.26344 - 12.80274 = 0.4607, the second smallest of the eight
            // Pattern_14-to-Pattern_42 gaps.
            if (launchTime + 13.26344 > Game.Music.Time)
            {
                yield return Wait(launchTime + 13.26344f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 13.26344f, blackboard));
            if (launchTime + 16.0091 > Game.Music.Time)
            {
                yield return Wait(launchTime + 16.0091f);
            }
            // The sixth cycle passes -0.5f, 3.20636 after the fifth.
            Player.StartCoroutine(Pattern_14(launchTime + 16.0091f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return -0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The gap here is 16.48124 - 16.0091 = 0.47214.
            if (launchTime + 16.48124 > Game.Music.Time)
            {
                yield return Wait(launchTime + 16.48124f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 16.48124f, blackboard));
            if (launchTime + 19.20323 > Game.Music.Time)
            {
                yield return Wait(launchTime + 19.20323f);
            }
            // The seventh cycle passes 0.5f, 3.19413 after the sixth.
            Player.StartCoroutine(Pattern_14(launchTime + 19.20323f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The gap here is 19.66906 - 19.20323 = 0.46583.
            if (launchTime + 19.66906 > Game.Music.Time)
            {
                yield return Wait(launchTime + 19.66906f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 19.66906f, blackboard));
            if (launchTime + 22.4161 > Game.Music.Time)
            {
                yield return Wait(launchTime + 22.4161f);
            }
            // The eighth and last Pattern_14 passes -0.5f, so the alternation ends on the negative
            // value.
            Player.StartCoroutine(Pattern_14(launchTime + 22.4161f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return -0.5f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_6.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_4.output_patterninput";
            }));
            // The final Pattern_42 trails by only 22.84186 - 22.4161 = 0.42576, the shortest gap
            // in this method.
            if (launchTime + 22.84186 > Game.Music.Time)
            {
                yield return Wait(launchTime + 22.84186f);
            }
            Player.StartCoroutine(Pattern_42(launchTime + 22.84186f, blackboard));
            // The coroutine ends as soon as the last child has been started. None of the children
            // was yielded on, so they keep running on Player after this returns.
            yield break;
        }

        /// <summary>
        /// The enemy input goes to RandomElement.Act under the node_0 key, with the result key
        /// node_1.output_elements. About 0.0042 later, CreateBulletPolar is started with that same
        /// key as its source and node_2.output_bullet(s) as its result key on the private board.
        /// </summary>
        private IEnumerator Pattern_27(float launchTime, Blackboard outboard, InputFunc enemy_input)
        {
            Blackboard blackboard = new Blackboard();
            // enemy_input lands under the node_0 key, which the RandomElement step below receives
            // by name.
            SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
            object enemy = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                enemy = o;
            });
            // The wait happens only if launchTime is still ahead. Otherwise RandomElement.Act
            // starts at once.
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // The first delegate returns the source key rather than the enemy value. The second
            // returns d unchanged. The trailing string is the key that the next step names as its
            // source.
            Player.StartCoroutine(RandomElement.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_patterninput";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return d;
            }, "node_1.output_elements"));
            // While the music clock is before launchTime + 0.004203797, this yields once more, so
            // a wait sits between the step given node_1.output_elements as its output and the step
            // that reads it. On a late start the two are started back to back.
            if (launchTime + 0.004203797 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.004203797f);
            }
            // The source key is node_1.output_elements, so the bullets come from whatever the
            // previous step stored there rather than from the raw node_0 input.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.004203797f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_elements";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // This gives one more than toint(d, 3f); for example, a toint result of 2 makes
                // this 3f.
                return toint(d, 3f) + 1f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // The bullet type is fixed at ParticleBulletType.Medium in BulletSpace.Absolute.
                // The null-returning delegates around it leave those arguments unset for this
                // step.
                return ParticleBulletType.Medium;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return BulletSpace.Absolute;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // This is -90f shifted by rndf(-5f, 5f). It is worked out inside the delegate, so
                // each call of the delegate gets its own rndf result rather than one shared per
                // pattern.
                return -90f + rndf(-5f, 5f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // rndf(200f, 300f) is likewise evaluated on each delegate call.
                return rndf(200f, 300f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Unity Color components run from 0 to 1, so each 0–255 channel is divided by 255.
                // Here 186, 0 and 255 become about 0.729, 0 and 1.
                return new Color(186f / 255f, 0f / 255f, 255f / 255f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0.8f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, "node_2.output_bullet(s)"));
            yield break;
        }

        /// <summary>
        /// Two Pattern_29 runs start at mirrored x positions. The four bullet keys they publish
        /// into this board are gathered as one list under node_3.output_value. At 2.014237 that
        /// list goes to SetBulletPolar, and the background color changes just after.
        /// </summary>
        private IEnumerator Pattern_28(float launchTime, Blackboard outboard)
        {
            Blackboard blackboard = new Blackboard();
            // bulletslist gets its value only from the node_3 change callback below.
            object bulletslist;
            // This is registered before SubscribeListVariable, so any write that call makes to
            // node_3.output_value already reaches bulletslist.
            blackboard.SubscribeForChanges("node_3.output_value", delegate(Blackboard b, object o)
            {
                bulletslist = o;
            });
            // Eight key delegates are passed: four return the bullet keys of the two Pattern_29
            // runs and four return null. The non-null keys are exactly the output names given to
            // Pattern_29 below, so the list is built from what those runs forward; renaming either
            // side breaks it.
            SubscribeListVariable(blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_bullets1";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_0.output_bullets2";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_bullets1";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_2.output_bullets2";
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
            }, "node_3.output_value");
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // The first Pattern_29 is placed at x = -171 times ar and y = 318, and its two ring
            // outputs are forwarded here under the node_0 keys.
            Player.StartCoroutine(Pattern_29(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Vector2(-171f * ar, 318f);
            }, "node_0.output_bullets1", "node_0.output_bullets2"));
            if (launchTime + 0.6035004 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.6035004f);
            }
            // The mirror run starts 0.6035004 later at +171 times ar with the same y, publishing
            // under the node_2 keys. Each run fires rings at 0.8293838 and 1.049644 after its own
            // start, so when on time the four groups appear at 0.8293838, 1.049644, 1.4328842 and
            // 1.6531444, all before the SetBulletPolar step.
            Player.StartCoroutine(Pattern_29(launchTime + 0.6035004f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Vector2(171f * ar, 318f);
            }, "node_2.output_bullets1", "node_2.output_bullets2"));
            if (launchTime + 2.014237 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.014237f);
            }
            // This acts on the combined list key. Of the sixteen delegates after the key, only
            // three return values (100f, 300f and 300f plus rndf(-50f, 50f)); the rest return
            // null.
            Player.StartCoroutine(SetBulletPolar.Act(launchTime + 2.014237f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_3.output_value";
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
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 100f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 300f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 300f + rndf(-50f, 50f);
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
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }));
            if (launchTime + 2.02301 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.02301f);
            }
            // The background turns to RGB 114, 20, 18 out of 255, 2.02301 - 2.014237 = 0.008773
            // after SetBulletPolar. The last argument, 0.1066666f, is passed as a plain float
            // rather than a delegate.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.02301f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(114f / 255f, 20f / 255f, 18f / 255f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, 0.1066666f));
            yield break;
        }

        /// <summary>
        /// One enemy is created with HealthType.Invulnerable at the input position, tweened, made
        /// to fire two rings of Large red bullets, tweened again and destroyed with
        /// DestroyType.Immediate at 3.674423. A background color step comes just before each ring.
        /// The ring outputs under node_5 and node_7 are forwarded to outboard under the names the
        /// caller supplies.
        /// </summary>
        private IEnumerator Pattern_29(float launchTime, Blackboard outboard, InputFunc position_input, string bullets1_output, string bullets2_output)
        {
            Blackboard blackboard = new Blackboard();
            // position_input is stored under the node_0 key, which CreateEnemy receives by name as
            // its position source.
            SubscribeInput(outboard, blackboard, position_input, "node_0.output_patterninput");
            object position = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
            {
                position = o;
            });
            // These two links come before any step writes to node_5 or node_7. Pattern_28 depends
            // on the names passed here matching the keys it lists.
            SubscribeOutput(outboard, blackboard, bullets1_output, "node_5.output_bullet(s)");
            SubscribeOutput(outboard, blackboard, bullets2_output, "node_7.output_bullet(s)");
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // The enemy is created with first argument 1f, image EnemyImage.Enemy14 and
            // HealthType.Invulnerable. It is stored under node_1.output_enemy(ies), which every
            // later enemy and bullet step in this method names as its target.
            Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 1f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return EnemyImage.Enemy14;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return HealthType.Invulnerable;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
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
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, "node_1.output_enemy(ies)"));
            if (launchTime + 0.005729556 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.005729556f);
            }
            // The tween passes (0, -163) with MoveType.Relative and easeOutBack, plus a trailing
            // float of 0.7948837f.
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.005729556f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_enemy(ies)";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Vector2(0f, -163f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return MoveType.Relative;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return iTween.EaseType.easeOutBack;
            }, "node_2.output_enemy(ies)", 0.7948837f));
            if (launchTime + 0.820549 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.820549f);
            }
            // The background is set to RGB 51, 20, 18 out of 255, 0.8293838 - 0.820549 = 0.0088348
            // before the first ring. The same color and 0.1591263f are used again before the
            // second ring.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.820549f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(51f / 255f, 20f / 255f, 18f / 255f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, 0.1591263f));
            if (launchTime + 0.8293838 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.8293838f);
            }
            // The first ring takes the enemy key as its source and writes under
            // node_5.output_bullet(s), one of the two keys forwarded to outboard.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.8293838f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_enemy(ies)";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // The ring count comes from 1f + d * 3f; when d is 1, this gives 4.
                return 1f + d * 3f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // This is 360f / c * i. With c at 4 and i running 0 to 3, the values are 0, 90,
                // 180 and 270, spaced evenly around the circle.
                return 360f / c * i;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 75f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return ParticleBulletType.Large;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // This uses the same even spacing plus rndf(-5f, 5f), so unlike the third delegate
                // this value is jittered.
                return 360f / c * i + rndf(-5f, 5f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // Pure red: 255/255, 0, 0 gives components 1, 0, 0.
                return new Color(255f / 255f, 0f / 255f, 0f / 255f);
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
            if (launchTime + 1.030609 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.030609f);
            }
            // The background color repeats 1.030609 after launch, 0.019035 before the second ring.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.030609f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(51f / 255f, 20f / 255f, 18f / 255f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, 0.1591263f));
            if (launchTime + 1.049644 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.049644f);
            }
            // The second ring also comes from the enemy key but writes under
            // node_7.output_bullet(s), the other forwarded key.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.049644f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_enemy(ies)";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // The count comes from 3f + d * 2f; when d is 1, this gives 5. With c at 5, the
                // spacing values are 0, 72, 144, 216 and 288.
                return 3f + d * 2f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 360f / c * i;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                // This passes 150f where the first ring passed 75f. Its second angle-like value
                // below has no rndf term, so that ring is not jittered.
                return 150f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return ParticleBulletType.Large;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 360f / c * i;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return 0f;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Color(255f / 255f, 0f / 255f, 0f / 255f);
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
            }, "node_7.output_bullet(s)"));
            if (launchTime + 2.846771 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.846771f);
            }
            // The second tween passes (0, 275) with MoveType.Absolute and easeInBack, where the
            // first passed Relative with easeOutBack. The trailing float is 0.803627f.
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 2.846771f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_enemy(ies)";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return new Vector2(0f, 275f);
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return null;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return MoveType.Absolute;
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return iTween.EaseType.easeInBack;
            }, "node_10.output_enemy(ies)", 0.803627f));
            if (launchTime + 3.674423 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.674423f);
            }
            // DestroyEnemy with DestroyType.Immediate comes 3.674423 - 2.846771 = 0.827652 after
            // the second tween starts. It names only the enemy key; the ring bullets sit under
            // node_5 and node_7.
            Player.StartCoroutine(DestroyEnemy.Act(launchTime + 3.674423f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return "node_1.output_enemy(ies)";
            }, delegate(float c, float i, float t, float l, float castc, float casti)
            {
                return DestroyType.Immediate;
            }));
            yield break;
        }
    }
}
