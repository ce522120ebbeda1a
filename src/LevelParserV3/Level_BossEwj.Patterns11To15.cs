/*
 * Schedules a boss fight's bullet, movement and animation steps against the music clock. Each
 * Pattern_ coroutine makes its own Blackboard, links its inputs to keys on the caller's board,
 * then waits until launchTime plus fixed offsets and starts child coroutines (other patterns or
 * Act steps) on Player without waiting for them. Steps pass data through string keys on the board
 * they share, so a key one step writes, such as an element or bullet list, is what a later step
 * names as its input. Offsets are measured from launchTime, not from the previous step, and the
 * steps start in the order written. Pattern_11 repeats Pattern_12, which fires sixteen overlapping
 * Pattern_13 volleys; Pattern_14 merges parts into the boss; Pattern_15 chains other patterns
 * around a star-speed change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3 {
public partial class Level_BossEwj : LevelScript {
    /// <summary>
    /// Runs a sequence of about seventeen seconds built around the boss input: two rounds of
    /// Pattern_12 at angle 0 (at 0 and about 5.65 s), a boss tween near 10.2 s, then two rounds at
    /// angle 90 (near 11.3 and 16.9 s), with Pattern_19, Pattern_41 and Pattern_43 started a few
    /// milliseconds around them.
    /// </summary>
    private IEnumerator Pattern_11(float launchTime, Blackboard outboard, InputFunc boss_input) {
        // A fresh board for each call keeps keys like "node_0.output_patterninput" apart from
        // those of any other running pattern, including other invocations of this same method.
        Blackboard blackboard = new Blackboard();
        // boss_input is evaluated against the caller's board, and its result lands under this
        // local key, where the child steps below look it up by name.
        LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
        // The local mirrors the board value; the change subscription below keeps it current,
        // because the lambda captures the variable itself, not a copy of its first value.
        object boss = blackboard.GetValue("node_0.output_patterninput");
        blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
            boss = o;
        });
        
        // Waits only if the music has not yet reached launchTime; if playback is already past it,
        // the step starts in the same frame, so a late start makes every overdue step fire at
        // once, in order.
        if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
        
        // The angle is handed down as a literal 0.0f, while the boss is handed down as the name of
        // this board's key, so Pattern_12 resolves it against this board.
        Player.StartCoroutine( Pattern_12(launchTime, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return 0.0f; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        // Offsets are absolute from launchTime: this one waits 0.0035 s after launch, not 0.0035 s
        // after the Pattern_12 start above.
        if (launchTime + 0.003532409 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.003532409f); }
        
        Player.StartCoroutine( Pattern_19(launchTime + 0.003532409f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 0.009124756 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.009124756f); }
        
        // Pattern_41 gets only the board and no per-call inputs; anything it needs has to be read
        // from keys this board already holds.
        Player.StartCoroutine( Pattern_41(launchTime + 0.009124756f, blackboard) );
        // The second Pattern_12 round begins at 5.652 s; Pattern_12's own volleys end at about
        // 2.62 s plus roughly 2.88 s per volley, about 5.5 s, so the two rounds barely overlap.
        if (launchTime + 5.652073 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.652073f); }
        
        Player.StartCoroutine( Pattern_12(launchTime + 5.652073f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return 0.0f; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 5.655536 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 5.655536f); }
        
        Player.StartCoroutine( Pattern_19(launchTime + 5.655536f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 10.21262 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 10.21262f); }
        
        // The boss is moved to a position that depends on the parity of i: i = 0 gives (-60, 180)
        // and i = 1 gives (60, 180). The trailing 1.066254 plus 10.21262 is about 11.279, just
        // before the next step at 11.298 s.
        Player.StartCoroutine( TweenEnemy.Act(launchTime + 10.21262f, blackboard,
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(-60 + 120 * (i % 2), 180); },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             "node_7.output_enemy(ies)", 1.066254f) );
        // This step is placed after the tween above has had its 1.066 s, so Pattern_43 and the
        // angle-90 volleys start from the new position.
        if (launchTime + 11.29803 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 11.29803f); }
        
        Player.StartCoroutine( Pattern_43(launchTime + 11.29803f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 11.30251 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 11.30251f); }
        
        // From here on the angle is 90 instead of 0, which turns every Pattern_13 bullet direction
        // by a quarter turn (see the direction formula there).
        Player.StartCoroutine( Pattern_12(launchTime + 11.30251f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return 90.0f; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 16.94062 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 16.94062f); }
        
        Player.StartCoroutine( Pattern_12(launchTime + 16.94062f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return 90.0f; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 16.9443 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 16.9443f); }
        
        Player.StartCoroutine( Pattern_43(launchTime + 16.9443f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        // The coroutine ends once the last child has started; children run on Player on their own
        // schedule, so their remaining seconds outlive this method.
        yield break;
    }
    /// <summary>
    /// Fires sixteen Pattern_13 volleys from about 0 to 2.62 s, spaced 0.15 to 0.2 s apart and not
    /// evenly. Each volley runs for about 2.88 s, so at its peak many volleys, each with its own
    /// board, are alive at the same time.
    /// </summary>
    private IEnumerator Pattern_12(float launchTime, Blackboard outboard, InputFunc angle_input, InputFunc boss_input) {
        Blackboard blackboard = new Blackboard();
        // Pattern_11 supplies angle_input as a literal float, which lands here under node_0; the
        // boss lands under node_1, so the key numbers are swapped relative to Pattern_13's
        // parameter order.
        LevelScript.SubscribeInput(outboard, blackboard, angle_input, "node_0.output_patterninput");
        object angle = blackboard.GetValue("node_0.output_patterninput");
        blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
            angle = o;
        });
        // Both inputs are bound before the first wait, so their values are on the board before any
        // volley reads them.
        LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_1.output_patterninput");
        object boss = blackboard.GetValue("node_1.output_patterninput");
        blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) {
            boss = o;
        });
        
        // Each Pattern_13 call gets key names, not values, so a later change to this board's angle
        // or boss is seen by volleys that have not yet read it.
        if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
        
        // Pattern_13 takes boss first and angle second, so the node_1 key goes in the first slot
        // and the node_0 key in the second; swapping them would feed the boss into the (float)
        // angle cast.
        Player.StartCoroutine( Pattern_13(launchTime, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        // Gap of 0.152 s; later gaps run from about 0.155 s to 0.198 s.
        if (launchTime + 0.1520462 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.1520462f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 0.1520462f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 0.3380699 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.3380699f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 0.3380699f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 0.5027733 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.5027733f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 0.5027733f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 0.6887969 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.6887969f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 0.6887969f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 0.8670654 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.8670654f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 0.8670654f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 1.04921 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.04921f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 1.04921f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 1.210041 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.210041f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 1.210041f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 1.397999 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.397999f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 1.397999f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 1.564644 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.564644f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 1.564644f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 1.746788 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.746788f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 1.746788f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 1.921185 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.921185f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 1.921185f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 2.105267 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.105267f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 2.105267f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 2.260285 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.260285f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 2.260285f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 2.457932 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.457932f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 2.457932f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 2.623585 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.623585f); }
        
        Player.StartCoroutine( Pattern_13(launchTime + 2.623585f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_1.output_patterninput"; },
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        // Returns after starting the sixteenth volley, at 2.62 s; the volleys finish about 2.88 s
        // later on their own.
        yield break;
    }
    /// <summary>
    /// One volley: picks an element from the boss, spawns small green bullets from it, and at about
    /// 2.82 s bursts each one into a white Medium bullet that fades 0.05 s later while the original
    /// turns into a fast random-direction white bullet.
    /// </summary>
    private IEnumerator Pattern_13(float launchTime, Blackboard outboard, InputFunc boss_input, InputFunc angle_input) {
        Blackboard blackboard = new Blackboard();
        // The binding order here, boss to node_0 and angle to node_1, is the reverse of
        // Pattern_12's, so keys must be read by name, not by number.
        LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
        object boss = blackboard.GetValue("node_0.output_patterninput");
        blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
            boss = o;
        });
        LevelScript.SubscribeInput(outboard, blackboard, angle_input, "node_1.output_patterninput");
        // angle is unboxed with (float) inside the bullet delegates, so it must hold a boxed float
        // when they run; a null or a boxed value of another type throws there.
        object angle = blackboard.GetValue("node_1.output_patterninput");
        blackboard.SubscribeForChanges("node_1.output_patterninput", delegate(Blackboard b, object o) {
            angle = o;
        });
        
        // Steps below run at offsets 0, 0.0097, 2.8229, 2.8264 and 2.8755 s; each one depends on a
        // key that an earlier step writes.
        if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
        
        // RandomElement.Act reads the boss from node_0 with 1.0f as its second argument and writes
        // its result to node_2.output_elements, which is the source key for the next bullet step.
        Player.StartCoroutine( RandomElement.Act(launchTime, blackboard,
                                                delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; },
                                                delegate(float c, float i, float t, float l, float castc, float casti) { return 1.0f; },
                                                "node_2.output_elements") );
        // The 0.0097 s gap places bullet creation after the element step above has started.
        if (launchTime + 0.009735107 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.009735107f); }
        
        // The spread value comes from rndf over a range that widens with LevelScript.d: for d = 2
        // it is -75 to 75. The direction 90 + 180 * (i % 2) + angle alternates with i's parity:
        // angle 0 gives 90 and 270, and angle 90 gives 180 and 360. The created bullets are stored
        // under node_4.output_bullet(s).
        Player.StartCoroutine( CreateBulletPolar.Act(launchTime + 0.009735107f, blackboard,
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return "node_2.output_elements"; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return LevelScript.d * 2; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return (float)angle; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return LevelScript.rndf(-50 - 12.5f * LevelScript.d, 50 + 12.5f * LevelScript.d); },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Smallest; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return BulletSpace.Caster; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return BulletSpace.Caster; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return 90 + 180 * (i % 2) + (float)angle; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return LevelScript.rndf(50, 100); },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0, 1, 0); },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return 1.3f; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    "node_4.output_bullet(s)") );
        // About 2.8 s later the node_4 bullets become the source: each one spawns a white Medium
        // bullet stored under node_5, with most other fields left null.
        if (launchTime + 2.822948 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.822948f); }
        
        // Unlike the first creation, the source key here is a bullet list, not elements, so the
        // new bullets come from where the node_4 bullets are at this moment.
        Player.StartCoroutine( CreateBulletPolar.Act(launchTime + 2.822948f, blackboard,
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return "node_4.output_bullet(s)"; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return 1.0f; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Medium; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1, 1, 1); },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return 1.0f; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                    "node_5.output_bullet(s)") );
        // Runs 0.0035 s after the burst, so the Medium bullets are created from the node_4 bullets
        // before those are changed.
        if (launchTime + 2.826404 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.826404f); }
        
        // The node_4 bullets keep existing but are restyled: Smallest type, a direction drawn by
        // rndf from 0 to 360, a value from 200 to 300 in the slot that held 50 to 100 at creation,
        // white color and 0.7 where 1.3 was set before.
        Player.StartCoroutine( SetBulletPolar.Act(launchTime + 2.826404f, blackboard,
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return "node_4.output_bullet(s)"; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return ParticleBulletType.Smallest; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return LevelScript.rndf(0, 360); },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return LevelScript.rndf(200, 300); },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1, 1, 1); },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return 0.7f; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                                 delegate(float c, float i, float t, float l, float castc, float casti) { return null; }) );
        // Waits until about 0.049 s after the node_5 bullets were created, so they show only as a
        // short flash.
        if (launchTime + 2.875534 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 2.875534f); }
        
        // Only node_5 is destroyed, with a Fade; the restyled node_4 bullets remain and keep
        // moving after this coroutine returns.
        Player.StartCoroutine( DestroyBullet.Act(launchTime + 2.875534f, blackboard,
                                                delegate(float c, float i, float t, float l, float castc, float casti) { return "node_5.output_bullet(s)"; },
                                                delegate(float c, float i, float t, float l, float castc, float casti) { return DestroyType.Fade; }) );
        yield break;
    }
    /// <summary>
    /// Merges the boss parts into the boss over about 3.2 s: the parts spring sideways, the Boss
    /// object snaps to (0, 172), the connecting animation plays, the parts are destroyed, and after
    /// about two seconds the animation switches.
    /// </summary>
    private IEnumerator Pattern_14(float launchTime, Blackboard outboard, InputFunc bossparts_input, string boss_output) {
        Blackboard blackboard = new Blackboard();
        // bossparts is bound under node_0, and both the first tween and DestroyEnemy read that
        // key.
        LevelScript.SubscribeInput(outboard, blackboard, bossparts_input, "node_0.output_patterninput");
        object bossparts = blackboard.GetValue("node_0.output_patterninput");
        blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
            bossparts = o;
        });
        // boss_output names a key on the caller's board; this links it to local
        // node_3.output_boss, so the caller can read the boss this pattern uses.
        LevelScript.SubscribeOutput(outboard, blackboard, boss_output, "node_3.output_boss");
        // The boss is located by the scene object named "Boss"; if there is no such object, Find
        // returns null and the GetComponent call throws, ending the coroutine before any step
        // runs.
        object boss = GameObject.Find("Boss").GetComponent<LevelParserV3.Enemy>();
        // The value is set after SubscribeOutput, so the link to the caller's key is already in
        // place when it is written, and before the first wait, so every later step finds node_3
        // filled.
        blackboard.SetValue("node_3.output_boss", boss);
        
        if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
        
        // Relative spring tween with a parity offset: i = 0 moves by (30, 0) and i = 1 by (-30,
        // 0). The trailing 1.253826 nearly matches the next step at 1.255756 s.
        Player.StartCoroutine( TweenEnemy.Act(launchTime, blackboard,
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(30 - 60 * (i % 2), 0); },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return MoveType.Relative; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return iTween.EaseType.spring; },
                                             "node_2.output_enemy(ies)", 1.253826f) );
        // The next tween targets the boss on node_3, not the parts, and starts about 2 ms after
        // the parts' tween window.
        if (launchTime + 1.255756 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.255756f); }
        
        // Absolute linear move to (0, 172), with a trailing argument of about 0.002 s, so the boss
        // is placed at once rather than slid there.
        Player.StartCoroutine( TweenEnemy.Act(launchTime + 1.255756f, blackboard,
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return "node_3.output_boss"; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return new Vector2(0, 172); },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return null; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return 1.0f; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return MoveType.Absolute; },
                                             delegate(float c, float i, float t, float l, float castc, float casti) { return iTween.EaseType.linear; },
                                             "node_4.output_enemy(ies)", 0.002075195f) );
        if (launchTime + 1.258430 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.258430f); }
        
        // Starts "Boss2_connecting" with true on the boss, about 2.7 ms after the placement move
        // begins.
        Player.StartCoroutine( SetEnemyAnimation.Act(launchTime + 1.258430f, blackboard,
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return "node_3.output_boss"; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return "Boss2_connecting"; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return true; }) );
        if (launchTime + 1.260181 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 1.260181f); }
        
        // The parts under node_0 are destroyed 1.26 s in, after their tween; the boss itself, on
        // node_3, stays.
        Player.StartCoroutine( DestroyEnemy.Act(launchTime + 1.260181f, blackboard,
                                               delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; },
                                               delegate(float c, float i, float t, float l, float castc, float casti) { return null; }) );
        // Waits about two seconds after the parts are destroyed, then replaces the connecting
        // animation.
        if (launchTime + 3.242630 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 3.242630f); }
        
        // "Boss2_comon" is passed false, where the connecting animation above was passed true.
        Player.StartCoroutine( SetEnemyAnimation.Act(launchTime + 3.242630f, blackboard,
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return "node_3.output_boss"; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return "Boss2_comon"; },
                                                    delegate(float c, float i, float t, float l, float castc, float casti) { return false; }) );
        yield break;
    }
    /// <summary>
    /// Starts Pattern_17 and Pattern_16 at launch, then at about 11.29 s changes the star speed and
    /// starts Pattern_17 a second time.
    /// </summary>
    private IEnumerator Pattern_15(float launchTime, Blackboard outboard, InputFunc boss_input) {
        Blackboard blackboard = new Blackboard();
        LevelScript.SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
        object boss = blackboard.GetValue("node_0.output_patterninput");
        blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o) {
            boss = o;
        });
        
        // The boss key from this board is the only input forwarded to the child patterns below.
        if (launchTime > Game.Music.Time) { yield return LevelScript.Wait(launchTime); }
        
        // Pattern_17 starts 0.0123 s before Pattern_16; both receive the key name, so they read
        // the boss from this board.
        Player.StartCoroutine( Pattern_17(launchTime, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 0.01234054 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 0.01234054f); }
        
        // Pattern_16 starts at 0.0123 s and runs on its own; nothing here waits for it, and the
        // later steps follow only from their fixed offsets.
        Player.StartCoroutine( Pattern_16(launchTime + 0.01234054f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        if (launchTime + 11.29296 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 11.29296f); }
        
        // Sets the star speed to 4.0 with white color and 0.33 as the trailing argument; the
        // second Pattern_17 starts 0.017 s after this step, within that 0.33.
        Player.StartCoroutine( StarSpeed.Act(launchTime + 11.29296f, blackboard,
                                            delegate(float c, float i, float t, float l, float castc, float casti) { return 4.0f; },
                                            delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1, 1, 1); },
                                            0.3303146f) );
        if (launchTime + 11.30999 > Game.Music.Time) { yield return LevelScript.Wait(launchTime + 11.30999f); }
        
        // The second Pattern_17 gets its own board from inside Pattern_17, so it does not clash
        // with the first run if that one is still active.
        Player.StartCoroutine( Pattern_17(launchTime + 11.30999f, blackboard,
                                         delegate(float c, float i, float t, float l, float castc, float casti) { return "node_0.output_patterninput"; } ) );
        yield break;
    }
}
}
