/*
 * Schedules the Infiltration level's enemy, bullet, background and star-field actions against the
 * music clock. Each pattern is a coroutine that walks a fixed list of offsets from launchTime,
 * waits until Game.Music.Time reaches each one, and then starts an action or a child pattern on
 * Player without waiting for it to finish. A pattern creates its own Blackboard and passes it to
 * every action it starts. Actions write their results under string keys such as
 * "node_2.output_enemy(ies)", and later actions in the same pattern reach those results by passing
 * the same key. Arguments are lambdas, so constants and formulas are evaluated by the action
 * rather than at the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

namespace LevelParserV3
{
	public partial class Level_Infiltration : LevelScript    {
            /// <summary>
            /// Plays a fixed rhythm of Pattern_9 and Pattern_36 calls over about 3.2 seconds. Each
            /// child starts at launchTime plus its offset, and the offsets ascend so that each wait
            /// moves forward in time.
            /// </summary>
            private IEnumerator Pattern_35(float launchTime, Blackboard outboard)
            {
                // This fresh blackboard is handed to every child, but Pattern_36 builds its own
                // and never reads it, so nothing is shared through it by the children shown here.
                Blackboard blackboard = new Blackboard();
                // The wait is skipped once the music has already passed the target time. A pattern
                // started late therefore fires all its overdue steps at once, in order, instead of
                // blocking, and each action still receives the scheduled time rather than the
                // current one.
                if(launchTime > Game.Music.Time) {yield return Wait(launchTime);}
                // StartCoroutine runs the child independently, so this coroutine moves on to the
                // next offset at once and can finish long before the children it started.
                Player.StartCoroutine(Pattern_9(launchTime, blackboard));
                if(launchTime + 0.2012787f > Game.Music.Time) {yield return Wait(launchTime + 0.2012787f);}
                Player.StartCoroutine(Pattern_9(launchTime + 0.2012787f, blackboard));
                if(launchTime + 0.2694549f > Game.Music.Time) {yield return Wait(launchTime + 0.2694549f);}
                Player.StartCoroutine(Pattern_36(launchTime + 0.2694549f, blackboard));
                if(launchTime + 0.5916748f > Game.Music.Time) {yield return Wait(launchTime + 0.5916748f);}
                Player.StartCoroutine(Pattern_9(launchTime + 0.5916748f, blackboard));
                if(launchTime + 0.680244f > Game.Music.Time) {yield return Wait(launchTime + 0.680244f);}
                Player.StartCoroutine(Pattern_36(launchTime + 0.680244f, blackboard));
                if(launchTime + 0.7868805f > Game.Music.Time) {yield return Wait(launchTime + 0.7868805f);}
                Player.StartCoroutine(Pattern_9(launchTime + 0.7868805f, blackboard));
                if(launchTime + 1.277702f > Game.Music.Time) {yield return Wait(launchTime + 1.277702f);}
                Player.StartCoroutine(Pattern_36(launchTime + 1.277702f, blackboard));
                if(launchTime + 1.854927f > Game.Music.Time) {yield return Wait(launchTime + 1.854927f);}
                Player.StartCoroutine(Pattern_36(launchTime + 1.854927f, blackboard));
                if(launchTime + 2.190032f > Game.Music.Time) {yield return Wait(launchTime + 2.190032f);}
                Player.StartCoroutine(Pattern_9(launchTime + 2.190032f, blackboard));
                if(launchTime + 2.390853f > Game.Music.Time) {yield return Wait(launchTime + 2.390853f);}
                Player.StartCoroutine(Pattern_9(launchTime + 2.390853f, blackboard));
                if(launchTime + 2.465904f > Game.Music.Time) {yield return Wait(launchTime + 2.465904f);}
                Player.StartCoroutine(Pattern_36(launchTime + 2.465904f, blackboard));
                if(launchTime + 3.202476f > Game.Music.Time) {yield return Wait(launchTime + 3.202476f);}
                Player.StartCoroutine(Pattern_9(launchTime + 3.202476f, blackboard));
            }
            /// <summary>
            /// Spawns one enemy above a random horizontal position, slides it down by a random
            /// distance, fires a small aimed fan, slides it back up and removes it.
            /// </summary>
            private IEnumerator Pattern_36(float launchTime, Blackboard outboard)
            {
                Blackboard blackboard = new Blackboard();
                // Both random values are drawn as soon as the coroutine first runs, before the
                // wait for launchTime, and are stored on the blackboard. Unity's float
                // Random.Range can return either bound, so this drop distance lies in 100..200.
                System.Object node_0_output_value = UnityEngine.Random.Range((float)blackboard.GetValue((c, i, t, l, castc, casti) => {return (object)100.0f; }), (float)blackboard.GetValue((c, i, t, l, castc, casti) => {return (object)200.0f; }));
                blackboard.SetValue("node_0.output_value", node_0_output_value);
                // The horizontal position comes from -300*ar..300, so the range is only symmetric
                // when ar is 1. The value is captured by the spawn lambda below and is not drawn
                // again.
                System.Object node_1_output_value = UnityEngine.Random.Range((float)blackboard.GetValue((c, i, t, l, castc, casti) => {return (object)(-300.0f*ar); }), (float)blackboard.GetValue((c, i, t, l, castc, casti) => {return (object)300.0f; }));
                blackboard.SetValue("node_1.output_value", node_1_output_value);
                if(launchTime > Game.Music.Time) {yield return Wait(launchTime);}
                // The enemy is placed at (node_1 value, 300) and is stored under
                // "node_2.output_enemy(ies)", and every later step in this pattern targets it
                // through that key.
                Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)1.0f;}, 
                (c, i, t, l, castc, casti) => { return (object)EnemyImage.Enemy11;}, 
                (c, i, t, l, castc, casti) => { return (object)200.0f;}, 
                (c, i, t, l, castc, casti) => { return (object)HealthType.Normal;}, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2((float)node_1_output_value, 300.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                "node_2.output_enemy(ies)"));
                // This first tween must come after the create step, because it finds the enemy
                // only through the key that step wrote.
                if(launchTime + 0.0157089233f > Game.Music.Time) {yield return Wait(launchTime + 0.0157089233f);}
                // A relative move by (0, -drop) using the same captured value that the return
                // tween below negates, so the two moves cancel and the enemy ends at its spawn
                // height. With a drop of 150, it goes from y 300 to 150 and then back to 300.
                Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.0157089233f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(0.0f, -(float)node_0_output_value);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)MoveType.Relative;}, 
                (c, i, t, l, castc, casti) => { return (object)iTween.EaseType.easeOutCubic;}, 
                "node_3.output_enemy(ies)", 
                0.5085831f));
                if(launchTime + 0.5266342f > Game.Music.Time) {yield return Wait(launchTime + 0.5266342f);}
                // Fires once the downward tween has ended, because 0.0157089 + 0.5085831 =
                // 0.524292 is less than 0.5266342. The count formula 2*d-1 depends on d.
                Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.5266342f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)(2.0f*d-1.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)ParticleBulletType.SmallSharp;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)BulletSpace.BulletToPlayer;}, 
                (c, i, t, l, castc, casti) => { return (object)((20.0f/c)*(i+0.5f) - 10.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)200.0f;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(141/255.0f, 90/255.0f, 1.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                "node_4.output_bullet(s)"));
                // This tween still targets node_2 and not node_3, because the tween's own output
                // key is never read in this pattern.
                if(launchTime + 2.116241f > Game.Music.Time) {yield return Wait(launchTime + 2.116241f);}
                Player.StartCoroutine(TweenEnemy.Act(launchTime + 2.116241f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(0.0f, (float)node_0_output_value);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)MoveType.Relative;}, 
                (c, i, t, l, castc, casti) => { return (object)iTween.EaseType.easeInCubic;}, 
                "node_6.output_enemy(ies)", 
                0.6221085f));
                // The destroy waits past the end of the return tween, because 2.116241 + 0.6221085
                // = 2.7383495 is less than 2.752823. The enemy is therefore removed only after it
                // has moved back up.
                if(launchTime + 2.752823f > Game.Music.Time) {yield return Wait(launchTime + 2.752823f);}
                Player.StartCoroutine(DestroyEnemy.Act(launchTime + 2.752823f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)DestroyType.Immediate;}));
            }
            /// <summary>
            /// Builds a timed set piece around an invulnerable enemy at (0, 134). It runs a 0.74 s
            /// interval burst, background colour changes, five Pattern_38 volleys, a faded bullet
            /// cleanup, three Pattern_9 calls and finally the enemy's removal.
            /// </summary>
            private IEnumerator Pattern_37(float launchTime, Blackboard outboard)
            {
                Blackboard blackboard = new Blackboard();
                if(launchTime > Game.Music.Time) {yield return Wait(launchTime);}
                // This starts before the enemy exists and is placed at the same point, (0, 134),
                // that the enemy and Pattern_38 later use. Its output bullets are saved under
                // node_0 for the DestroyBullet step.
                Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(0.0f, 134.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)0.04f;}, 
                (c, i, t, l, castc, casti) => { return (object)(1f+t*2.0f*d);}, 
                (c, i, t, l, castc, casti) => { return (object)rndf(0.0f, 360.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)((1.0f-t)*(50.0f+35.0f*d) + 30.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)ParticleBulletType.Smallest;}, 
                (c, i, t, l, castc, casti) => { return (object)BulletSpace.CasterToPlayer;}, 
                (c, i, t, l, castc, casti) => { return (object)BulletSpace.Caster;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(86/255.0f, 0.0f, 204/255.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)1f;}, 
                "node_0.output_bullet(s)", 
                0.7375488f));
                if(launchTime + 0.000755310059f > Game.Music.Time) {yield return Wait(launchTime + 0.000755310059f);}
                // A null first colour and a set second colour, blended over 0.692955 s. Pattern_39
                // shows that either slot may be left null.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.000755310059f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(39/255f, 20/255f, 56/255f);}, 
                0.692955f));
                if(launchTime + 0.09522241f > Game.Music.Time) {yield return Wait(launchTime + 0.09522241f);}
                // The enemy is invulnerable and takes the same origin as the burst. It is stored
                // as node_2 for both tweens and the final destroy.
                Player.StartCoroutine(CreateEnemy.Act(launchTime + 0.09522241f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)EnemyImage.Enemy14;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)HealthType.Invulnerable;}, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(0.0f, 134.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(0.0f, 0.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                "node_2.output_enemy(ies)"));
                if(launchTime + 0.1337966f > Game.Music.Time) {yield return Wait(launchTime + 0.1337966f);}
                // An absolute tween that sets the fourth slot to 1. The later tween at 2.209877
                // sets the same slot back to 0 with the mirrored easeOutBack.
                Player.StartCoroutine(TweenEnemy.Act(launchTime + 0.1337966f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)1f;}, 
                (c, i, t, l, castc, casti) => { return (object)MoveType.Absolute;}, 
                (c, i, t, l, castc, casti) => { return (object)iTween.EaseType.easeInBack;}, 
                "node_3.output_enemy(ies)", 
                0.6043625f));
                if(launchTime + 0.7138671f > Game.Music.Time) {yield return Wait(launchTime + 0.7138671f);}
                // Both colour slots are null here, in contrast to the set colour used at 0.000755.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.7138671f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                0.1934967f));
                if(launchTime + 0.8142471f > Game.Music.Time) {yield return Wait(launchTime + 0.8142471f);}
                // Each call builds its own blackboard, so the five volleys cannot overwrite one
                // another's "node_1.output_bullet(s)" key.
                Player.StartCoroutine(Pattern_38(launchTime + 0.8142471f, blackboard));
                if(launchTime + 1.219612f > Game.Music.Time) {yield return Wait(launchTime + 1.219612f);}
                Player.StartCoroutine(Pattern_38(launchTime + 1.219612f, blackboard));
                if(launchTime + 1.423912f > Game.Music.Time) {yield return Wait(launchTime + 1.423912f);}
                Player.StartCoroutine(Pattern_38(launchTime + 1.423912f, blackboard));
                if(launchTime + 1.798485f > Game.Music.Time) {yield return Wait(launchTime + 1.798485f);}
                Player.StartCoroutine(Pattern_38(launchTime + 1.798485f, blackboard));
                if(launchTime + 2.016433f > Game.Music.Time) {yield return Wait(launchTime + 2.016433f);}
                Player.StartCoroutine(Pattern_38(launchTime + 2.016433f, blackboard));
                if(launchTime + 2.203239f > Game.Music.Time) {yield return Wait(launchTime + 2.203239f);}
                // Fades the bullets stored under node_0 by the interval burst, which stopped
                // emitting 0.7375488 s after launchTime but can still have bullets in flight.
                Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.203239f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_0.output_bullet(s)";}, 
                (c, i, t, l, castc, casti) => { return (object)DestroyType.Fade;}));
                if(launchTime + 2.209877f > Game.Music.Time) {yield return Wait(launchTime + 2.209877f);}
                // Ends at 2.209877 + 0.6020584 = 2.8119354, which is before the destroy at
                // 2.831589, so the reverse tween completes before the enemy is removed.
                Player.StartCoroutine(TweenEnemy.Act(launchTime + 2.209877f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)0f;}, 
                (c, i, t, l, castc, casti) => { return (object)MoveType.Absolute;}, 
                (c, i, t, l, castc, casti) => { return (object)iTween.EaseType.easeOutBack;}, 
                "node_12.output_enemy(ies)", 
                0.6020584f));
                if(launchTime + 2.212081f > Game.Music.Time) {yield return Wait(launchTime + 2.212081f);}
                // These Pattern_9 calls receive this pattern's blackboard. The DestroyEnemy below
                // targets only this pattern's node_2.
                Player.StartCoroutine(Pattern_9(launchTime + 2.212081f, blackboard));
                if(launchTime + 2.395271f > Game.Music.Time) {yield return Wait(launchTime + 2.395271f);}
                Player.StartCoroutine(Pattern_9(launchTime + 2.395271f, blackboard));
                if(launchTime + 2.813895f > Game.Music.Time) {yield return Wait(launchTime + 2.813895f);}
                Player.StartCoroutine(Pattern_9(launchTime + 2.813895f, blackboard));
                if(launchTime + 2.831589f > Game.Music.Time) {yield return Wait(launchTime + 2.831589f);}
                Player.StartCoroutine(DestroyEnemy.Act(launchTime + 2.831589f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)"node_2.output_enemy(ies)";}, 
                (c, i, t, l, castc, casti) => { return (object)DestroyType.Immediate;}));
            }
            /// <summary>
            /// Fires one Cartesian volley from (0, 134), the point where Pattern_37 places its
            /// enemy, with a count of 3*d-1.
            /// </summary>
            private IEnumerator Pattern_38(float launchTime, Blackboard outboard)
            {
                // This blackboard is local to one volley. Its output key is not read anywhere in
                // this pattern.
                Blackboard blackboard = new Blackboard();
                if(launchTime > Game.Music.Time) {yield return Wait(launchTime);}
                Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(0.0f, 134.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)(3.0f*d-1.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)ParticleBulletType.Corner;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)BulletSpace.CasterToPlayer;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Vector2(rndf(-15.0f, 15.0f)*d, -200.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(0, 71/255.0f, 1.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                "node_1.output_bullet(s)"));
            }
            /// <summary>
            /// Runs a long ambient timeline of about 51 s. It adjusts star speed and background
            /// colour only and spawns no enemies or bullets.
            /// </summary>
            private IEnumerator Pattern_39(float launchTime, Blackboard outboard)
            {
                Blackboard blackboard = new Blackboard();
                if(launchTime > Game.Music.Time) {yield return Wait(launchTime);}
                // Changes star speed at launchTime. The same action runs twice more at the end
                // with a null first value.
                Player.StartCoroutine(StarSpeed.Act(launchTime, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)1f;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(1f, 1f, 1f);}, 
                0.4960289f));
                if(launchTime + 23.64434f > Game.Music.Time) {yield return Wait(launchTime + 23.64434f);}
                // Three colour changes to the same red are started about 0.6 s apart. The first
                // ends at 23.64434 + 0.4745178 = 24.1188578, before the second begins.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 23.64434f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Color(66/255.0f, 0, 0);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                0.4745178f));
                if(launchTime + 24.21407f > Game.Music.Time) {yield return Wait(launchTime + 24.21407f);}
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 24.21407f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Color(66/255.0f, 0, 0);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                0.323204f));
                if(launchTime + 24.81141f > Game.Music.Time) {yield return Wait(launchTime + 24.81141f);}
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 24.81141f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Color(66/255.0f, 0, 0);}, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                0.323204f));
                if(launchTime + 25.19579f > Game.Music.Time) {yield return Wait(launchTime + 25.19579f);}
                // Both colour slots receive the same dark value here. The step at 25.64741 then
                // keeps that value as its first colour and moves its second colour towards a
                // redder one.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 25.19579f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Color(26/255.0f, 20/255.0f, 18/255.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(26/255.0f, 20/255.0f, 18/255.0f);}, 
                0.4039154f));
                if(launchTime + 25.64741f > Game.Music.Time) {yield return Wait(launchTime + 25.64741f);}
                // The longest blend, 12.77914 s, runs until 25.64741 + 12.77914 = 38.42655,
                // leaving a gap before the next step at 47.28843.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 25.64741f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Color(26/255.0f, 20/255.0f, 18/255.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(47/255.0f, 20/255.0f, 18/255.0f);}, 
                12.77914f));
                if(launchTime + 47.28843f > Game.Music.Time) {yield return Wait(launchTime + 47.28843f);}
                // Blends only the second slot towards a light grey. It ends at 47.28843 + 3.125572
                // = 50.414002, just before the next step.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 47.28843f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(196/255.0f, 195/255.0f, 195/255.0f);}, 
                3.125572f));
                if(launchTime + 50.41776f > Game.Music.Time) {yield return Wait(launchTime + 50.41776f);}
                // Starts at 50.41776, about 0.004 s after the grey blend ends. It sets both slots
                // back to the dark value over a short 0.0847 s.
                Player.StartCoroutine(BackgroundColor.Act(launchTime + 50.41776f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)new Color(26/255.0f, 20/255.0f, 18/255.0f);}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(26/255.0f, 20/255.0f, 18/255.0f);}, 
                0.08473969f));
                if(launchTime + 50.41791f > Game.Music.Time) {yield return Wait(launchTime + 50.41791f);}
                // Starts 0.00015 s after the colour reset. Because both steps start on the same
                // frame once the music has passed them, they run as a pair.
                Player.StartCoroutine(StarSpeed.Act(launchTime + 50.41791f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(1f, 1f, 1f);}, 
                0.1808472f));
                if(launchTime + 51.21098f > Game.Music.Time) {yield return Wait(launchTime + 51.21098f);}
                // The final step of this timeline. The coroutine ends as soon as this action is
                // started, not when it finishes.
                Player.StartCoroutine(StarSpeed.Act(launchTime + 51.21098f, blackboard, 
                (c, i, t, l, castc, casti) => { return (object)null;}, 
                (c, i, t, l, castc, casti) => { return (object)new Color(1f, 1f, 1f);}, 
                0.1278801f));
            }
	}
}
