/*
 * Four coroutine patterns schedule bullet emitters, a background color change and nested patterns
 * against the music clock. Each one builds its own Blackboard, links the caller's board into it
 * through SubscribeInput under the key node_0.output_patterninput, and keeps a local copy of that
 * entry refreshed by a change callback. Before each launch it compares an absolute target time
 * with Game.Music.Time and yields Wait only while that target is still ahead. It then hands the
 * child to Player.StartCoroutine without waiting for it to finish, so children run side by side.
 * Pattern_17 and Pattern_19 are timelines that fire other patterns at fixed offsets, while
 * Pattern_16 and Pattern_18 start the emitter actions themselves.
 */
namespace LevelParserV3
{
    public partial class Level_BossEwj : LevelScript
    {
        /// <summary>
        /// Starts two CreateBulletPolarInterval emitters at the same launchTime with mirrored
        /// per-bullet delegates. One angle term runs as -t*5200 and the other as +t*5100, so as t
        /// grows their results move in opposite directions. The first uses 0.17f as the interval
        /// numerator and the second 0.15f, and their eleventh delegates start from bases of 130 and
        /// 150.
        /// </summary>
        System.Collections.IEnumerator Pattern_16(float launchTime, Blackboard outboard, InputFunc boss_input)
        {
            // A new board per call means two overlapping runs of this pattern never share this
            // local board; each run reads its input through its own link.
            Blackboard blackboard = new Blackboard();
            // boss_input is the delegate that names the source key on outboard. This runs before
            // the GetValue on the next line, so that read sees whatever the link has already
            // supplied.
            SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
            object boss = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o){ boss = o; });
            // The guard compares the absolute target with the music clock. When the pattern starts
            // after launchTime has already passed, no wait happens, and the emitter below still
            // receives launchTime itself rather than the current time.
            if(launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // Every delegate takes the same six float parameters. With c=8 and i=2, 360f/c*i is
            // 90, so at t=0 the angle term yields -90, and each unit of t subtracts 5200 more. The
            // interval term 0.17f/((d+1)/2) gives 0.17 for d=1 and 0.085 for d=3. The same angle
            // expression appears at both the fourth and the ninth delegate positions.
            Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 0.17f/((d+1)/2); }, delegate(float c, float i, float t, float l, float castc, float casti){ return d; }, delegate(float c, float i, float t, float l, float castc, float casti){ return -t*5200-360f/c*i; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 100f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return ParticleBulletType.SmallSharp; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return -t*5200-360f/c*i; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 130+70*sint(t*8); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return new UnityEngine.Color(0.44705882352941175f,0.8f,1); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 1f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, "node_2.output_bullet(s)", 22.57942f));
            // This check repeats the same launchTime with no offset, so the second emitter is
            // scheduled for the same moment as the first, not after it.
            if(launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // Mirror of the first emitter: +t*5100+360f/c*i moves the other way (c=8, i=2 and t=0
            // give +90), and 0.15f/((d+1)/2) gives 0.15 for d=1. The seventeenth delegate returns
            // null where the first emitter returned 1f. The output key node_3 differs from node_2
            // above, and the final number is 22.58228f instead of 22.57942f.
            Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 0.15f/((d+1)/2); }, delegate(float c, float i, float t, float l, float castc, float casti){ return d; }, delegate(float c, float i, float t, float l, float castc, float casti){ return t*5100+360f/c*i; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 100f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return ParticleBulletType.SmallSharp; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return t*5100+360f/c*i; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 150+70*sint(t*8); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return new UnityEngine.Color(0.243137254901961f,0.364705882352941f,1); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, "node_3.output_bullet(s)", 22.58228f));
        }
        /// <summary>
        /// A timeline of 43 launches that all share one board. Pattern_18 fires at 32 offsets up to
        /// 8.330311, Pattern_45 at four offsets from 8.489986 to 9.534855, and Pattern_46 at five
        /// offsets from 9.874851 to 10.60144. Pattern_18 then fires twice more, at 10.94844 and
        /// 11.12409. The offsets only grow, and each wait targets an absolute time, so delays do
        /// not add up from one launch to the next.
        /// </summary>
        System.Collections.IEnumerator Pattern_17(float launchTime, Blackboard outboard, InputFunc boss_input)
        {
            // Every launch below receives this single board, so all 43 children draw their input
            // from the same node_0.output_patterninput entry here.
            Blackboard blackboard = new Blackboard();
            SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
            object boss = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o){ boss = o; });
            // Late-start example: if the music is already at launchTime + 1.0, the guards for
            // offsets 0, 0.3602143, 0.5477104, 0.7178269 and 0.898346 all fall through without
            // yielding. Those five Pattern_18 runs start in the same resume, each still given its
            // own scheduled time. The first wait that really happens is for 1.235096.
            if(launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // The child gets this board as its outboard, plus a delegate that returns the key this
            // method stored its own input under. The input therefore passes down one level with
            // each nested pattern.
            Player.StartCoroutine(Pattern_18(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            // The comparison adds a double literal, so launchTime is widened and the sum is
            // computed in double. Wait and the child receive the float sum instead. When editing
            // an offset, keep the double literal and the two float literals equal, or the guard
            // and the scheduled time will disagree.
            if(launchTime + 0.3602143 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.3602143f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 0.3602143f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 0.5477104 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.5477104f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 0.5477104f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 0.7178269 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.7178269f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 0.7178269f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 0.898346 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.898346f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 0.898346f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 1.235096 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.235096f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 1.235096f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 1.585739 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.585739f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 1.585739f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 1.922489 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.922489f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 1.922489f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.151623 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.151623f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 2.151623f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.321736 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.321736f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 2.321736f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.49186 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.49186f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 2.49186f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.773041 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.773041f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 2.773041f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.186188 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.186188f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 3.186188f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.533333 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.533333f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 3.533333f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.71735 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.71735f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 3.71735f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.887455 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.887455f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 3.887455f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.088799 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.088799f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 4.088799f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.418629 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.418629f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 4.418629f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.772724 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.772724f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 4.772724f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.95673 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.95673f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 4.95673f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 5.293473 > Game.Music.Time)
            {
                yield return Wait(launchTime + 5.293473f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 5.293473f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 5.657978 > Game.Music.Time)
            {
                yield return Wait(launchTime + 5.657978f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 5.657978f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 5.921855 > Game.Music.Time)
            {
                yield return Wait(launchTime + 5.921855f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 5.921855f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 6.17181 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.17181f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 6.17181f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 6.439129 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.439129f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 6.439129f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 6.708248 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.708248f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 6.708248f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 6.899891 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.899891f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 6.899891f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 7.066555 > Game.Music.Time)
            {
                yield return Wait(launchTime + 7.066555f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 7.066555f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 7.32442 > Game.Music.Time)
            {
                yield return Wait(launchTime + 7.32442f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 7.32442f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 7.588276 > Game.Music.Time)
            {
                yield return Wait(launchTime + 7.588276f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 7.588276f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            // The gap from 7.588276 to 8.127079, about 0.539, is the widest between any two
            // Pattern_18 launches in this timeline; most gaps lie between about 0.17 and 0.41.
            if(launchTime + 8.127079 > Game.Music.Time)
            {
                yield return Wait(launchTime + 8.127079f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 8.127079f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 8.330311 > Game.Music.Time)
            {
                yield return Wait(launchTime + 8.330311f);
            }
            Player.StartCoroutine(Pattern_18(launchTime + 8.330311f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            // From 8.489986 the timeline switches to Pattern_45 for four launches, with offset
            // steps of about 0.33 to 0.36. They get the same board and key delegate as the
            // Pattern_18 launches.
            if(launchTime + 8.489986 > Game.Music.Time)
            {
                yield return Wait(launchTime + 8.489986f);
            }
            Player.StartCoroutine(Pattern_45(launchTime + 8.489986f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 8.818821 > Game.Music.Time)
            {
                yield return Wait(launchTime + 8.818821f);
            }
            Player.StartCoroutine(Pattern_45(launchTime + 8.818821f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 9.179478 > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.179478f);
            }
            Player.StartCoroutine(Pattern_45(launchTime + 9.179478f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 9.534855 > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.534855f);
            }
            Player.StartCoroutine(Pattern_45(launchTime + 9.534855f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 9.874851 > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.874851f);
            }
            // Pattern_46 takes an extra delegate ahead of the key delegate. Across the five
            // launches it returns -90f, -45f, 0f, 45f and 90f, a sweep in steps of 45. The offsets
            // lie roughly 0.18 apart (9.874851 to 10.06048 is about 0.186).
            Player.StartCoroutine(Pattern_46(launchTime + 9.874851f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return -90f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 10.06048 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.06048f);
            }
            Player.StartCoroutine(Pattern_46(launchTime + 10.06048f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return -45f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 10.23551 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.23551f);
            }
            Player.StartCoroutine(Pattern_46(launchTime + 10.23551f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return 0f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 10.42117 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.42117f);
            }
            Player.StartCoroutine(Pattern_46(launchTime + 10.42117f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return 45f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 10.60144 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.60144f);
            }
            Player.StartCoroutine(Pattern_46(launchTime + 10.60144f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return 90f; }, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 10.94844 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.94844f);
            }
            // After the Pattern_46 sweep, the timeline goes back to Pattern_18 for two final
            // launches about 0.176 apart.
            Player.StartCoroutine(Pattern_18(launchTime + 10.94844f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 11.12409 > Game.Music.Time)
            {
                yield return Wait(launchTime + 11.12409f);
            }
            // After this last StartCoroutine the method returns without waiting for any child; the
            // started runs keep going on Player independently of this coroutine.
            Player.StartCoroutine(Pattern_18(launchTime + 11.12409f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
        }
        /// <summary>
        /// Fires one LongSharp burst around a random base angle. Then, 0.0009422303 after
        /// launchTime, it starts a BackgroundColor action with a dark color and 0.1537552f as its
        /// last argument.
        /// </summary>
        System.Collections.IEnumerator Pattern_18(float launchTime, Blackboard outboard, InputFunc boss_input)
        {
            Blackboard blackboard = new Blackboard();
            SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
            object boss = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o){ boss = o; });
            // The delegates returning 0f and 360f go through blackboard.GetValue and are cast to
            // float before UnityEngine.Random.Range, whose float overload can return either bound.
            // The draw happens before the wait, so each call of this pattern, including each of
            // the 34 launches from Pattern_17, gets its own base angle.
            object angle = UnityEngine.Random.Range((float)blackboard.GetValue(delegate(float c, float i, float t, float l, float castc, float casti){ return 0f; }), (float)blackboard.GetValue(delegate(float c, float i, float t, float l, float castc, float casti){ return 360f; }));
            // Stores the boxed float under node_1.output_value. The angle delegate below unboxes
            // the captured angle local with (float), which works because Random.Range returned a
            // float; storing any other type in angle would make that cast throw.
            blackboard.SetValue("node_1.output_value", angle);
            if(launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // The angle delegate adds rndf(-30, 30) to the stored base on each evaluation. The
            // term 100+50*(d-1)+50/c*i gives 170 for d=2, c=10 and i=4 (100+50+20). Because c is a
            // float parameter, 50/c is not truncated. The second argument returns 2*d, and the
            // space is BulletSpace.Caster.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 2*d; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return ParticleBulletType.LongSharp; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return BulletSpace.Caster; }, delegate(float c, float i, float t, float l, float castc, float casti){ return (float)angle+rndf(-30, 30); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return 100+50*(d-1)+50/c*i; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return new UnityEngine.Color(1,0.207843137254902f,0.576470588235294f); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, "node_3.output_bullet(s)"));
            // The background change follows the burst by only 0.0009422303. On a late start both
            // guards fall through, and the two actions start in the same resume, each with its own
            // scheduled time.
            if(launchTime + 0.0009422303 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.0009422303f);
            }
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.0009422303f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return new UnityEngine.Color(0.156862745098039f,0.0784313725490196f,0.141176470588235f); }, delegate(float c, float i, float t, float l, float castc, float casti){ return null; }, 0.1537552f));
        }
        /// <summary>
        /// Timeline that launches Pattern_20 sixteen times from one board, at offsets from 0 to
        /// 5.301175. The gaps between launches range from about 0.339 to 0.365; for example,
        /// 0.3502999, then 0.3649177, then 0.3448064.
        /// </summary>
        System.Collections.IEnumerator Pattern_19(float launchTime, Blackboard outboard, InputFunc boss_input)
        {
            Blackboard blackboard = new Blackboard();
            SubscribeInput(outboard, blackboard, boss_input, "node_0.output_patterninput");
            object boss = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput", delegate(Blackboard b, object o){ boss = o; });
            if(launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime);
            }
            // Each Pattern_20 run is given this board and a delegate returning
            // node_0.output_patterninput, so its own SubscribeInput call is pointed at this
            // method's input entry.
            Player.StartCoroutine(Pattern_20(launchTime, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            // As in Pattern_17, the double literal in the guard and the float literal passed to
            // Wait and to the child must carry the same offset. If they differ, the child could
            // start earlier or later than the time it is told.
            if(launchTime + 0.3502999 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.3502999f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 0.3502999f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 0.7152176 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.7152176f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 0.7152176f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 1.060024 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.060024f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 1.060024f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 1.41058 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.41058f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 1.41058f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 1.772632 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.772632f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 1.772632f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.120311 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.120311f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 2.120311f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.473747 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.473747f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 2.473747f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 2.830044 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.830044f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 2.830044f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.192094 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.192094f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 3.192094f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.531154 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.531154f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 3.531154f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 3.893203 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.893203f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 3.893203f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.24664 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.24664f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 4.24664f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.594323 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.594323f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 4.594323f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 4.947746 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.947746f);
            }
            Player.StartCoroutine(Pattern_20(launchTime + 4.947746f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
            if(launchTime + 5.301175 > Game.Music.Time)
            {
                yield return Wait(launchTime + 5.301175f);
            }
            // Sixteenth and last launch. Once it is started, the method ends, and all sixteen
            // Pattern_20 runs continue independently on Player.
            Player.StartCoroutine(Pattern_20(launchTime + 5.301175f, blackboard, delegate(float c, float i, float t, float l, float castc, float casti){ return "node_0.output_patterninput"; }));
        }
    }
}
