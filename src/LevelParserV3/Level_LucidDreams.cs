/*
 * Plays this level's music and schedules every level event against the music clock. StartLevel
 * starts the clip and launches Pattern_0 at time zero. Each pattern coroutine then walks a fixed
 * list of offsets in ascending order; for each one it waits until launchTime plus the offset is
 * reached on Game.Music.Time, then starts a child coroutine on LevelScript.Player. Children
 * receive the absolute time they were scheduled for, so offsets add up down the tree. Each pattern
 * creates its own Blackboard and passes it to its children as their outboard, and string keys such
 * as "node_10.output_value" carry results between steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_LucidDreams : LevelScript
    {
        /// <summary>
        /// Returns "LucidDreams.lvl", the name StartLevel passes to Game.Music.Play when the level
        /// starts.
        /// </summary>
        protected override string ClipName { get { return "LucidDreams.lvl"; } }

        /// <summary>
        /// Overrides LevelScript's start hook. Pattern_0 is launched with launchTime 0, so all of
        /// its offsets below read directly as music times.
        /// </summary>
        protected override void StartLevel()
        {
            // The clip is started first. Every pattern compares its schedule against
            // Game.Music.Time.
            Game.Music.Play(ClipName);
            // The coroutine runs on LevelScript.Player. Its children are started on the same
            // object, so they keep running after the parent coroutine has finished.
            LevelScript.Player.StartCoroutine(Pattern_0(0f));
        }


        #region Patterns for Track 0
        /// <summary>
        /// This is the level's top timeline. The offsets increase strictly, and each step waits
        /// only once the previous step has started, so steps never run out of order. If the
        /// coroutine starts when the music is already past some offsets, every step up to the
        /// current time runs in one pass without yielding, still in order.
        /// </summary>
        private IEnumerator Pattern_0(float launchTime, Blackboard outboard = null)
        {
            // A fresh blackboard is created for each call. All children started below share it as
            // their outboard.
            Blackboard blackboard = new Blackboard();

            //0.6190819
            if (launchTime + 0.6190819f > Game.Music.Time) yield return Wait(launchTime + 0.6190819f);
            // Pattern_3 starts at 0.6190819. Its own offsets place its two children at 0.6190819
            // and 0.6190819 + 0.2817533 = 0.9008352.
            LevelScript.Player.StartCoroutine(Pattern_3(launchTime + 0.6190819f, blackboard));

            //0.9157528
            if (launchTime + 0.9157528f > Game.Music.Time) yield return Wait(launchTime + 0.9157528f);
            // Pattern_68 starts 0.2966709 after Pattern_3, at 0.9157528.
            LevelScript.Player.StartCoroutine(Pattern_68(launchTime + 0.9157528f, blackboard));

            //14.89067
            if (launchTime + 14.89067f > Game.Music.Time) yield return Wait(launchTime + 14.89067f);
            LevelScript.Player.StartCoroutine(Pattern_6(launchTime + 14.89067f, blackboard));

            //29.83679
            if (launchTime + 29.83679f > Game.Music.Time) yield return Wait(launchTime + 29.83679f);
            LevelScript.Player.StartCoroutine(Pattern_42(launchTime + 29.83679f, blackboard));

            //44.14281
            if (launchTime + 44.14281f > Game.Music.Time) yield return Wait(launchTime + 44.14281f);
            LevelScript.Player.StartCoroutine(Pattern_52(launchTime + 44.14281f, blackboard));

            //44.53287
            if (launchTime + 44.53287f > Game.Music.Time) yield return Wait(launchTime + 44.53287f);
            LevelScript.Player.StartCoroutine(Pattern_51(launchTime + 44.53287f, blackboard));

            //59.08595
            if (launchTime + 59.08595f > Game.Music.Time) yield return Wait(launchTime + 59.08595f);
            LevelScript.Player.StartCoroutine(Pattern_71(launchTime + 59.08595f, blackboard));

            //73.61798
            if (launchTime + 73.61798f > Game.Music.Time) yield return Wait(launchTime + 73.61798f);
            // Pattern_1 starts at 73.61798. With its internal offsets, its final Pattern_2 run
            // falls at 73.61798 + 12.49621 = 86.11419, and its first bullet step at 73.61798 +
            // 14.56804 = 88.18602.
            LevelScript.Player.StartCoroutine(Pattern_1(launchTime + 73.61798f, blackboard));

            //73.62847
            if (launchTime + 73.62847f > Game.Music.Time) yield return Wait(launchTime + 73.62847f);
            // Pattern_7 starts 0.01049 after Pattern_1. Both receive this method's blackboard as
            // their outboard.
            LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 73.62847f, blackboard));

            //86.17161
            if (launchTime + 86.17161f > Game.Music.Time) yield return Wait(launchTime + 86.17161f);
            // BackgroundColor.Act receives two colour lambdas and 1.964035. The first lambda
            // returns null. The second returns Color(40/255, 119/255, 184/255, 1), which is about
            // (0.157, 0.467, 0.722, 1). Like every lambda in this class, these ignore their six
            // float parameters and return a constant or a fresh rndf call.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 86.17161f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(40f / 255f, 119f / 255f, 184f / 255f, 1f), 1.964035f));

            //88.17638
            if (launchTime + 88.17638f > Game.Music.Time) yield return Wait(launchTime + 88.17638f);
            // Pattern_11 starts at 88.17638, just ahead of the StarSpeed and BackgroundColor steps
            // that follow within 0.0085.
            LevelScript.Player.StartCoroutine(Pattern_11(launchTime + 88.17638f, blackboard));

            //88.1785
            if (launchTime + 88.1785f > Game.Music.Time) yield return Wait(launchTime + 88.1785f);
            // The second lambda returns Unity's three-argument Color(1, 1, 1), which has alpha 1.
            // This run is paired with 1.100243; the later StarSpeed step uses 0.4855042.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 88.1785f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(1, 1, 1), 1.100243f));

            //88.18488
            if (launchTime + 88.18488f > Game.Music.Time) yield return Wait(launchTime + 88.18488f);
            // Both colour lambdas return null here. This step comes 2.01327 after the
            // BackgroundColor step at 86.17161.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 88.18488f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, 0.1192322f));

            //116.2827
            if (launchTime + 116.2827f > Game.Music.Time) yield return Wait(launchTime + 116.2827f);
            // Pattern_19 starts at 116.2827, 28.10632 after the previous step.
            LevelScript.Player.StartCoroutine(Pattern_19(launchTime + 116.2827f, blackboard));

            //146.3685
            if (launchTime + 146.3685f > Game.Music.Time) yield return Wait(launchTime + 146.3685f);
            // Pattern_28 starts 0.0266 before the second StarSpeed step.
            LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 146.3685f, blackboard));

            //146.3951
            if (launchTime + 146.3951f > Game.Music.Time) yield return Wait(launchTime + 146.3951f);
            // This is the same StarSpeed call shape as at 88.1785, with the same Color(1, 1, 1)
            // but 0.4855042 as the last argument.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 146.3951f, blackboard,
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => new Color(1, 1, 1), 0.4855042f));

            //204.527
            if (launchTime + 204.527f > Game.Music.Time) yield return Wait(launchTime + 204.527f);
            // This is the last scheduled step, at 204.527. After starting Pattern_29 this
            // coroutine ends, while everything it launched keeps running on LevelScript.Player.
            LevelScript.Player.StartCoroutine(Pattern_29(launchTime + 204.527f, blackboard));
        }
        #endregion

        #region Patterns for Track 1
        /// <summary>
        /// Builds a keyed value tree from 25 Pattern_2 runs and then fires bullets from it. Three
        /// groups of eight runs feed SubscribeVariable keys node_3, node_15 and node_25.
        /// SubscribeListVariable joins those three keys with one last run, node_29, into
        /// node_10.output_value. That key is the input of the closing two CreateBulletPolar steps
        /// and the DestroyBullet step. The group spacings shrink from about 0.91 s to about 0.45 s
        /// to about 0.23 s.
        /// </summary>
        private IEnumerator Pattern_1(float launchTime, Blackboard outboard = null)
        {
            // This blackboard holds every node key named in this method and is the outboard of all
            // 25 Pattern_2 runs.
            Blackboard blackboard = new Blackboard();

            object targetPosition;
            // The lambda captures the local, so each change published under node_3.output_value is
            // stored in targetPosition.
            blackboard.SubscribeForChanges("node_3.output_value", (b, o) => targetPosition = o);

            // The eight keys match, in order, the output_output names given to the Pattern_2 runs
            // at offsets 0 to 6.356606 below. The result key node_3.output_value is the last
            // argument. It is also the first input of SubscribeListVariable.
            SubscribeVariable(blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_2.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_4.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_5.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_6.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_7.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_8.output_output", 
                (float c, float i, float t, float l, float castc, float casti) => "node_9.output_output", 
                "node_3.output_value");

            object bullets;
            // This captures changes to node_10.output_value, the key the three closing steps read.
            blackboard.SubscribeForChanges("node_10.output_value", (b, o) => bullets = o);

            // The list takes node_3, node_15 and node_25, which are the three SubscribeVariable
            // results, plus node_29.output_output from the single run at 12.49621. The four
            // remaining slots return null. The combined result is published as
            // node_10.output_value.
            SubscribeListVariable(blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_3.output_value",
                (float c, float i, float t, float l, float castc, float casti) => "node_15.output_value",
                (float c, float i, float t, float l, float castc, float casti) => "node_25.output_value",
                (float c, float i, float t, float l, float castc, float casti) => "node_29.output_output",
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null,
                "node_10.output_value");

            object angle;
            // This captures changes to node_15.output_value, the second SubscribeVariable result.
            blackboard.SubscribeForChanges("node_15.output_value", (b, o) => angle = o);

            // These eight keys match the Pattern_2 runs from 7.279381 to 10.45293, which are
            // spaced about 0.45 s apart. node_15 is left out of the list because it is the result
            // key.
            SubscribeVariable(blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_11.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_12.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_13.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_14.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_16.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_17.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_18.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_19.output_output",
                "node_15.output_value");

            object speed;
            // This captures changes to node_25.output_value, the third SubscribeVariable result.
            blackboard.SubscribeForChanges("node_25.output_value", (b, o) => speed = o);

            // These eight keys match the runs from 10.68302 to 12.27643, which are spaced about
            // 0.23 s apart. node_25 is the result key, so it is absent from the list.
            SubscribeVariable(blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_20.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_21.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_22.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_23.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_24.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_26.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_27.output_output",
                (float c, float i, float t, float l, float castc, float casti) => "node_28.output_output",
                "node_25.output_value");



            #region node_0.output_output
            // The first run is due at launchTime itself. If the music is already at or past that
            // time, the yield is skipped and the run starts immediately.
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // Each Pattern_2 run receives this blackboard and the key it must publish under.
            // SubscribeOutput inside Pattern_2 ties that key to the run's own bullet output.
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime, blackboard, "node_0.output_output"));
            #endregion

            #region node_2.output_output
            // This run comes 0.9200134 after the first. Across the first group the gaps range from
            // about 0.89 to 0.93.
            if (launchTime + 0.9200134f > Game.Music.Time) yield return Wait(launchTime + 0.9200134f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.9200134f, blackboard, "node_2.output_output"));
            #endregion

            #region node_4.output_output
            if (launchTime + 1.82151f > Game.Music.Time) yield return Wait(launchTime + 1.82151f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.82151f, blackboard, "node_4.output_output"));
            #endregion

            #region node_5.output_output
            if (launchTime + 2.728523f > Game.Music.Time) yield return Wait(launchTime + 2.728523f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.728523f, blackboard, "node_5.output_output"));
            #endregion

            #region node_6.output_output
            if (launchTime + 3.657677f > Game.Music.Time) yield return Wait(launchTime + 3.657677f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.657677f, blackboard, "node_6.output_output"));
            #endregion

            #region node_7.output_output
            if (launchTime + 4.548111f > Game.Music.Time) yield return Wait(launchTime + 4.548111f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.548111f, blackboard, "node_7.output_output"));
            #endregion

            #region node_8.output_output
            if (launchTime + 5.460655f > Game.Music.Time) yield return Wait(launchTime + 5.460655f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.460655f, blackboard, "node_8.output_output"));
            #endregion

            #region node_9.output_output
            if (launchTime + 6.356606f > Game.Music.Time) yield return Wait(launchTime + 6.356606f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 6.356606f, blackboard, "node_9.output_output"));
            #endregion



            #region node_11.output_output
            // The second group begins 0.922775 after node_9, then the runs come roughly twice as
            // often as in the first group.
            if (launchTime + 7.279381f > Game.Music.Time) yield return Wait(launchTime + 7.279381f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 7.279381f, blackboard, "node_11.output_output"));
            #endregion

            #region node_12.output_output
            if (launchTime + 7.717125f > Game.Music.Time) yield return Wait(launchTime + 7.717125f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 7.717125f, blackboard, "node_12.output_output"));
            #endregion

            #region node_13.output_output
            if (launchTime + 8.181702f > Game.Music.Time) yield return Wait(launchTime + 8.181702f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 8.181702f, blackboard, "node_13.output_output"));
            #endregion

            #region node_14.output_output
            if (launchTime + 8.632889f > Game.Music.Time) yield return Wait(launchTime + 8.632889f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 8.632889f, blackboard, "node_14.output_output"));
            #endregion

            #region node_16.output_output
            if (launchTime + 9.09597f > Game.Music.Time) yield return Wait(launchTime + 9.09597f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 9.09597f, blackboard, "node_16.output_output"));
            #endregion

            #region node_17.output_output
            if (launchTime + 9.546364f > Game.Music.Time) yield return Wait(launchTime + 9.546364f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 9.546364f, blackboard, "node_17.output_output"));
            #endregion

            #region node_18.output_output
            if (launchTime + 9.996201f > Game.Music.Time) yield return Wait(launchTime + 9.996201f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 9.996201f, blackboard, "node_18.output_output"));
            #endregion

            #region node_19.output_output
            if (launchTime + 10.45293f > Game.Music.Time) yield return Wait(launchTime + 10.45293f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 10.45293f, blackboard, "node_19.output_output"));
            #endregion



            #region node_20.output_output
            // The third group begins 0.23009 after node_19, and the gaps halve again to about
            // 0.22–0.24.
            if (launchTime + 10.68302f > Game.Music.Time) yield return Wait(launchTime + 10.68302f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 10.68302f, blackboard, "node_20.output_output"));
            #endregion

            #region node_21.output_output
            if (launchTime + 10.90967f > Game.Music.Time) yield return Wait(launchTime + 10.90967f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 10.90967f, blackboard, "node_21.output_output"));
            #endregion

            #region node_22.output_output
            if (launchTime + 11.12945f > Game.Music.Time) yield return Wait(launchTime + 11.12945f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 11.12945f, blackboard, "node_22.output_output"));
            #endregion

            #region node_23.output_output
            if (launchTime + 11.35364f > Game.Music.Time) yield return Wait(launchTime + 11.35364f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 11.35364f, blackboard, "node_23.output_output"));
            #endregion

            #region node_24.output_output
            if (launchTime + 11.57931f > Game.Music.Time) yield return Wait(launchTime + 11.57931f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 11.57931f, blackboard, "node_24.output_output"));
            #endregion

            #region node_26.output_output
            if (launchTime + 11.81627f > Game.Music.Time) yield return Wait(launchTime + 11.81627f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 11.81627f, blackboard, "node_26.output_output"));
            #endregion

            #region node_27.output_output
            if (launchTime + 12.04291f > Game.Music.Time) yield return Wait(launchTime + 12.04291f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 12.04291f, blackboard, "node_27.output_output"));
            #endregion

            #region node_28.output_output
            if (launchTime + 12.27643f > Game.Music.Time) yield return Wait(launchTime + 12.27643f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 12.27643f, blackboard, "node_28.output_output"));
            #endregion

            #region node_29.output_output
            // node_29 follows node_28 by 0.21978. It feeds SubscribeListVariable directly rather
            // than through a SubscribeVariable group.
            if (launchTime + 12.49621f > Game.Music.Time) yield return Wait(launchTime + 12.49621f);
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 12.49621f, blackboard, "node_29.output_output"));
            #endregion

            #region node_30.output_bullet(s)
            // The bullet step waits 2.07183 after the last Pattern_2 run. With launchTime 73.61798
            // it fires at 88.18602.
            if (launchTime + 14.56804f > Game.Music.Time) yield return Wait(launchTime + 14.56804f);
            // The first lambda hands over the key node_10.output_value as the source. The type is
            // Stretched and the colour is yellow (1, 1, 0). The rndf(0f, 360f) and rndf(100f,
            // 200f) lambdas call rndf again each time CreateBulletPolar invokes them. The step's
            // output is named node_30.output_bullet(s).
            LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 14.56804f, blackboard,
                (float c, float i, float t, float l, float castc, float casti) => "node_10.output_value", 
                (float c, float i, float t, float l, float castc, float casti) => d, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Stretched, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => rndf(0f, 360f), 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => rndf(100f, 200f), 
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 1f, 0f), 
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, "node_30.output_bullet(s)"));
            #endregion

            #region node_31.output_bullet(s)
            if (launchTime + 14.57558f > Game.Music.Time) yield return Wait(launchTime + 14.57558f);
            // This step reads the same node_10 source 0.00754 after node_30. It uses d - 1f in
            // place of d, the Smallest type, and the colour (1, 0.45882353, 0); 0.45882353 is
            // 117/255.
            LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 14.57558f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => "node_10.output_value", 
                (float c, float i, float t, float l, float castc, float casti) => d - 1f, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Smallest, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => rndf(0f, 360f), 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => rndf(100f, 200f), 
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(1f, .45882353f, 0), 
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null,
                (float c, float i, float t, float l, float castc, float casti) => null, "node_31.output_bullet(s)"));
            #endregion

            #region node_32.impactbullet(s)
            if (launchTime + 14.58083f > Game.Music.Time) yield return Wait(launchTime + 14.58083f);
            // This step fades the node_10 bullets 0.00525 after node_31. It comes after both
            // CreateBulletPolar steps that read the same key because its offset is larger and
            // every step waits in sequence.
            LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 14.58083f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => "node_10.output_value", 
                (float c, float i, float t, float l, float castc, float casti) => DestroyType.Fade));
            #endregion
        }

        /// <summary>
        /// Spawns one bullet, re-emits from it and destroys it within 0.02033996 s. Unlike the
        /// other patterns, outboard has no default, because SubscribeOutput needs the parent
        /// blackboard and the key in output_output.
        /// </summary>
        private IEnumerator Pattern_2(float launchTime, Blackboard outboard, string output_output)
        {
            // A fresh blackboard is created per run, so the node_0 and node_3 keys of one run
            // never mix with those of another of the 25 concurrent runs.
            Blackboard blackboard = new Blackboard();

            // This links the parent's output_output key to node_3.output_bullet(s), the output
            // name of the CreateBulletPolar step below. It runs before the first yield, so the
            // link exists before any step of this run starts.
            LevelScript.SubscribeOutput(outboard, blackboard, output_output, "node_3.output_bullet(s)");

            #region node_3.output_bullet(s)
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // This spawns at Vector2(0, 0) with 1f. Its second vector is (rndf(-270, 270) * ar,
            // rndf(100, 220)). It uses a Large red bullet and 0.02f / 2f = 0.01. The bullet is
            // published as node_0.output_bullet(s), which the polar and destroy steps below read.
            LevelScript.Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard,
                (float c, float i, float t, float l, float castc, float casti) => new Vector2(0f, 0f), 
                (float c, float i, float t, float l, float castc, float casti) => 1f, 
                (float c, float i, float t, float l, float castc, float casti) => new Vector2(rndf(-270f, 270f) * ar, rndf(100f, 220f)), 
                (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Large, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 0f, 0f), 
                (float c, float i, float t, float l, float castc, float casti) => 0.02f / 2f, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, "node_0.output_bullet(s)"));

            if (launchTime + 0.01129913f > Game.Music.Time) yield return Wait(launchTime + 0.01129913f);
            // This fires 0.01129913 after the spawn. The first lambda returns Color(64/255,
            // 23/255, 23/255), about (0.251, 0.090, 0.090), the second returns null, and the last
            // argument is 0.1908646. Pattern_1 launches 25 runs, so this step runs 25 times.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.01129913f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(64f / 255f, 23f / 255f, 23f / 255f), 
                (float c, float i, float t, float l, float castc, float casti) => null, 0.1908646f));
            #endregion

            #region node_4.output_bullet(s)
            if (launchTime + 0.0116272f > Game.Music.Time) yield return Wait(launchTime + 0.0116272f);
            // This reads node_0.output_bullet(s) 0.0116272 after the spawn, with 1f, a Large type,
            // rndf(0f, 360f), red, and true in the fifteenth slot. Its output name,
            // node_3.output_bullet(s), is the key SubscribeOutput tied to the parent.
            LevelScript.Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.0116272f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => "node_0.output_bullet(s)", 
                (float c, float i, float t, float l, float castc, float casti) => 1f, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Large, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => rndf(0f, 360f), 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => new Color(1f, 0f, 0f), 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => true, 
                (float c, float i, float t, float l, float castc, float casti) => null, 
                (float c, float i, float t, float l, float castc, float casti) => null, "node_3.output_bullet(s)"));
            #endregion

            #region node_5.impactbullet(s)
            if (launchTime + 0.02033996f > Game.Music.Time) yield return Wait(launchTime + 0.02033996f);
            // This step is timed 0.00871276 after the polar step that reads node_0. It removes the
            // node_0 bullet with DestroyType.Immediate, which ends this run 0.02033996 after
            // launchTime.
            LevelScript.Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.02033996f, blackboard, 
                (float c, float i, float t, float l, float castc, float casti) => "node_0.output_bullet(s)", 
                (float c, float i, float t, float l, float castc, float casti) => DestroyType.Immediate));
            #endregion
        }
        #endregion

        #region Patterns for Track 3
        /// <summary>
        /// Starts two loop patterns 0.2817533 apart. From Pattern_0 this runs at 0.6190819, so the
        /// children start at 0.6190819 and 0.9008352.
        /// </summary>
        private IEnumerator Pattern_3(float launchTime, Blackboard outboard = null)
        {
            Blackboard blackboard = new Blackboard();

            #region node_0.output_loop
            // When launchTime is already behind the music, this step and the next start in one
            // pass with no yield between them.
            if (launchTime > Game.Music.Time) yield return Wait(launchTime);
            // Pattern_35 gets this method's fresh blackboard as its outboard.
            LevelScript.Player.StartCoroutine(Pattern_35(launchTime, blackboard));
            #endregion

            #region node_1.output_loop
            if (launchTime + 0.2817533f > Game.Music.Time) yield return Wait(launchTime + 0.2817533f);
            // Pattern_37 starts 0.2817533 later and shares the same blackboard with Pattern_35.
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 0.2817533f, blackboard));
            #endregion
        }
        #endregion
    }
}
