/*
 * Schedules timed enemy, bullet and background actions against the music clock, as coroutines that
 * launch one another. Each pattern makes its own Blackboard, links it to the caller's board
 * through SubscribeOutput or SubscribeInput, then walks through fixed offsets from launchTime,
 * waiting until Game.Music.Time reaches each one and handing the next action to
 * Player.StartCoroutine. Steps find their targets by string keys on the board, so the key one step
 * writes (the enemies made by CreateEnemy, the list made by SubscribeListVariable) is the key that
 * later steps and child patterns name in their delegates. Pattern_53 launches Pattern_54,
 * Pattern_55 launches Pattern_56, and Pattern_57 launches Pattern_58 and Pattern_59, which
 * launches Pattern_60.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LevelParserV3
{
    public partial class Level_LucidDreams : LevelScript
    {
        // Pattern_53 ---
        IEnumerator Pattern_53(float launchTime, Blackboard outboard, string enemies_output)
        {
            // A new board per call keeps the keys of one run apart from any other run of the same
            // pattern that is active at the same time; the caller's board arrives as outboard.
            Blackboard blackboard = new Blackboard();
            // The local key given here is the same string CreateEnemy uses below as its result
            // key, so what SubscribeOutput links to the caller's enemies_output name is the key
            // that the created enemies are stored under.
            SubscribeOutput(outboard, blackboard, enemies_output, "node_0.output_enemy(ies)");
            
            // The wait happens only while the music clock is still before the start; if the
            // pattern is launched late, the wait is skipped and the steps after it run at once,
            // each still handed its scheduled time rather than the current clock value.
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // StartCoroutine runs the action as its own coroutine, so this one goes straight on to
            // the next offset without waiting for the action to finish. Every delegate below takes
            // the same six arguments and supplies one positional slot of CreateEnemy.Act; here all
            // of them return constants or null.
            Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard,
                delegate(float c, float i, float t, float l,  // count, index, time, length
                    float castc, float casti)                    // scount, sindex
                {
                    return 3f;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return EnemyImage.Enemy13;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return 4000f;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return HealthType.Normal;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return new Vector2(0, 300);
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return 17.000000f;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                "node_0.output_enemy(ies)"));
            // The small offset 0.0394668 puts the first move just after creation, and the tween
            // targets the key the creation step wrote, so it acts on the enemies just made.
            if (launchTime + 0.0394668f > Game.Music.Time) { yield return Wait(launchTime + 0.0394668f); }
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.0394668f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               // Worked case: for c = 3 and i = 0, 1, 2 the step is
                                               // 160 / (3 - 1) = 80, so x is -80, 0 and 80 before
                                               // the ar factor, an even row centred on x = 0 at y =
                                               // 185. The division is in float because c is float,
                                               // so c = 1 gives a non-finite x rather than an
                                               // exception.
                                               return new Vector2((160/(c-1)*i-80)*ar, 185);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        // Pattern_56 passes MoveType.Relative in this same slot with offset
                        // vectors, while this tween uses Absolute with a fixed y.
                        return MoveType.Absolute;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return iTween.EaseType.easeOutBack;
                                           },
                                           "node_1.output_enemy(ies)", 0.3417168f));
            // Pattern_54 is now launched sixteen times on the same enemies key, at offsets from
            // 0.3652954 to 13.993460, so each launch repeats the animation, bullet and background
            // steps on the whole group.
            if (launchTime + 0.3652954f > Game.Music.Time) { yield return Wait(launchTime + 0.3652954f); }
            // Each child receives this board as its outboard and a delegate returning the enemies
            // key, which Pattern_54 subscribes as its own input key.
            Player.StartCoroutine(Pattern_54(launchTime + 0.3652954f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 1.263130f > Game.Music.Time) { yield return Wait(launchTime + 1.263130f); }
            // Gap from the previous launch: 1.263130 - 0.3652954 = 0.8978346.
            Player.StartCoroutine(Pattern_54(launchTime + 1.263130f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 2.171375f > Game.Music.Time) { yield return Wait(launchTime + 2.171375f); }
            // Gap 2.171375 - 1.263130 = 0.908245; the spacing varies slightly, so each offset is
            // written out as its own value instead of one step times a count.
            Player.StartCoroutine(Pattern_54(launchTime + 2.171375f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 3.079617f > Game.Music.Time) { yield return Wait(launchTime + 3.079617f); }
            Player.StartCoroutine(Pattern_54(launchTime + 3.079617f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 3.987854f > Game.Music.Time) { yield return Wait(launchTime + 3.987854f); }
            Player.StartCoroutine(Pattern_54(launchTime + 3.987854f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            // Gap 4.903557 - 3.987854 = 0.915703, a little wider than the 0.908237 before it.
            if (launchTime + 4.903557f > Game.Music.Time) { yield return Wait(launchTime + 4.903557f); }
            Player.StartCoroutine(Pattern_54(launchTime + 4.903557f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 5.809311f > Game.Music.Time) { yield return Wait(launchTime + 5.809311f); }
            Player.StartCoroutine(Pattern_54(launchTime + 5.809311f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 6.717552f > Game.Music.Time) { yield return Wait(launchTime + 6.717552f); }
            Player.StartCoroutine(Pattern_54(launchTime + 6.717552f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 7.628262f > Game.Music.Time) { yield return Wait(launchTime + 7.628262f); }
            // Launch nine of sixteen; gap 7.628262 - 6.717552 = 0.91071.
            Player.StartCoroutine(Pattern_54(launchTime + 7.628262f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 8.536533f > Game.Music.Time) { yield return Wait(launchTime + 8.536533f); }
            Player.StartCoroutine(Pattern_54(launchTime + 8.536533f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 9.442287f > Game.Music.Time) { yield return Wait(launchTime + 9.442287f); }
            Player.StartCoroutine(Pattern_54(launchTime + 9.442287f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 10.348040f > Game.Music.Time) { yield return Wait(launchTime + 10.348040f); }
            Player.StartCoroutine(Pattern_54(launchTime + 10.348040f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            // Gap 11.261260 - 10.348040 = 0.91322.
            if (launchTime + 11.261260f > Game.Music.Time) { yield return Wait(launchTime + 11.261260f); }
            Player.StartCoroutine(Pattern_54(launchTime + 11.261260f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 12.174480f > Game.Music.Time) { yield return Wait(launchTime + 12.174480f); }
            Player.StartCoroutine(Pattern_54(launchTime + 12.174480f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 13.085230f > Game.Music.Time) { yield return Wait(launchTime + 13.085230f); }
            Player.StartCoroutine(Pattern_54(launchTime + 13.085230f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            if (launchTime + 13.993460f > Game.Music.Time) { yield return Wait(launchTime + 13.993460f); }
            // Last of the sixteen. Its bullet step runs at 13.993460 + 0.4948845 = 14.4883445,
            // before the exit tween at 14.933940, so the final burst comes while the enemies are
            // still in their row.
            Player.StartCoroutine(Pattern_54(launchTime + 13.993460f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           }));
            // Exit move, again on the enemies key; the delegate returns the same point for every
            // index, so all enemies head for (0, 335) with easeInBack.
            if (launchTime + 14.933940f > Game.Music.Time) { yield return Wait(launchTime + 14.933940f); }
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 14.933940f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return new Vector2(0, 335);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return MoveType.Absolute;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return iTween.EaseType.easeInBack;
                                           },
                                           "node_20.output_enemy(ies)", 0.8797073f));
            // Destruction comes 15.931250 - 14.933940 = 0.99731 after the exit tween started, a
            // little more than its trailing 0.8797073.
            if (launchTime + 15.931250f > Game.Music.Time) { yield return Wait(launchTime + 15.931250f); }
            Player.StartCoroutine(DestroyEnemy.Act(launchTime + 15.931250f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_enemy(ies)";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               // DestroyType.Immediate is passed as the second
                                               // slot, applied to the same enemies key as every
                                               // step above.
                                               return DestroyType.Immediate;
                                           }));
            
            // Ending this coroutine does not stop the actions and child patterns it started, since
            // each was started as a separate coroutine on Player.
            yield break;
        }
        
        // Pattern_54 ---
        IEnumerator Pattern_54(float launchTime, Blackboard outboard, InputFunc enemy_input)
        {
            // Pattern_54 owns a new board too, so its keys do not clash with the board of
            // Pattern_53 that it reads from.
            Blackboard blackboard = new Blackboard();
            // SubscribeInput gets the caller's board and enemy_input; from Pattern_53 that
            // delegate returns node_0.output_enemy(ies). Every action below targets the local key
            // node_0.output_patterninput instead of the caller's name.
            SubscribeInput(outboard, blackboard, enemy_input, "node_0.output_patterninput");
            // enemy starts as the board's value under the local key as it stands just after
            // SubscribeInput.
            object enemy = blackboard.GetValue("node_0.output_patterninput");
            // The handler receives the board and the new value and writes it into the captured
            // local, so enemy follows the key for as long as the board reports changes.
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
                {
                enemy = o;
            });
            
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // The animation step comes first, with no offset: the target key, the clip name
            // "Enemy13_clap" and true are all returned as constants.
            Player.StartCoroutine(SetEnemyAnimation.Act(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return "Enemy13_clap";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return true;
                                           }));
            // Bullets follow 0.4948845 after the animation, fired from the same enemies key.
            if (launchTime + 0.4948845f > Game.Music.Time) { yield return Wait(launchTime + 0.4948845f); }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.4948845f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return "node_0.output_patterninput";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               // This slot is computed as 4 * d - 1 each time the
                                               // delegate runs, so it uses d as it is at that
                                               // moment and not at launch.
                                               return ((4)*d-1);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        // ParticleBulletType.Stretched fills the bullet type slot; all slots
                        // without a value return null.
                        return ParticleBulletType.Stretched;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        // rndf(0, 360) is called anew on each delegate call, not fixed once when
                        // the pattern launches; the same holds for rndf(100, 200) below.
                        return rndf(0, 360);
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return rndf(100, 200);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        // Unity's Color(r, g, b) uses the 0 to 1 range per channel and sets alpha
                        // to 1: full red and green, no blue.
                        return new Color(1, 1, 0);
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                    return null;
                },
                "node_3.output_bullet(s)"));
            // The background change starts 0.5017204 - 0.4948845 = 0.0068359 after the bullets, so
            // both land almost together on each launch from Pattern_53.
            if (launchTime + 0.5017204f > Game.Music.Time) { yield return Wait(launchTime + 0.5017204f); }
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.5017204f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               // All three channels are low, with blue lowest;
                                               // alpha is 1 from the three-argument constructor.
                                               return new Color(0.20784314f, 0.20392157f, 0.08235294f);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return null;
                                           },
                                           0.4782639f));
            
            // Nothing here waits for the bullet or background coroutines; they go on after this
            // one ends.
            yield break;
        }
        
        // Pattern_55 ---
        IEnumerator Pattern_55(float launchTime, Blackboard outboard, InputFunc enemies_input)
        {
            // Same setup as Pattern_54: a fresh board whose local input key is
            // node_0.output_patterninput.
            Blackboard blackboard = new Blackboard();
            // The caller's key arrives through enemies_input and is subscribed under the local key
            // that all seven child launches below pass on.
            SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
            // enemies holds the board value right after subscribing, and the handler below
            // replaces it on each change.
            object enemies = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
                {
                enemies = o;
            });
            
            // Seven Pattern_56 runs follow at 0, 1.837727, 3.646138, 5.459004, 7.289730, 9.102600
            // and 10.919940, gaps of about 1.81 to 1.83.
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // Each run issues its last tween at +1.368549, before the next run starts about 1.81
            // later.
            Player.StartCoroutine(Pattern_56(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            // All runs pass the same local key, so the same enemies are moved by every run.
            if (launchTime + 1.837727f > Game.Music.Time) { yield return Wait(launchTime + 1.837727f); }
            Player.StartCoroutine(Pattern_56(launchTime + 1.837727f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime + 3.646138f > Game.Music.Time) { yield return Wait(launchTime + 3.646138f); }
            Player.StartCoroutine(Pattern_56(launchTime + 3.646138f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime + 5.459004f > Game.Music.Time) { yield return Wait(launchTime + 5.459004f); }
            Player.StartCoroutine(Pattern_56(launchTime + 5.459004f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            // Gap 7.289730 - 5.459004 = 1.830726, the widest of the six.
            if (launchTime + 7.289730f > Game.Music.Time) { yield return Wait(launchTime + 7.289730f); }
            Player.StartCoroutine(Pattern_56(launchTime + 7.289730f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime + 9.102600f > Game.Music.Time) { yield return Wait(launchTime + 9.102600f); }
            Player.StartCoroutine(Pattern_56(launchTime + 9.102600f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime + 10.919940f > Game.Music.Time) { yield return Wait(launchTime + 10.919940f); }
            Player.StartCoroutine(Pattern_56(launchTime + 10.919940f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            
            // The seven children go on running after this returns.
            yield break;
        }
        
        // Pattern_56 ---
        IEnumerator Pattern_56(float launchTime, Blackboard outboard, InputFunc enemies_input)
        {
            // Each Pattern_56 run has its own board, so two runs active at once do not share keys.
            Blackboard blackboard = new Blackboard();
            // The caller's delegate names Pattern_55's local key, which becomes
            // node_0.output_patterninput here and is the target of all four tweens.
            SubscribeInput(outboard, blackboard, enemies_input, "node_0.output_patterninput");
            // enemies is captured from the board right after subscribing and updated by the
            // handler below.
            object enemies = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
                {
                enemies = o;
            });
            
            // Four Relative tweens follow, with x offsets of -80, +80, +80 and -80, each times ar;
            // the sum is 0, so as relative steps they cancel, with the swing going left, back,
            // right and back.
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            Player.StartCoroutine(TweenEnemy.Act(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               // y is 0 in every offset, so these moves only shift
                                               // the enemies sideways.
                                               return new Vector2(-80*ar, 0);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return MoveType.Relative;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return iTween.EaseType.easeOutQuad;
                                           },
                                           "node_2.output_enemy(ies)", 0.3921204f));
            // Second step at 0.4555435; the first tween's trailing value 0.3921204 is smaller than
            // that gap.
            if (launchTime + 0.4555435f > Game.Music.Time) { yield return Wait(launchTime + 0.4555435f); }
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.4555435f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return new Vector2(80*ar, 0);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return MoveType.Relative;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return iTween.EaseType.easeOutQuad;
                                           },
                                           "node_3.output_enemy(ies)", 0.3772659f));
            // Third step: gap 0.9053230 - 0.4555435 = 0.4497795, trailing value 0.3858109.
            if (launchTime + 0.9053230f > Game.Music.Time) { yield return Wait(launchTime + 0.9053230f); }
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.9053230f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return new Vector2(80*ar, 0);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return MoveType.Relative;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return iTween.EaseType.easeOutQuad;
                                           },
                                           "node_4.output_enemy(ies)", 0.3858109f));
            // Last step: gap 1.368549 - 0.9053230 = 0.463226, trailing value 0.3926010; each step
            // writes its result under its own key, node_2 to node_5.
            if (launchTime + 1.368549f > Game.Music.Time) { yield return Wait(launchTime + 1.368549f); }
            Player.StartCoroutine(TweenEnemy.Act(launchTime + 1.368549f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return new Vector2(-80*ar, 0);
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return null;
                    },
                    delegate(float c, float i, float t, float l, float castc, float casti)
                    {
                        return MoveType.Relative;
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return iTween.EaseType.easeOutQuad;
                                           },
                                           "node_5.output_enemy(ies)", 0.3926010f));
            
            // The tweens keep running after this coroutine ends.
            yield break;
        }
        
        // Pattern_57 ---
        IEnumerator Pattern_57(float launchTime, Blackboard outboard, string bullets_output)
        {
            // The board is created before any wait, so the list variable and the output link are
            // in place before Pattern_58 starts.
            Blackboard blackboard = new Blackboard();
            // The local key node_2.output_value is the result key of SubscribeListVariable below,
            // so the caller's bullets_output name is linked to that list and not to the enemies
            // Pattern_58 creates.
            SubscribeOutput(outboard, blackboard, bullets_output, "node_2.output_value");
            // bulletlist has no value until the board reports a change on node_2.output_value.
            object bulletlist;
            blackboard.SubscribeForChanges("node_2.output_value", delegate(Blackboard b, object o)
                {
                bulletlist = o;
            });
            // The first slot names node_0.output_bullet, the key Pattern_58 is handed below, and
            // the last argument sets node_2.output_value as the result key; the other seven slots
            // return null.
            SubscribeListVariable(blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                           return "node_0.output_bullet";
                                       },
                                       delegate(float c, float i, float t, float l, float castc, float casti)
                                       {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                "node_2.output_value");
            
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // Pattern_58 gets node_0.output_bullet as a plain output name, so the two enemies it
            // creates are tied to that key on this board, the same key the list variable reads.
            Player.StartCoroutine(Pattern_58(launchTime, blackboard, "node_0.output_bullet"));
            if (launchTime + 14.605240f > Game.Music.Time) { yield return Wait(launchTime + 14.605240f); }
            // At 14.605240 the same key is destroyed with DestroyType.Immediate, which ends what
            // Pattern_58 created.
            Player.StartCoroutine(DestroyEnemy.Act(launchTime + 14.605240f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_bullet";
                                           },
                                           delegate(float c, float i, float t, float l, float castc, float casti)
                                           {
                                               return DestroyType.Immediate;
                                           }));
            // 3.402823e+38 is close to float.MaxValue; added to any ordinary launchTime the float
            // sum stays about that value, so these eight Pattern_59 launches wait until
            // Game.Music.Time reaches it.
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            // Each Pattern_59 gets a delegate returning node_2.output_value, so it subscribes to
            // the list key, not the bullet key.
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            // Same offset as the launches above, so after the first wait these checks test the
            // same condition again.
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            if (launchTime + 3.402823e+38f > Game.Music.Time) { yield return Wait(launchTime + 3.402823e+38f); }
            Player.StartCoroutine(Pattern_59(launchTime + 3.402823e+38f, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_2.output_value";
                                           }));
            
            // Ending here leaves Pattern_58 and the destroy step running on their own coroutines.
            yield break;
        }
        
        // Pattern_58 ---
        IEnumerator Pattern_58(float launchTime, Blackboard outboard, string bullet_output)
        {
            // A fresh board whose output key matches the result key CreateEnemy uses below.
            Blackboard blackboard = new Blackboard();
            // bullet_output is the caller's name; from Pattern_57 it is node_0.output_bullet.
            SubscribeOutput(outboard, blackboard, bullet_output, "node_1.output_enemy(ies)");
            
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // CreateEnemy is started at once when the clock allows; nothing else is scheduled in
            // this pattern.
            Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard,
                delegate(float c, float i, float t, float l,  // count, index, time, length
                    float castc, float casti)                    // scount, sindex
                {
                    // Constant 2; the position formula below gives a symmetric pair for i = 0 and
                    // i = 1.
                    return 2f;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return EnemyImage.Enemy14;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return 15f;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    // HealthType.Invulnerable sits in the health type slot, next to the value 15.
                    return HealthType.Invulnerable;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    // Worked case: i = 0 gives -260 and i = 1 gives -260 + 520 = 260, each then
                    // times ar, both at y = 200, so the two are mirrored about x = 0.
                    return new Vector2((-260 + 520*i)*ar, 200);
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    // Constant 60 in this slot; the following slot returns null.
                    return 60f;
                },
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                    return null;
                },
                "node_1.output_enemy(ies)"));
            
            // The creation coroutine continues after this returns.
            yield break;
        }
        
        // Pattern_59 ---
        IEnumerator Pattern_59(float launchTime, Blackboard outboard, InputFunc bullets_input)
        {
            // Same input setup as Pattern_54, keyed node_0.output_patterninput.
            Blackboard blackboard = new Blackboard();
            // From Pattern_57 the delegate returns node_2.output_value, the list key, which is
            // subscribed here under the local key.
            SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
            // bullets takes the board value right after subscribing; the handler below keeps it
            // current.
            object bullets = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
                {
                bullets = o;
            });
            
            // All six Pattern_60 launches use the same launchTime, so only this first check can
            // hold the coroutine.
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // Each child gets this board and a delegate returning the local key, which becomes its
            // own input.
            Player.StartCoroutine(Pattern_60(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            // Same time as the check above, so the same condition is tested again before the
            // second launch.
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            Player.StartCoroutine(Pattern_60(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            Player.StartCoroutine(Pattern_60(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            Player.StartCoroutine(Pattern_60(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            Player.StartCoroutine(Pattern_60(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            if (launchTime > Game.Music.Time) { yield return Wait(launchTime); }
            // Sixth and last launch at the same launchTime; all six share this board and key.
            Player.StartCoroutine(Pattern_60(launchTime, blackboard,
                delegate(float c, float i, float t, float l, float castc, float casti)
                {
                                               return "node_0.output_patterninput";
                                           }));
            
            // The six children keep running after this returns.
            yield break;
        }
        
        // Pattern_60 ---
        IEnumerator Pattern_60(float launchTime, Blackboard outboard, InputFunc bullets_input)
        {
            // A fresh board per launch, so the six runs started by Pattern_59 each hold their own
            // copy of the key.
            Blackboard blackboard = new Blackboard();
            // Links the caller's key, through bullets_input, to node_0.output_patterninput on this
            // board.
            SubscribeInput(outboard, blackboard, bullets_input, "node_0.output_patterninput");
            // bullets takes the board value right after subscribing; the handler below replaces it
            // on each change.
            object bullets = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o)
                {
                bullets = o;
            });
            
            // Only the board setup and subscription run; no action is started before the coroutine
            // ends.
            yield break;
        }
    }
}
