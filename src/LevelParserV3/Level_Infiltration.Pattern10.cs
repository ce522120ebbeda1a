/*
 * Runs one timed enemy pattern as a Unity coroutine, driven by the music clock: it stores five
 * ring radii on a fresh blackboard, spawns one enemy, then fires child patterns at fixed offsets
 * from launchTime. Every step follows one shape: if the scheduled time is still ahead of
 * Game.Music.Time the coroutine waits for it, otherwise it proceeds at once, and then it starts
 * the next action on LevelScript.Player with that same scheduled time. All actions share the one
 * blackboard, and the enemy made at the start is found by later tweens and the final destroy only
 * through the "node_0.output_enemy(ies)" key. The radius rises in 20-unit steps from 20 up to 240,
 * where it stays until the enemy tweens out and is destroyed about 25 seconds after launch.
 */
namespace LevelParserV3 {
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;
        
    public partial class Level_Infiltration : LevelScript {
        /// <summary>
        /// launchTime is an absolute music time, not a delay. Each step adds a fixed offset to it,
        /// so the whole pattern stays in sync with the track even when this coroutine starts late.
        /// Every child coroutine is started on LevelScript.Player and runs on its own; this method
        /// never waits for a child to finish, only for the music clock to reach the next offset.
        /// </summary>
        private IEnumerator Pattern_10(float launchTime, Blackboard outboard) {
            // A new Blackboard is made on each call, so two runs of this pattern that overlap each
            // keep their own node keys and enemy reference and cannot overwrite each other's
            // values.
            Blackboard blackboard = new Blackboard();
            // Each radius is read through GetValue from an InputFunc that returns a constant and
            // ignores its six arguments, then kept both in a local and under a node key. The later
            // lambdas capture the locals and unbox them with (float), which works only because the
            // boxed values are floats; a constant changed to an int here would make those casts
            // throw InvalidCastException.
            object radiusstart = blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) => (0f)));
            blackboard.SetValue("node_4.output_value", radiusstart);
            // radius1 is 60, one 20-unit step past radiusstart + 40, so the rings grow evenly: 20,
            // 40, 60, then 80, 100, 120, and so on.
            object radius1 = blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) => (60f)));
            blackboard.SetValue("node_8.output_value", radius1);
            // radius2 = 120 is two steps above radius1 + 40 = 100 in the same 20-unit series:
            // radius1 + 20 = 80, radius1 + 40 = 100, then radius2 = 120.
            object radius2 = blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) => (120f)));
            blackboard.SetValue("node_16.output_value", radius2);
            // radius3 = 180 continues the series from radius2 + 40 = 160.
            object radius3 = blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) => (180f)));
            blackboard.SetValue("node_25.output_value", radius3);
            // radiusfinal = 240 is the widest ring and the last one; from +10.15777 on, every
            // Pattern_11 and Pattern_12 call uses it with no offset added.
            object radiusfinal = blackboard.GetValue(new InputFunc((c, i, t, l, castc, casti) => (240f)));
            blackboard.SetValue("node_33.output_value", radiusfinal);
            // The wait only happens when the start time is still ahead. If the music has already
            // passed launchTime, the coroutine goes straight on and the enemy is still created
            // with launchTime as its start time, so late starts catch up instead of drifting.
            if ((launchTime > Game.Music.Time)) {
                // Wait receives the absolute target time, the same value tested above, not the
                // time left until it.
                yield return Wait(launchTime);
            }
            // Creates the single enemy that this whole pattern acts on. Each argument is a lambda
            // that returns a constant, one of them HealthType.Invulnerable, and the last argument
            // is the blackboard key under which the created enemy or enemies are written. Every
            // later TweenEnemy and DestroyEnemy call names "node_0.output_enemy(ies)" to find it,
            // so that key string must stay identical in all of them.
            LevelScript.Player.StartCoroutine(CreateEnemy.Act(
                    launchTime,
                    blackboard,
                    (c, i, t, l, castc, casti) => (1f),
                    (c, i, t, l, castc, casti) => (EnemyImage.Enemy14),
                    (c, i, t, l, castc, casti) => (20f),
                    (c, i, t, l, castc, casti) => (HealthType.Invulnerable),
                    (c, i, t, l, castc, casti) => (new Vector2(0f, 150f)),
                    (c, i, t, l, castc, casti) => (null),
                    (c, i, t, l, castc, casti) => (new Vector2(0f, 0f)),
                    (c, i, t, l, castc, casti) => (null),
                    (c, i, t, l, castc, casti) => (20f),
                    (c, i, t, l, castc, casti) => (-5f),
                    "node_0.output_enemy(ies)"));
            // Same schedule check as before, at 0.0079 s after launch. Because the offsets only
            // grow from here on and each wait finishes before the next check, actions start in the
            // listed order and never before their own scheduled time.
            if (((launchTime + 0.007919297) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 0.007919297f));
            }
            // Tweens the enemy read from node_0 toward the value 1 with MoveType.Absolute and
            // easeOutBack over 0.1585197 s, and writes its result under node_1. It starts at
            // +0.0079 and ends at about +0.1664, just before the first ring fires at +0.1793.
            LevelScript.Player.StartCoroutine(TweenEnemy.Act(
                    (launchTime + 0.007919297f),
                    blackboard,
                    (c, i, t, l, castc, casti) => "node_0.output_enemy(ies)",
                    (c, i, t, l, castc, casti) => null,
                    (c, i, t, l, castc, casti) => null,
                    (c, i, t, l, castc, casti) => (1f),
                    (c, i, t, l, castc, casti) => (MoveType.Absolute),
                    (c, i, t, l, castc, casti) => (iTween.EaseType.easeOutBack),
                    "node_1.output_enemy(ies)",
                    0.1585197f));
            // From here the steps come in cycles of about 3.19 s per radius. Each cycle holds four
            // Pattern_11 rings about 0.2 s apart, then three or four Pattern_12 calls. For
            // example, the first ring comes at +0.1792527 and the matching ring of the next cycle
            // at +3.371536, which is 3.1923 s later.
            if (((launchTime + 0.1792527) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 0.1792527f));
            }
            // A yellow ring, Color(1, 1, 0), of Medium bullets at radiusstart + 20 = 20.
            // Pattern_11 takes its arguments in the order radius, colour, bullet type.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 0.1792527f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radiusstart + 20f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 0.3642922) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 0.3642922f));
            }
            // The next ring, 0.185 s later, reaches radiusstart + 40 = 40, still yellow and
            // Medium.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 0.3642922f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radiusstart + 40f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 0.5794602) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 0.5794602f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 0.5794602f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radiusstart + 60f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 0.7729226) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 0.7729226f));
            }
            // Each cycle's fourth ring switches to orange Smallest bullets. 112f / 255f puts the
            // green channel on Unity's 0–1 colour scale, about 0.44, with red at 1 and blue at 0.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 0.7729226f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radius1,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 0.9729882) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 0.9729882f));
            }
            // Pattern_12 takes its arguments in the opposite order from Pattern_11: colour first,
            // then radius. Here it runs at radius1 = 60 in orange.
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 0.9729882f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius1));
            // The Pattern_12 calls in a group are about 0.8 s apart: 0.9729882, 1.773774 and
            // 2.573017 give gaps of 0.8008 s and 0.7992 s.
            if (((launchTime + 1.773774) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 1.773774f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 1.773774f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius1));
            if (((launchTime + 2.573017) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 2.573017f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 2.573017f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius1));
            // The second cycle begins at radius1 + 20 = 80, which picks up the 20-unit climb from
            // where the first cycle stopped at 60.
            if (((launchTime + 3.371536) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 3.371536f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 3.371536f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radius1 + 20f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 3.579376) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 3.579376f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 3.579376f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radius1 + 40f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 3.773994) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 3.773994f));
            }
            // radius2 = 120 is the third yellow step of this cycle, after 80 and 100.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 3.773994f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radius2,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 3.970497) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 3.970497f));
            }
            // The same radius is fired again as an orange Smallest ring about 0.2 s after the
            // yellow one, the same yellow-then-orange pair as in the first cycle.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 3.970497f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radius2,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 4.16586) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 4.16586f));
            }
            // Two orange Pattern_12 calls at radius2 follow, 0.8 s apart, before the red pair.
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 4.16586f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius2));
            if (((launchTime + 4.968883) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 4.968883f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 4.968883f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius2));
            if (((launchTime + 5.770424) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 5.770424f));
            }
            // In this cycle the last Pattern_12 slot is split into two red calls, Color(1, 0, 0),
            // only about 0.1 s apart: 5.872002 - 5.770424 = 0.1016 s.
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 5.770424f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 0f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius2));
            if (((launchTime + 5.872002) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 5.872002f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 5.872002f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 0f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius2));
            // The third cycle climbs from 120 to radius2 + 20 = 140, then 160, then radius3 = 180.
            if (((launchTime + 6.568569) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 6.568569f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 6.568569f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radius2 + 20f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 6.770367) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 6.770367f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 6.770367f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radius2 + 40f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 6.970367) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 6.970367f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 6.970367f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radius3,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 7.168587) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 7.168587f));
            }
            // The orange Smallest ring at radius3 follows the yellow one by about 0.2 s, the same
            // pattern as the earlier cycles.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 7.168587f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radius3,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 7.369393) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 7.369393f));
            }
            // This cycle ends with three orange Pattern_12 calls and no red pair, unlike the
            // second cycle.
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 7.369393f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius3));
            if (((launchTime + 8.165791) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 8.165791f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 8.165791f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius3));
            if (((launchTime + 8.96579) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 8.96579f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 8.96579f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radius3));
            if (((launchTime + 9.765499) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 9.765499f));
            }
            // The fourth cycle continues at radius3 + 20 = 200 and 220 before reaching
            // radiusfinal.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 9.765499f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radius3 + 20f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 9.958076) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 9.958076f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 9.958076f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (((float)radius3 + 40f)),
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 10.15777) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 10.15777f));
            }
            // radiusfinal = 240 is reached here; this cycle and every later one stays at 240.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 10.15777f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 10.36224) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 10.36224f));
            }
            // At the outer radius the orange Smallest ring keeps its place about 0.2 s after the
            // yellow one.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 10.36224f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 10.56526) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 10.56526f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 10.56526f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 11.36153) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 11.36153f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 11.36153f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 12.16691) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 12.16691f));
            }
            // The red pair comes back here, 0.105 s apart (12.16691 to 12.2719), at the final
            // radius.
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 12.16691f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 0f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 12.2719) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 12.2719f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 12.2719f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 0f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            // From here the cycles keep the same shape but all use radiusfinal: three yellow
            // Medium rings, one orange Smallest ring, then the Pattern_12 group.
            if (((launchTime + 12.9627) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 12.9627f));
            }
            // All three yellow rings in this cycle use 240 because no larger radius is defined.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 12.9627f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 13.15921) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 13.15921f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 13.15921f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 13.37183) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 13.37183f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 13.37183f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 13.56563) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 13.56563f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 13.56563f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 13.7633) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 13.7633f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 13.7633f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 14.56291) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 14.56291f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 14.56291f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 15.36831) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 15.36831f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 15.36831f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            // Another cycle at radiusfinal; its yellow rings are about 0.2 s apart, starting at
            // +16.153.
            if (((launchTime + 16.153) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 16.153f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 16.153f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 16.37435) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 16.37435f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 16.37435f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 16.57949) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 16.57949f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 16.57949f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 16.77114) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 16.77114f));
            }
            // The orange Smallest ring at 240 again follows the third yellow ring of the cycle.
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 16.77114f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 16.9733) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 16.9733f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 16.9733f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 17.76143) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 17.76143f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 17.76143f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 18.57256) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 18.57256f));
            }
            // This cycle ends with a red pair 0.0985 s apart (18.57256 to 18.67105).
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 18.57256f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 0f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 18.67105) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 18.67105f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 18.67105f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 0f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 19.37326) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 19.37326f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 19.37326f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 19.57623) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 19.57623f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 19.57623f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 19.75975) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 19.75975f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 19.75975f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 19.96921) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 19.96921f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 19.96921f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Smallest)));
            if (((launchTime + 20.16033) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 20.16033f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 20.16033f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 20.97145) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 20.97145f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 20.97145f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            if (((launchTime + 21.7567) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 21.7567f));
            }
            LevelScript.Player.StartCoroutine(Pattern_12(
                    (launchTime + 21.7567f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (new Color(1f, 112f / 255f, 0f)),
                    (c, i, t, l, castc, casti) => (float)radiusfinal));
            // The last group of Pattern_11 rings: three yellow Medium rings at 240. They are
            // spaced a little wider than before (0.2547 s and 0.2192 s) and have no orange ring
            // after them.
            if (((launchTime + 22.55301) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 22.55301f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 22.55301f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 22.80773) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 22.80773f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 22.80773f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            if (((launchTime + 23.02689) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 23.02689f));
            }
            LevelScript.Player.StartCoroutine(Pattern_11(
                    (launchTime + 23.02689f),
                    blackboard,
                    (c, i, t, l, castc, casti) => (float)radiusfinal,
                    (c, i, t, l, castc, casti) => (new Color(1f, 1f, 0f)),
                    (c, i, t, l, castc, casti) => (ParticleBulletType.Medium)));
            // The exit tween starts 0.332 s after the last ring.
            if (((launchTime + 23.35896) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 23.35896f));
            }
            // Tweens the node_0 enemy back toward 0 with easeInBack over 1.596367 s and writes its
            // result under node_63. It starts at +23.35896 and ends at about 23.35896 + 1.596367 =
            // +24.95533, shortly before the destroy step.
            LevelScript.Player.StartCoroutine(TweenEnemy.Act(
                    (launchTime + 23.35896f),
                    blackboard,
                    (c, i, t, l, castc, casti) => "node_0.output_enemy(ies)",
                    (c, i, t, l, castc, casti) => null,
                    (c, i, t, l, castc, casti) => null,
                    (c, i, t, l, castc, casti) => (0f),
                    (c, i, t, l, castc, casti) => (MoveType.Absolute),
                    (c, i, t, l, castc, casti) => (iTween.EaseType.easeInBack),
                    "node_63.output_enemy(ies)",
                    1.596367f));
            // The destroy time, +24.97507, is about 0.02 s after the exit tween ends, so the tween
            // can finish before the enemy is removed.
            if (((launchTime + 24.97507) 
                        > Game.Music.Time)) {
                yield return Wait((launchTime + 24.97507f));
            }
            // Removes the enemy stored under node_0 with DestroyType.Immediate. Any Pattern_11 or
            // Pattern_12 coroutines still running on LevelScript.Player are separate coroutines,
            // and this call does not stop them.
            LevelScript.Player.StartCoroutine(DestroyEnemy.Act(
                    (launchTime + 24.97507f),
                    blackboard,
                    (c, i, t, l, castc, casti) => "node_0.output_enemy(ies)",
                    (c, i, t, l, castc, casti) => (DestroyType.Immediate)));
            // Ends only this coroutine. Child coroutines started on LevelScript.Player belong to
            // that object and keep running until they finish on their own.
            yield break;
        }    
    }
}
