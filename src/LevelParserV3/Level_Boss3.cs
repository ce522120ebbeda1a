/*
 * Scripts one boss level as a tree of coroutines timed against the music clock. StartLevel plays
 * the clip and launches Pattern_0, which walks a list of offsets in ascending order. For each
 * offset it waits until the music reaches launchTime plus that offset, then starts a child
 * coroutine on LevelScript.Player and carries on without waiting for the child to finish. Children
 * are either effect actions (BossHealth, StarSpeed, BackgroundColor) or further Pattern_ methods
 * that repeat the same scheme one level down. Pattern_0 and Pattern_1 each make their own
 * Blackboard and hand that one object to every child they start.
 */
using UnityEngine;
using System.Collections;
using System.Xml.Serialization;

namespace LevelParserV3
{
    public partial class Level_Boss3 : LevelScript
    {
        /// <summary>
        /// The clip name is passed to Game.Music.Play when the level starts. Every offset in
        /// Pattern_0 is measured against that clip's playback time, so a different clip would need
        /// every offset retimed to stay in sync.
        /// </summary>
        protected override string ClipName { get { return "Boss3.lvl"; } }
        /// <summary>
        /// Music is started before Pattern_0 is scheduled, so Game.Music.Time is already running
        /// when the root pattern makes its first comparison. Pattern_0 gets launch time 0 and a
        /// null outboard, which makes its offsets absolute positions in the clip. All of its
        /// children also run on LevelScript.Player.
        /// </summary>
        override protected void StartLevel()
        { Game.Music.Play(ClipName); LevelScript.Player.StartCoroutine(Pattern_0(0f,null)); return; }
        /// <summary>
        /// Root timeline. Each step compares launchTime plus an offset with the music time and
        /// yields a wait if that point is still ahead, then starts one child. Offsets must stay in
        /// ascending order. A step whose offset is earlier than the one before it would find its
        /// moment already passed and fire immediately after its predecessor.
        /// </summary>
        private IEnumerator Pattern_0(float launchTime, Blackboard outboard)
        {
            // One blackboard for this run of the pattern. Every child below receives this same
            // instance, so BossHealth, the repeated Pattern_9 and Pattern_16 runs and all the
            // effect actions see one object.
            var blackboard = new Blackboard();
            // Worked case: with launchTime 0 and the music at 0.01, the target 0.02902813 is still
            // ahead, so the coroutine waits. If a frame hitch has already carried the music past
            // the offset, no wait happens. The child then starts this frame, late but still handed
            // its scheduled time.
            if ((launchTime + 0.02902813) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.02902813f); }
            // Each lambda ignores its six arguments and returns a constant, so BossHealth gets the
            // same string, 300000 and true whenever it evaluates them. It is passed the scheduled
            // time rather than the current music time. That keeps any timing inside it anchored to
            // the timeline even if this step ran late.
            LevelScript.Player.StartCoroutine(BossHealth.Act(launchTime + 0.02902813f, blackboard,(c,i,t,l,castc,casti)=>"Defective Builder",(c,i,t,l,castc,casti)=>300000f,(c,i,t,l,castc,casti)=>true));
            if ((launchTime + 0.03202045) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.03202045f); }
            // Pattern_38 and Pattern_1 start within a few milliseconds of each other and of the
            // health setup. These steps can all land in one frame, and then they start in the
            // order written here.
            LevelScript.Player.StartCoroutine(Pattern_38(launchTime + 0.03202045f, blackboard));
            if ((launchTime + 0.03654655) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.03654655f); }
            // Pattern_1 is launched at 0.03654655, and its own offsets are added to that. Its
            // final Pattern_2 at 6.506557 therefore lands at about 6.5431 on the music clock.
            LevelScript.Player.StartCoroutine(Pattern_1(launchTime + 0.03654655f, blackboard));
            if ((launchTime + 0.03827659) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.03827659f); }
            // StarSpeed gets null for its first value and white for its second, and only the
            // trailing number (1.841391 here) differs between calls. The same null/white pair
            // recurs at every StarSpeed step below.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 0.03827659f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),1.841391f));
            if ((launchTime + 6.401751) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.401751f); }
            // Nine BackgroundColor steps from 6.401751 to 7.613906 reuse one dark colour. They are
            // about 0.2 s apart at first and about 0.1 s apart from 7.313674 on, and only the
            // trailing number changes between them.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.401751f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.1091423f));
            if ((launchTime + 6.418489) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.418489f); }
            // Pattern_26 starts between the first two colour steps. Each step waits only on the
            // music clock, so the colour run keeps its schedule whatever Pattern_26 does.
            LevelScript.Player.StartCoroutine(Pattern_26(launchTime + 6.418489f, blackboard));
            if ((launchTime + 6.608068) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.608068f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.608068f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.1050162f));
            if ((launchTime + 6.802007) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.802007f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.802007f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.1091433f));
            if ((launchTime + 6.995944) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.995944f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.995944f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.1050172f));
            if ((launchTime + 7.19401) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 7.19401f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.19401f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.09676409f));
            if ((launchTime + 7.313674) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 7.313674f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.313674f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.08025837f));
            if ((launchTime + 7.404453) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 7.404453f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.404453f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.08438492f));
            if ((launchTime + 7.507613) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 7.507613f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.507613f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,0.09263754f));
            if ((launchTime + 7.613906) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 7.613906f); }
            // Last step of the dark-colour run. Its trailing number, 1.519594, is far larger than
            // the others in the run, which lie between about 0.08 and 0.11.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.613906f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.14901961f, 0.07058824f, 0.078431375f),(c,i,t,l,castc,casti)=>null,1.519594f));
            if ((launchTime + 7.619504) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 7.619504f); }
            // StarSpeed starts again 0.0056 s after the last dark-colour step, this time with a
            // trailing value of 0.1300926.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 7.619504f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.1300926f));
            if ((launchTime + 8.039243) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 8.039243f); }
            // Pattern_3 starts at 8.039243 and the next step is not due until 20.81366. This
            // coroutine sits in one wait of about 12.77 s while Pattern_3 and the earlier children
            // run.
            LevelScript.Player.StartCoroutine(Pattern_3(launchTime + 8.039243f, blackboard));
            if ((launchTime + 20.81366) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 20.81366f); }
            // Pattern_7 at 20.81366 comes about 1.6 s before the first Pattern_9.
            LevelScript.Player.StartCoroutine(Pattern_7(launchTime + 20.81366f, blackboard));
            if ((launchTime + 22.41266) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 22.41266f); }
            // This StarSpeed step precedes Pattern_9 by only 0.0004 s. When both fall in one
            // frame, the order of these two lines decides which starts first.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 22.41266f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.1157665f));
            if ((launchTime + 22.41306) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 22.41306f); }
            // Pattern_9 is reused at 22.41306, 35.24064, 73.7424 and 86.5181. Each call starts a
            // fresh run with its own launch time, so the repeats are timed independently. All of
            // them still receive this pattern's one blackboard.
            LevelScript.Player.StartCoroutine(Pattern_9(launchTime + 22.41306f, blackboard));
            if ((launchTime + 25.61087) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 25.61087f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 25.61087f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.1788921f));
            if ((launchTime + 28.75165) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 28.75165f); }
            LevelScript.Player.StartCoroutine(Pattern_12(launchTime + 28.75165f, blackboard));
            if ((launchTime + 35.24033) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 35.24033f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 35.24033f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2823105f));
            if ((launchTime + 35.24064) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 35.24064f); }
            LevelScript.Player.StartCoroutine(Pattern_9(launchTime + 35.24064f, blackboard));
            if ((launchTime + 38.43303) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 38.43303f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 38.43303f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2823105f));
            if ((launchTime + 41.6452) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 41.6452f); }
            // Pattern_16 recurs at 41.6452, 79.93915 and 92.83339, launched the same way as
            // Pattern_9 and given the same shared blackboard.
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 41.6452f, blackboard));
            if ((launchTime + 48.01838) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 48.01838f); }
            LevelScript.Player.StartCoroutine(Pattern_32(launchTime + 48.01838f, blackboard));
            if ((launchTime + 59.19669) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 59.19669f); }
            // Six StarSpeed steps run between 59.19669 and 60.61307, roughly 0.2 to 0.32 s apart.
            // Four of them share the trailing value 0.2000923.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 59.19669f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2546959f));
            if ((launchTime + 59.51686) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 59.51686f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 59.51686f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2000923f));
            if ((launchTime + 59.81182) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 59.81182f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 59.81182f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.1648788f));
            if ((launchTime + 60.01873) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 60.01873f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 60.01873f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2000923f));
            if ((launchTime + 60.30929) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 60.30929f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 60.30929f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2000923f));
            if ((launchTime + 60.61307) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 60.61307f); }
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 60.61307f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),0.2000923f));
            if ((launchTime + 60.83699) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 60.83699f); }
            // Pattern_18 starts at 60.83699, after the StarSpeed run and before the Pattern_37
            // series.
            LevelScript.Player.StartCoroutine(Pattern_18(launchTime + 60.83699f, blackboard));
            if ((launchTime + 61.74711) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 61.74711f); }
            // Seven Pattern_37 launches follow, about 1.6 s apart (63.35513 minus 61.74711 is
            // 1.60802), ending at 71.31664. Each is an independent coroutine, so a run still going
            // when the next one starts overlaps it.
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 61.74711f, blackboard));
            if ((launchTime + 63.35513) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 63.35513f); }
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 63.35513f, blackboard));
            if ((launchTime + 64.93077) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 64.93077f); }
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 64.93077f, blackboard));
            if ((launchTime + 66.53498) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 66.53498f); }
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 66.53498f, blackboard));
            if ((launchTime + 68.1454) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 68.1454f); }
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 68.1454f, blackboard));
            if ((launchTime + 69.70629) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 69.70629f); }
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 69.70629f, blackboard));
            if ((launchTime + 71.31664) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 71.31664f); }
            LevelScript.Player.StartCoroutine(Pattern_37(launchTime + 71.31664f, blackboard));
            if ((launchTime + 72.81272) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 72.81272f); }
            // Pattern_21 sits between the Pattern_37 series and the next Pattern_9 at 73.7424.
            LevelScript.Player.StartCoroutine(Pattern_21(launchTime + 72.81272f, blackboard));
            if ((launchTime + 73.7424) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 73.7424f); }
            LevelScript.Player.StartCoroutine(Pattern_9(launchTime + 73.7424f, blackboard));
            if ((launchTime + 79.93915) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 79.93915f); }
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 79.93915f, blackboard));
            if ((launchTime + 86.5181) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 86.5181f); }
            LevelScript.Player.StartCoroutine(Pattern_9(launchTime + 86.5181f, blackboard));
            if ((launchTime + 92.83339) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 92.83339f); }
            LevelScript.Player.StartCoroutine(Pattern_16(launchTime + 92.83339f, blackboard));
            if ((launchTime + 98.40782) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 98.40782f); }
            // Pattern_23 and a StarSpeed step start 0.015 s apart, just before the blue background
            // run.
            LevelScript.Player.StartCoroutine(Pattern_23(launchTime + 98.40782f, blackboard));
            if ((launchTime + 98.4227) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 98.4227f); }
            // The trailing value 1.799278 is close to the 1.841391 used by the first StarSpeed
            // step near the start of the level.
            LevelScript.Player.StartCoroutine(StarSpeed.Act(launchTime + 98.4227f, blackboard,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new Color(1f, 1f, 1f),1.799278f));
            if ((launchTime + 99.23198) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 99.23198f); }
            // A second BackgroundColor run uses one blue colour for eight steps, roughly 1.6 s
            // apart, from 99.23198 to 110.3971. The trailing numbers range from about 0.64 to
            // 0.80.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 99.23198f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.7109222f));
            if ((launchTime + 99.24162) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 99.24162f); }
            // Pattern_28 starts about 0.01 s after the first blue step and runs alongside the rest
            // of that run.
            LevelScript.Player.StartCoroutine(Pattern_28(launchTime + 99.24162f, blackboard));
            if ((launchTime + 100.8036) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 100.8036f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 100.8036f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.7109528f));
            if ((launchTime + 102.4348) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 102.4348f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 102.4348f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.7333069f));
            if ((launchTime + 104.0064) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 104.0064f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 104.0064f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.6513977f));
            if ((launchTime + 105.6004) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 105.6004f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 105.6004f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.8003159f));
            if ((launchTime + 107.2241) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 107.2241f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 107.2241f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.636467f));
            if ((launchTime + 108.8032) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 108.8032f); }
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 108.8032f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.7454453f));
            if ((launchTime + 110.3971) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 110.3971f); }
            // After this last start the coroutine ends. Children already started on
            // LevelScript.Player are separate coroutines and keep running on their own schedules.
            LevelScript.Player.StartCoroutine(BackgroundColor.Act(launchTime + 110.3971f, blackboard,(c,i,t,l,castc,casti)=>new Color(0.105882354f, 0.26666668f, 0.45882353f),(c,i,t,l,castc,casti)=>null,0.675621f));
        }
        /// <summary>
        /// Sub-timeline that Pattern_0 launches at 0.03654655. It starts Pattern_39 once, then
        /// Pattern_2 33 times over about 6.5 s. Offsets are relative to launchTime, so moving this
        /// pattern's launch in Pattern_0 shifts all 34 starts together.
        /// </summary>
        private IEnumerator Pattern_1(float launchTime, Blackboard outboard)
        {
            // Fresh blackboard shared by Pattern_39 and all 33 Pattern_2 runs. It is a separate
            // instance from the one Pattern_0 created.
            var blackboard = new Blackboard();
            // With a zero offset the wait is normally skipped. Pattern_0 starts this coroutine
            // only once the music has reached launchTime, so Pattern_39 starts in the same frame
            // this pattern begins.
            if ((launchTime + 0f) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0f); }
            LevelScript.Player.StartCoroutine(Pattern_39(launchTime + 0f, blackboard));
            if ((launchTime + 0.007456537) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.007456537f); }
            // Pattern_2 starts 0.007456537 s after Pattern_39. The cadence below, about 0.1, 0.2
            // or 0.4 s between launches, is set entirely by these offsets.
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.007456537f, blackboard));
            if ((launchTime + 0.1094158) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.1094158f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.1094158f, blackboard));
            if ((launchTime + 0.2051111) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.2051111f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.2051111f, blackboard));
            if ((launchTime + 0.4094795) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.4094795f); }
            // Gaps widen to about 0.4 s here (0.4094795, 0.8149734, 1.213978, 1.612984). From
            // 1.814109 they tighten again to about 0.1 s.
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.4094795f, blackboard));
            if ((launchTime + 0.8149734) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 0.8149734f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 0.8149734f, blackboard));
            if ((launchTime + 1.213978) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 1.213978f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.213978f, blackboard));
            if ((launchTime + 1.612984) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 1.612984f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.612984f, blackboard));
            if ((launchTime + 1.814109) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 1.814109f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.814109f, blackboard));
            if ((launchTime + 1.906562) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 1.906562f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 1.906562f, blackboard));
            if ((launchTime + 2.002258) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 2.002258f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.002258f, blackboard));
            if ((launchTime + 2.112552) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 2.112552f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.112552f, blackboard));
            if ((launchTime + 2.214736) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 2.214736f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.214736f, blackboard));
            if ((launchTime + 2.407752) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 2.407752f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.407752f, blackboard));
            if ((launchTime + 2.808379) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 2.808379f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 2.808379f, blackboard));
            // From 2.808379 to 4.608772, launches fall about every 0.2 s.
            if ((launchTime + 3.004639) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 3.004639f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.004639f, blackboard));
            if ((launchTime + 3.207385) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 3.207385f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.207385f, blackboard));
            if ((launchTime + 3.411754) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 3.411754f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.411754f, blackboard));
            if ((launchTime + 3.606391) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 3.606391f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.606391f, blackboard));
            if ((launchTime + 3.809137) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 3.809137f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 3.809137f, blackboard));
            if ((launchTime + 4.007018) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 4.007018f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.007018f, blackboard));
            if ((launchTime + 4.217875) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 4.217875f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.217875f, blackboard));
            if ((launchTime + 4.414135) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 4.414135f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.414135f, blackboard));
            if ((launchTime + 4.608772) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 4.608772f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.608772f, blackboard));
            if ((launchTime + 4.710956) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 4.710956f); }
            // Two quick launches about 0.1 s apart break the 0.2 s rhythm, which resumes at
            // 5.009606.
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.710956f, blackboard));
            if ((launchTime + 4.814023) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 4.814023f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 4.814023f, blackboard));
            if ((launchTime + 5.009606) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 5.009606f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.009606f, blackboard));
            if ((launchTime + 5.207507) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 5.207507f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.207507f, blackboard));
            if ((launchTime + 5.407948) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 5.407948f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.407948f, blackboard));
            if ((launchTime + 5.61389) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 5.61389f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.61389f, blackboard));
            if ((launchTime + 5.811362) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 5.811362f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 5.811362f, blackboard));
            if ((launchTime + 6.01307) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.01307f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 6.01307f, blackboard));
            if ((launchTime + 6.210974) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.210974f); }
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 6.210974f, blackboard));
            if ((launchTime + 6.506557) > Game.Music.Time)
            { yield return LevelScript.Wait(launchTime + 6.506557f); }
            // Last launch, at 6.506557, about 0.3 s after the previous one. The pattern then ends
            // while its Pattern_2 runs continue.
            LevelScript.Player.StartCoroutine(Pattern_2(launchTime + 6.506557f, blackboard));
        }
    }
}
