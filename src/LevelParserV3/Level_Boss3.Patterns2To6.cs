/*
 * Schedules a boss fight's bullet and screen effects against the music clock through nested
 * coroutines. Pattern_3 starts Pattern_4 and Pattern_6 twice each at fixed offsets. Pattern_4
 * fires 27 Pattern_5 volleys, each of which is one polar bullet call plus a background tint.
 * Pattern_6 layers a stream of StarSpeed calls over one interval bullet emitter, and Pattern_2
 * fires four timed bullets from one random point. Every pattern creates a new Blackboard and hands
 * it to whatever it starts. Each step waits for launchTime plus a fixed offset unless the music
 * clock is already past it, and each child runs as its own coroutine on Player, so a parent never
 * waits for a child to finish.
 */
namespace LevelParserV3 {
    using LevelParserV3;
    using System.Collections;
    using UnityEngine;
    public partial class Level_Boss3 : LevelScript {
        /// <summary>
        /// Draws one random point, then fires four CreateBulletCartesian actions from it at about
        /// 0, 0.303, 0.608 and 0.934 seconds after launchTime. The four calls share every setting
        /// except the slot after the color, which goes null, 0.75, 0.5 and 0.25 in turn, and the
        /// node label, which goes node_3 to node_6. The lambdas capture the locals xpos and ypos,
        /// so every shot reuses the point drawn once at the start rather than drawing again.
        /// </summary>
        private System.Collections.IEnumerator Pattern_2(float launchTime, Blackboard outboard) {
            // A new board per call means repeated or overlapping Pattern_2 runs write their node_1
            // and node_2 values into separate storage.
            Blackboard blackboard = new Blackboard();
            // The bounds are constant InputFuncs read back through blackboard.GetValue and cast to
            // float, giving -50 and 50. Unity's float Random.Range includes both ends, so ypos
            // lies in [-50, 50] and the spawn height 140 + ypos used below lies in [90, 190].
            float ypos = UnityEngine.Random.Range((float) blackboard.GetValue(((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (-50f);
            }))), ((float) blackboard.GetValue(((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 50f;
            })))));
            // Records the draw under a node key. The bullet lambdas below read the captured local
            // instead of this key, so changing only the stored value would not move them.
            blackboard.SetValue("node_1.output_value", ypos);
            // Same draw for the horizontal offset, but both bounds are multiplied by ar, so the
            // range stays symmetric about zero and scales with it. For example, with ar = 1.5 the
            // draw lies in [-450, 450].
            float xpos = UnityEngine.Random.Range((float) blackboard.GetValue(((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (-300f * ar);
            }))), ((float) blackboard.GetValue(((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (300f * ar);
            })))));
            // Stored as the sibling of the ypos key; like ypos, the position lambdas below capture
            // the local value directly.
            blackboard.SetValue("node_2.output_value", xpos);
            // Waits only while the launch time is still ahead of the music clock. If the coroutine
            // starts late, the first shot fires in this same frame instead of waiting for a moment
            // that has already passed.
            if (((launchTime) > (Game.Music.Time))) {
                yield return Wait(launchTime);
            }
            // The action runs as its own coroutine on Player and receives the scheduled launchTime
            // rather than the current clock. Its internal timing therefore stays tied to the
            // planned beat even when this step ran late.
            Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, 0f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 1f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Spawn point with x = xpos and y = 140 + ypos. With xpos = -120 and ypos = 20,
                // every one of the four shots appears at (-120, 160).
                return (new Vector2(xpos, 140f+ypos));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return ParticleBulletType.Medium;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // The same (0, -150) vector appears in all four calls.
                return (new Vector2(0f, -150f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // RGBA components with alpha 1, identical in all four shots.
                return (new UnityEngine.Color((1f), (0.44705883f), (0.0627451f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Label passed with the action. It follows the node_N naming of the keys written
                // with SetValue above, and each of the four calls uses a different node number.
                return null;
            })), ("node_3.output_bullet(s)")));
            // Offsets are measured from launchTime, not from the previous step, so each wait
            // targets an absolute music time. The offsets must stay ascending: a target earlier
            // than the one before it has already passed, so that shot would fire with no wait
            // alongside its predecessor.
            if (((launchTime+0.3034338f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.3034338f));
            }
            // Second shot. It matches the first except for the slot after the color and the node
            // label node_4.
            Player.StartCoroutine(CreateBulletCartesian.Act((launchTime+0.3034338f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, 0f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 1f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(xpos, 140f+ypos));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return ParticleBulletType.Medium;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, -150f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (0.44705883f), (0.0627451f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // This slot is null in the first shot, 0.75 here, and then 0.5 and 0.25 in the
                // next two, stepping down by 0.25 per shot.
                return 0.75f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ("node_4.output_bullet(s)")));
            // Third shot, about 0.305 seconds after the second.
            if (((launchTime+0.6083676f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.6083676f));
            }
            Player.StartCoroutine(CreateBulletCartesian.Act((launchTime+0.6083676f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, 0f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 1f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(xpos, 140f+ypos));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return ParticleBulletType.Medium;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, -150f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (0.44705883f), (0.0627451f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 0.5f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ("node_5.output_bullet(s)")));
            // Last shot, about 0.326 seconds after the third. That gap is slightly wider than the
            // earlier ones of about 0.303 and 0.305.
            if (((launchTime+0.9343828f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.9343828f));
            }
            Player.StartCoroutine(CreateBulletCartesian.Act((launchTime+0.9343828f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, 0f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 1f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(xpos, 140f+ypos));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return ParticleBulletType.Medium;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, -150f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (0.44705883f), (0.0627451f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Ends the 0.75, 0.5, 0.25 sequence started by the second shot.
                return 0.25f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ("node_6.output_bullet(s)")));
            // Ends the enumerator right after the last start. The four bullet coroutines keep
            // running on Player after this one has finished.
            yield break;
        }

        /// <summary>
        /// Runs two cycles, each a Pattern_4 followed by an overlapping Pattern_6. The first
        /// Pattern_6 starts 4.787 s into its Pattern_4, whose volleys continue until offset 6.2146,
        /// so the two overlap for about 1.43 s. The second Pattern_4 starts at 6.3948, about 0.18 s
        /// after the first one's final volley. The second Pattern_6 starts 11.18779 - 6.394752 ≈
        /// 4.793 s into the second Pattern_4, almost the same spacing as in the first cycle.
        /// </summary>
        private System.Collections.IEnumerator Pattern_3(float launchTime, Blackboard outboard) {
            // Passed as outboard to all four children. Each child still builds its own Blackboard
            // for the actions it starts.
            Blackboard blackboard = new Blackboard();
            // If this coroutine starts after its launch time, the first child starts in the same
            // frame, and the later waits below are skipped for any targets that have also passed.
            if (((launchTime) > (Game.Music.Time))) {
                yield return Wait(launchTime);
            }
            // The child gets the scheduled time, not the clock, so its own waits stay aligned to
            // the music and it catches up on any overdue volleys by firing them at once.
            Player.StartCoroutine(Pattern_4(launchTime, blackboard));
            if (((launchTime+4.787185f) > (Game.Music.Time))) {
                yield return Wait((launchTime+4.787185f));
            }
            // First Pattern_6, while the first Pattern_4 still has its last nine volleys to fire.
            Player.StartCoroutine(Pattern_6((launchTime+4.787185f), blackboard));
            if (((launchTime+6.394752f) > (Game.Music.Time))) {
                yield return Wait((launchTime+6.394752f));
            }
            // Second cycle. The 6.394752 offset places this run after the first Pattern_4's last
            // volley at 6.214561.
            Player.StartCoroutine(Pattern_4((launchTime+6.394752f), blackboard));
            if (((launchTime+11.18779f) > (Game.Music.Time))) {
                yield return Wait((launchTime+11.18779f));
            }
            // Last child. Its final StarSpeed call lands at about 11.18779 + 1.588573 ≈ 12.776 s
            // after launchTime, shortly after the second Pattern_4's last volley at about 6.394752
            // + 6.214561 ≈ 12.609 s.
            Player.StartCoroutine(Pattern_6((launchTime+11.18779f), blackboard));
            yield break;
        }

        /// <summary>
        /// Fires 27 Pattern_5 volleys at hand-placed offsets from 0 to about 6.215 seconds, so the
        /// rhythm lives entirely in these constants. The first two volleys are 0.097 s apart. The
        /// gaps are then about 0.4 s up to 1.617 s, about 0.1 s from 1.807 s to 2.215 s, and about
        /// 0.2 s from 2.801 s to 4.611 s. They widen to about 0.4 s again until 5.806 s and close
        /// to 0.2 s for the last two.
        /// </summary>
        private System.Collections.IEnumerator Pattern_4(float launchTime, Blackboard outboard) {
            // Handed as outboard to every Pattern_5, and each Pattern_5 creates its own board in
            // turn.
            Blackboard blackboard = new Blackboard();
            if (((launchTime) > (Game.Music.Time))) {
                yield return Wait(launchTime);
            }
            // Each volley is a separate coroutine, so a volley whose background action is still
            // running does not delay the next one.
            Player.StartCoroutine(Pattern_5(launchTime, blackboard));
            if (((launchTime+0.09744263f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.09744263f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+0.09744263f), blackboard));
            if (((launchTime+0.4094315f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.4094315f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+0.4094315f), blackboard));
            if (((launchTime+0.817421f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.817421f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+0.817421f), blackboard));
            if (((launchTime+1.207412f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.207412f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+1.207412f), blackboard));
            if (((launchTime+1.617401f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.617401f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+1.617401f), blackboard));
            // Start of the tight run: this and the next four volleys, up to offset 2.21466, come
            // roughly 0.1 s apart.
            if (((launchTime+1.807395f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.807395f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+1.807395f), blackboard));
            if (((launchTime+1.905578f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.905578f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+1.905578f), blackboard));
            if (((launchTime+2.001937f) > (Game.Music.Time))) {
                yield return Wait((launchTime+2.001937f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+2.001937f), blackboard));
            if (((launchTime+2.114662f) > (Game.Music.Time))) {
                yield return Wait((launchTime+2.114662f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+2.114662f), blackboard));
            if (((launchTime+2.21466f) > (Game.Music.Time))) {
                yield return Wait((launchTime+2.21466f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+2.21466f), blackboard));
            if (((launchTime+2.407386f) > (Game.Music.Time))) {
                yield return Wait((launchTime+2.407386f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+2.407386f), blackboard));
            // Gap of about 0.394 s after the tight run, before the steady 0.2 s stretch.
            if (((launchTime+2.801917f) > (Game.Music.Time))) {
                yield return Wait((launchTime+2.801917f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+2.801917f), blackboard));
            if (((launchTime+3.001914f) > (Game.Music.Time))) {
                yield return Wait((launchTime+3.001914f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+3.001914f), blackboard));
            if (((launchTime+3.209182f) > (Game.Music.Time))) {
                yield return Wait((launchTime+3.209182f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+3.209182f), blackboard));
            if (((launchTime+3.40554f) > (Game.Music.Time))) {
                yield return Wait((launchTime+3.40554f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+3.40554f), blackboard));
            if (((launchTime+3.59925f) > (Game.Music.Time))) {
                yield return Wait((launchTime+3.59925f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+3.59925f), blackboard));
            if (((launchTime+3.80471f) > (Game.Music.Time))) {
                yield return Wait((launchTime+3.80471f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+3.80471f), blackboard));
            if (((launchTime+4.009651f) > (Game.Music.Time))) {
                yield return Wait((launchTime+4.009651f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+4.009651f), blackboard));
            if (((launchTime+4.201385f) > (Game.Music.Time))) {
                yield return Wait((launchTime+4.201385f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+4.201385f), blackboard));
            if (((launchTime+4.409646f) > (Game.Music.Time))) {
                yield return Wait((launchTime+4.409646f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+4.409646f), blackboard));
            if (((launchTime+4.611297f) > (Game.Music.Time))) {
                yield return Wait((launchTime+4.611297f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+4.611297f), blackboard));
            // The spacing widens here to about 0.4 s for three volleys before closing back to
            // about 0.2 s.
            if (((launchTime+5.012939f) > (Game.Music.Time))) {
                yield return Wait((launchTime+5.012939f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+5.012939f), blackboard));
            if (((launchTime+5.409629f) > (Game.Music.Time))) {
                yield return Wait((launchTime+5.409629f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+5.409629f), blackboard));
            if (((launchTime+5.806304f) > (Game.Music.Time))) {
                yield return Wait((launchTime+5.806304f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+5.806304f), blackboard));
            if (((launchTime+6.001342f) > (Game.Music.Time))) {
                yield return Wait((launchTime+6.001342f));
            }
            Player.StartCoroutine(Pattern_5((launchTime+6.001342f), blackboard));
            if (((launchTime+6.214561f) > (Game.Music.Time))) {
                yield return Wait((launchTime+6.214561f));
            }
            // Final volley at 6.214561. Pattern_3 starts the next Pattern_4 at 6.394752, about
            // 0.18 s later.
            Player.StartCoroutine(Pattern_5((launchTime+6.214561f), blackboard));
            yield break;
        }

        /// <summary>
        /// Performs one volley: a CreateBulletPolar action at launchTime and, about 1.7 ms later, a
        /// BackgroundColor action. Both actions receive the new board made here.
        /// </summary>
        private System.Collections.IEnumerator Pattern_5(float launchTime, Blackboard outboard) {
            Blackboard blackboard = new Blackboard();
            if (((launchTime) > (Game.Music.Time))) {
                yield return Wait(launchTime);
            }
            // Bullet call anchored at (0, 100) with its space input set to CasterToPlayer.
            // Pattern_6 uses Absolute for its space inputs instead.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, 100f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Adds 1 to d, so with d = 0 this slot is 1 and with d = 2 it is 3.
                return (d+1f);
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return ParticleBulletType.SmallSharp;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return BulletSpace.CasterToPlayer;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // The random range widens by 3 on each side per unit of d: with d = 0 it is [-20,
                // 20], and with d = 2 it is [-26, 26]. rndf is called inside the lambda, so each
                // evaluation of this input by the action gets a fresh draw instead of one value
                // fixed for the volley.
                return rndf((-20f-3f*d), (20f+3f*d));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 200f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (0.39607844f), (1f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ("node_1.output_bullet(s)")));
            // The tiny 0.001664 s offset places the background change just after the bullet call.
            // If the music clock is already past both targets, the two actions start in the same
            // frame.
            if (((launchTime+0.001664162f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.001664162f));
            }
            // Dark RGBA color with a trailing 0.1949167. Because Pattern_4 runs this method 27
            // times, this action is retriggered with every volley.
            Player.StartCoroutine(BackgroundColor.Act((launchTime+0.001664162f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((0.16862746f), (0.078431375f), (0.15686275f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), (0.1949167f)));
            yield break;
        }

        /// <summary>
        /// Starts 17 StarSpeed actions between launchTime and launchTime + 1.588573, spaced about
        /// 0.09 to 0.11 s apart, plus one CreateBulletCartesianInterval just after the first. Every
        /// StarSpeed call passes a null first input and an opaque white color. Their trailing float
        /// is about 0.0814 for the first seven calls and about 0.0740 for the last ten.
        /// </summary>
        private System.Collections.IEnumerator Pattern_6(float launchTime, Blackboard outboard) {
            Blackboard blackboard = new Blackboard();
            if (((launchTime) > (Game.Music.Time))) {
                yield return Wait(launchTime);
            }
            // First StarSpeed, at launchTime itself, before the emitter below starts.
            Player.StartCoroutine(StarSpeed.Act(launchTime, blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08143997f)));
            if (((launchTime+0.02181631f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.02181631f));
            }
            // The single interval emitter, started 0.0218 s in. All of its bullet settings are
            // InputFuncs evaluated by the action, so the random x draw and the i-dependent
            // position below are computed there, not here.
            Player.StartCoroutine(CreateBulletCartesianInterval.Act((launchTime+0.02181631f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new Vector2(0f, 0f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return 0.098f;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Twice d, so with d = 0 this slot is 0 and with d = 3 it is 6.
                return (2f*d);
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Alternates x by i. For i = 0 the factor is 0 * 2 - 1 = -1, giving (-134, 178).
                // For i = 1 the factor is +1, giving (134, 178), and i = 2 returns to -134. This
                // holds for whole non-negative i only: C# % keeps the sign of i, so i = -1 gives a
                // factor of -3 and x = -402.
                return (new Vector2((134f*(((i%2f))*2f-1f)), 178f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return ParticleBulletType.Smallest;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Both space inputs are Absolute, unlike the CasterToPlayer setting in Pattern_5.
                return BulletSpace.Absolute;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return BulletSpace.Absolute;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // x is rndf(-70, 70) scaled by ar, and y is fixed at 177. The lambda draws again
                // on each evaluation; for example, a draw of 35 with ar = 2 gives (70, 177).
                return (new Vector2((rndf((-70f), 70f)*ar), 177f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Constant (0, -219) vector, the same for every evaluation.
                return (new Vector2(0f, -219f));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((0.3019608f), (1f), (1f), (1f)));
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                // Node label, followed by the extra trailing 1.58292 argument that this Act call
                // takes after it, unlike the CreateBulletCartesian calls in Pattern_2.
                return null;
            })), ("node_2.output_bullet(s)"), (1.58292f)));
            // The remaining StarSpeed calls follow. Each targets an absolute offset from
            // launchTime, so the 0.09 to 0.11 s spacing comes from these constants and not from
            // accumulated waits.
            if (((launchTime+0.08959392f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.08959392f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.08959392f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08143997f)));
            if (((launchTime+0.1827717f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.1827717f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.1827717f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08144188f)));
            if (((launchTime+0.2849083f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.2849083f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.2849083f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08144188f)));
            if (((launchTime+0.3816719f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.3816719f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.3816719f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08143997f)));
            if (((launchTime+0.4766388f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.4766388f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.4766388f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08143997f)));
            if (((launchTime+0.583498f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.583498f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.583498f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.08144188f)));
            if (((launchTime+0.6844963f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.6844963f));
            }
            // From here on, the trailing value drops from about 0.0814 to about 0.0740 for the
            // last ten calls.
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.6844963f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403564f)));
            if (((launchTime+0.7773453f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.7773453f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.7773453f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403564f)));
            if (((launchTime+0.8864863f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.8864863f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.8864863f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403564f)));
            if (((launchTime+0.9825953f) > (Game.Music.Time))) {
                yield return Wait((launchTime+0.9825953f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+0.9825953f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403755f)));
            if (((launchTime+1.091736f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.091736f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+1.091736f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403755f)));
            if (((launchTime+1.184585f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.184585f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+1.184585f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403755f)));
            if (((launchTime+1.288843f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.288843f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+1.288843f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403564f)));
            if (((launchTime+1.378433f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.378433f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+1.378433f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403564f)));
            if (((launchTime+1.482694f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.482694f));
            }
            Player.StartCoroutine(StarSpeed.Act((launchTime+1.482694f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403564f)));
            if (((launchTime+1.588573f) > (Game.Music.Time))) {
                yield return Wait((launchTime+1.588573f));
            }
            // Last StarSpeed, 1.588573 s after launchTime. In Pattern_3's first cycle that lands
            // at 4.787185 + 1.588573 ≈ 6.376 s, just before the second Pattern_4 starts at
            // 6.394752.
            Player.StartCoroutine(StarSpeed.Act((launchTime+1.588573f), blackboard, ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return null;
            })), ((InputFunc)((float c, float i, float t, float l, float castc, float casti) => {
                return (new UnityEngine.Color((1f), (1f), (1f), (1f)));
            })), (0.07403755f)));
            // Stops the enumerator once the last action has started. The emitter and StarSpeed
            // coroutines continue independently on Player.
            yield break;
        }
    }
}
