/*
 * Schedules two actions against the music clock. Once Game.Music.Time reaches launchTime it starts
 * a background colour action, and about 0.002 seconds later a bullet-creating action, each as its
 * own coroutine on Player. Both receive the same new Blackboard. Each setting is a delegate that
 * boxes its value as object or returns null. Pattern_6 ends after starting them, without waiting
 * for either.
 */
using UnityEngine;
using System.Collections;

namespace LevelParserV3 {
    public partial class Level_Dash : LevelScript {
        IEnumerator Pattern_6(float launchTime, Blackboard outboard) {
            Blackboard blackboard = new Blackboard();
            // The wait is skipped when the music is already past launchTime, so a late start fires
            // the action at once.
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, 
                delegate {
                    return (object)new Color(0.21960784f, 0.09019608f, 0.09019608f);
                }, delegate {
                    return null;
                }, 0.3876705f)
            );
            if (launchTime + 0.001973152 > Game.Music.Time) yield return Wait(launchTime + 0.001973152f);
            Player.StartCoroutine(CreateBulletCartesianInterval.Act(launchTime + 0.001973152f, blackboard, 
                delegate {
                    return (object)new Vector2(0f, 110f);
                }, delegate {
                    return (object)0.05f;
                }, delegate {
                    // Yields one more than toint(d,3f), as a boxed float.
                    return (object)((float)(toint(d,3f) + 1));
                }, delegate {
                    return null;
                }, delegate {
                    return (object)ParticleBulletType.Stretched;
                }, delegate {
                    return null;
                }, delegate {
                    return (object)BulletSpace.Absolute;
                }, delegate {
                    return (object)BulletSpace.CasterToPlayer;
                }, delegate {
                    return null;
                }, delegate {
                    // Each call draws a fresh random vector, both components in -100 to 100.
                    return (object)new Vector2(rndf(-100f, 100f), rndf(-100f, 100f));
                }, delegate {
                    return (object)new Vector2(0f, -150f);
                }, delegate {
                    return null;
                }, delegate {
                    return (object)new Color(1f, 0f, 0.23137255f);
                }, delegate {
                    return null;
                }, delegate {
                    return null;
                }, delegate {
                    return null;
                }, delegate {
                    return null;
                }, "node_2.output_bullet(s)", 
                0.3880501f)
            );
        }
    }
}
