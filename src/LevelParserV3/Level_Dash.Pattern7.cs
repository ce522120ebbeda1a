/*
 * Runs a timed sequence on the music clock, spanning offsets 0 to 12.14877 seconds after
 * launchTime. Pattern_7 steps through fixed offsets in ascending order. At each offset it waits
 * until Game.Music.Time reaches that offset, unless the music is already past it, and then starts
 * one child coroutine on Player. There are two kinds of child: BackgroundColor.Act fades, given a
 * constant begin color, a null end and a duration, and Pattern_8 launches, given a constant color.
 * Every child receives its own absolute start time and the one Blackboard created per call. Each
 * Pattern_8 launch sits within about ten milliseconds of a background fade whose tint goes with
 * its color, and Pattern_7 never waits for the children it starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
    /// <summary>
    /// Auto-generated C#-based level script.
    /// </summary>
    public partial class Level_Dash : LevelScript
    {
        /// <summary>
        /// launchTime is the music-clock moment that offset 0 stands for. Every guard, Wait target
        /// and child start time below is launchTime plus a fixed offset, so changing launchTime
        /// shifts the whole sequence rigidly. Because this is an iterator, its body runs only as
        /// the caller's coroutine advances it, and each yield hands control back until Wait
        /// completes.
        /// </summary>
        private IEnumerator Pattern_7(float launchTime, Blackboard outboard)
        {
            // A new Blackboard is made per call, and every BackgroundColor.Act and Pattern_8
            // started below receives this same instance. The children of one run therefore share
            // it, while two overlapping runs of Pattern_7 each get their own.
            Blackboard blackboard = new Blackboard();
            
            // This guard is for offset 0. When the music clock has not reached launchTime, the
            // coroutine waits. When it already has, say launchTime 5 with Game.Music.Time at 5.2,
            // there is no yield and the opening fade starts in this same step, still stamped with
            // launchTime + 0F.
            if (launchTime > Game.Music.Time) { 
                // Wait is handed the target moment itself, not the remaining gap: launchTime - 0F
                // is just launchTime, the same value the guard compared with Game.Music.Time.
                // Every later step uses this form with launchTime + offset.
                yield return Wait(launchTime - 0F);  
            } 

            // 0F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                            

            // The step at 0.002664566 s comes 2.66 ms after the opening fade. Pattern_8 receives
            // its own scheduled start, this run's blackboard and a delegate that ignores all six
            // float arguments and returns the constant (0.6039216, 1, 0). Unity's three-argument
            // Color constructor gives alpha 1.
            if (launchTime + 0.002664566F > Game.Music.Time) { 
                // Offsets only grow from step to step, so each Wait targets a later moment than
                // the one before. If a step were moved ahead of its predecessor, its guard would
                // be false whenever the music is already past it after the earlier wait. It would
                // then start late, though still stamped with its own offset.
                yield return Wait(launchTime + 0.002664566F  - 0F);  
            } 

            // 0.002664566F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 0.002664566F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // The fade at 0.391571 s lasts 0.1677647 s, the only fade here with that length. The
            // other fades use 0.2170372 s with the (0.13333334, 0.20784314, 0.0627451) tint and
            // 0.1482391 s (once 0.1482353) with the other two tints. This one spans 0.391571 to
            // 0.5593357, ending before the next fade at 0.5921306.
            if (launchTime + 0.391571F > Game.Music.Time) { 
                // The child's start argument is fixed at launchTime + offset no matter when this
                // wait ends. Lateness in resuming therefore shows up only as a later real launch,
                // not as a shifted start value.
                yield return Wait(launchTime + 0.391571F  - 0F);  
            } 

            // 0.391571F: Acts BackgroundScript.Act("BackgroundColor",0.1677647F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.391571F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1677647F));                            

            // The background tint follows the Pattern_8 color beside it. (1, 1, 0) pairs with
            // (0.22745098, 0.20784314, 0.0627451), (0.6039216, 1, 0) with (0.13333334, 0.20784314,
            // 0.0627451), and (1, 0, 0) with (0.22745098, 0.09803922, 0.0627451). Here the fade at
            // 0.391571 comes 0.0025539 s before this launch, and changing one color of a pair
            // without the other loses that matching.
            if (launchTime + 0.3941249F > Game.Music.Time) { 
                // If the coroutine resumes late, for example with the music already at launchTime
                // + 0.40, this guard is false and the launch follows the fade within the same
                // step.
                yield return Wait(launchTime + 0.3941249F  - 0F);  
            } 

            // 0.3941249F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 0.3941249F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // At 0.5871754 s, Pattern_8 comes first and its 0.13333334-tint fade follows 0.0049552
            // s later. Within a pair, whichever offset is smaller goes first; there is no fixed
            // launch-then-fade order.
            if (launchTime + 0.5871754F > Game.Music.Time) { 
                yield return Wait(launchTime + 0.5871754F  - 0F);  
            } 

            // 0.5871754F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 0.5871754F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This fade at 0.5921306 s uses the 0.2170372 s length and runs to 0.8091678. Its tint
            // goes with the (0.6039216, 1, 0) launch just before it.
            if (launchTime + 0.5921306F > Game.Music.Time) { 
                yield return Wait(launchTime + 0.5921306F  - 0F);  
            } 

            // 0.5921306F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.5921306F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                            

            // This (1, 1, 0) launch at 0.9872703 s comes 0.3999949 s after the previous launch.
            // Later stretches are tighter: 5.383598 to 5.485691 puts launches only 0.102093 s
            // apart.
            if (launchTime + 0.9872703F > Game.Music.Time) { 
                yield return Wait(launchTime + 0.9872703F  - 0F);  
            } 

            // 0.9872703F: $_2._5
            Player.StartCoroutine(Pattern_8(launchTime + 0.9872703F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 0.9887466 s follows its paired launch by 0.0014763 s and runs to
            // 0.9887466 + 0.1482391 = 1.1369857. No other fade is started here until 1.360962.
            if (launchTime + 0.9887466F > Game.Music.Time) { 
                yield return Wait(launchTime + 0.9887466F  - 0F);  
            } 

            // 0.9887466F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.9887466F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                            

            // This fade at 1.360962 s uses the 0.13333334 tint and 0.2170372 s, ending at
            // 1.5779992. Its (0.6039216, 1, 0) launch follows 0.009784 s later, the widest gap
            // within any pair in this sequence.
            if (launchTime + 1.360962F > Game.Music.Time) { 
                yield return Wait(launchTime + 1.360962F  - 0F);  
            } 

            // 1.360962F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.360962F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            // Each Pattern_8 call here has its own delegate literal returning a constant. The
            // color for this launch at 1.370746 s can be edited without affecting any other
            // launch.
            if (launchTime + 1.370746F > Game.Music.Time) { 
                yield return Wait(launchTime + 1.370746F  - 0F);  
            } 

            // 1.370746F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 1.370746F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This launch at 1.757816 s switches to (1, 1, 0). Its matching fade follows 0.007195
            // s later, at 1.765011.
            if (launchTime + 1.757816F > Game.Music.Time) { 
                yield return Wait(launchTime + 1.757816F  - 0F);  
            } 

            // 1.757816F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 1.757816F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 1.765011 s ends at 1.765011 + 0.1482391 = 1.9132501. The next fade is
            // not until 2.156391, where the tint changes to the red-paired green channel
            // 0.09803922.
            if (launchTime + 1.765011F > Game.Music.Time) { 
                yield return Wait(launchTime + 1.765011F  - 0F);  
            } 

            // 1.765011F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.765011F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // The launch at 2.155659 s is the first with (1, 0, 0). From here through 2.741196,
            // every launch uses that color, each beside a fade with green channel 0.09803922.
            if (launchTime + 2.155659F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.155659F  - 0F);  
            } 

            // 2.155659F: $_2._5
            Player.StartCoroutine(Pattern_8(launchTime + 2.155659F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 2.156391 s comes 0.000732 s after its launch and runs to 2.3046301.
            // That is 0.0376739 s before the next fade at 2.342304, so the two do not overlap.
            if (launchTime + 2.156391F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.156391F  - 0F);  
            } 

            // 2.156391F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.156391F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                            

            // This is the second red launch, at 2.341833 s. When a guard's target equals
            // Game.Music.Time, the strict comparison is false and no wait happens, so a step due
            // exactly now launches at once.
            if (launchTime + 2.341833F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.341833F  - 0F);  
            } 

            // 2.341833F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 2.341833F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 2.342304 s comes only 0.000471 s after the launch above. When the music
            // has already passed this offset by the time the previous launch returns, both steps
            // run in a single resume.
            if (launchTime + 2.342304F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.342304F  - 0F);  
            } 

            // 2.342304F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.342304F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                            

            // This red launch at 2.543012 s is followed 0.004771 s later by its fade at 2.547783.
            if (launchTime + 2.543012F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.543012F  - 0F);  
            } 

            // 2.543012F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 2.543012F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 2.547783 s runs until 2.6960221, ending before the next fade at
            // 2.740219.
            if (launchTime + 2.547783F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.547783F  - 0F);  
            } 

            // 2.547783F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.547783F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This time the fade at 2.740219 s precedes its launch, by 0.000977 s. It requests the
            // same red-paired tint as the previous fade, since each Act call passes its own begin
            // color regardless of what came before.
            if (launchTime + 2.740219F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.740219F  - 0F);  
            } 

            // 2.740219F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.740219F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This launch at 2.741196 s is the last red one before the sequence returns to the
            // (0.6039216, 1, 0) and (1, 1, 0) pairs at 3.137342.
            if (launchTime + 2.741196F > Game.Music.Time) { 
                yield return Wait(launchTime + 2.741196F  - 0F);  
            } 

            // 2.741196F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 2.741196F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // The launch at 3.137342 s and the fade at 3.137363 s are only 0.000021 s apart. Both
            // are single-precision sums with launchTime, and at 256 s and above adjacent floats
            // are about 0.00003 s apart. With a launchTime that large, the two targets can round
            // to the same value, so both guards compare the same moment.
            if (launchTime + 3.137342F > Game.Music.Time) { 
                yield return Wait(launchTime + 3.137342F  - 0F);  
            } 

            // 3.137342F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 3.137342F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This fade at 3.137363 s lasts 0.2170372 s, ending at 3.3544002, well before the next
            // fade at 3.529529.
            if (launchTime + 3.137363F > Game.Music.Time) { 
                yield return Wait(launchTime + 3.137363F  - 0F);  
            } 

            // 3.137363F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 3.137363F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            // This fade at 3.529529 s precedes its (1, 1, 0) launch by 0.001757 s and runs to
            // 3.6777681.
            if (launchTime + 3.529529F > Game.Music.Time) { 
                yield return Wait(launchTime + 3.529529F  - 0F);  
            } 

            // 3.529529F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 3.529529F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            if (launchTime + 3.531286F > Game.Music.Time) { 
                yield return Wait(launchTime + 3.531286F  - 0F);  
            } 

            // 3.531286F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 3.531286F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This launch at 3.71829 s comes 0.187004 s after the previous one. In this stretch
            // the two non-red pairs alternate at spacings of roughly 0.19 s and 0.39 s.
            if (launchTime + 3.71829F > Game.Music.Time) { 
                yield return Wait(launchTime + 3.71829F  - 0F);  
            } 

            // 3.71829F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 3.71829F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This fade at 3.719955 s uses the 0.2170372 s length and ends at 3.9369922.
            if (launchTime + 3.719955F > Game.Music.Time) { 
                yield return Wait(launchTime + 3.719955F  - 0F);  
            } 

            // 3.719955F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 3.719955F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            // This fade at 4.11009 s is followed 0.00094 s later by its (1, 1, 0) launch. After
            // that pair, the next step is 0.785099 s away at 4.896129. That is one of the two
            // longest gaps between steps here; the other runs from 10.39036 to 11.18489.
            if (launchTime + 4.11009F > Game.Music.Time) { 
                yield return Wait(launchTime + 4.11009F  - 0F);  
            } 

            // 4.11009F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.11009F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // If the music is far past this point when the coroutine resumes, every guard already
            // behind the music is skipped. Those children then start back to back in one step,
            // each still given its own scheduled time.
            if (launchTime + 4.11103F > Game.Music.Time) { 
                yield return Wait(launchTime + 4.11103F  - 0F);  
            } 

            // 4.11103F: $_2._5
            Player.StartCoroutine(Pattern_8(launchTime + 4.11103F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 4.896129 s returns to the red-paired tint and begins a red stretch that
            // lasts until 5.871347.
            if (launchTime + 4.896129F > Game.Music.Time) { 
                yield return Wait(launchTime + 4.896129F  - 0F);  
            } 

            // 4.896129F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 4.896129F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This red launch at 4.90016 s comes 0.004031 s after its fade.
            if (launchTime + 4.90016F > Game.Music.Time) { 
                yield return Wait(launchTime + 4.90016F  - 0F);  
            } 

            // 4.90016F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 4.90016F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                                

            // This launch at 5.383598 s is followed 0.00177 s later by its fade.
            if (launchTime + 5.383598F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.383598F  - 0F);  
            } 

            // 5.383598F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 5.383598F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 5.385368 s runs to 5.385368 + 0.1482391 = 5.5336071.
            if (launchTime + 5.385368F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.385368F  - 0F);  
            } 

            // 5.385368F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.385368F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This fade at 5.476694 s starts 0.0569131 s before the one from 5.385368 ends. It is
            // the only pair of fades here whose windows overlap, so two BackgroundColor.Act
            // coroutines are live at once, and moving either offset changes that.
            if (launchTime + 5.476694F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.476694F  - 0F);  
            } 

            // 5.476694F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.476694F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This launch at 5.485691 s comes 0.102093 s after the previous launch, the closest
            // spacing between launches in this sequence. Its fade came 0.008997 s earlier.
            if (launchTime + 5.485691F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.485691F  - 0F);  
            } 

            // 5.485691F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 5.485691F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This red launch at 5.68087 s is followed 0.001308 s later by its fade.
            if (launchTime + 5.68087F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.68087F  - 0F);  
            } 

            // 5.68087F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 5.68087F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 5.682178 s runs to 5.8304171, clear of the next fade at 5.871347.
            if (launchTime + 5.682178F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.682178F  - 0F);  
            } 

            // 5.682178F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.682178F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This red launch at 5.870037 s comes 0.00131 s before its fade.
            if (launchTime + 5.870037F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.870037F  - 0F);  
            } 

            // 5.870037F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 5.870037F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 5.871347 s closes the red stretch. The next fade switches back to the
            // 0.13333334 tint with the longer 0.2170372 s length.
            if (launchTime + 5.871347F > Game.Music.Time) { 
                yield return Wait(launchTime + 5.871347F  - 0F);  
            } 

            // 5.871347F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.871347F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This launch at 6.268051 s comes 0.398014 s after the previous one and returns to
            // (0.6039216, 1, 0).
            if (launchTime + 6.268051F > Game.Music.Time) { 
                yield return Wait(launchTime + 6.268051F  - 0F);  
            } 

            // 6.268051F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 6.268051F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This fade at 6.269962 s runs to 6.4869992, ending before the next fade at 6.667185.
            if (launchTime + 6.269962F > Game.Music.Time) { 
                yield return Wait(launchTime + 6.269962F  - 0F);  
            } 

            // 6.269962F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.269962F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            // This (1, 1, 0) launch at 6.664844 s comes 0.002341 s before its fade.
            if (launchTime + 6.664844F > Game.Music.Time) { 
                yield return Wait(launchTime + 6.664844F  - 0F);  
            } 

            // 6.664844F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 6.664844F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 6.667185 s uses 0.1482353 s instead of 0.1482391. The difference of
            // 0.0000038 s is the only variation among the shorter fades, and it ends at 6.8154203.
            if (launchTime + 6.667185F > Game.Music.Time) { 
                yield return Wait(launchTime + 6.667185F  - 0F);  
            } 

            // 6.667185F: Acts BackgroundScript.Act("BackgroundColor",0.1482353F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.667185F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482353F));                            

            // This fade at 6.852541 s precedes its launch by 0.006361 s and uses the 0.2170372 s
            // length.
            if (launchTime + 6.852541F > Game.Music.Time) { 
                yield return Wait(launchTime + 6.852541F  - 0F);  
            } 

            // 6.852541F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 6.852541F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            if (launchTime + 6.858902F > Game.Music.Time) { 
                yield return Wait(launchTime + 6.858902F  - 0F);  
            } 

            // 6.858902F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 6.858902F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This launch at 7.251926 s comes 0.393024 s after the one at 6.858902. Its fade
            // follows 0.002337 s later.
            if (launchTime + 7.251926F > Game.Music.Time) { 
                yield return Wait(launchTime + 7.251926F  - 0F);  
            } 

            // 7.251926F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 7.251926F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 7.254263 s runs to 7.4025021, ending before the fade at 7.645235.
            if (launchTime + 7.254263F > Game.Music.Time) { 
                yield return Wait(launchTime + 7.254263F  - 0F);  
            } 

            // 7.254263F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.254263F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This fade at 7.645235 s precedes its (0.6039216, 1, 0) launch by only 0.000811 s.
            if (launchTime + 7.645235F > Game.Music.Time) { 
                yield return Wait(launchTime + 7.645235F  - 0F);  
            } 

            // 7.645235F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.645235F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            if (launchTime + 7.646046F > Game.Music.Time) { 
                yield return Wait(launchTime + 7.646046F  - 0F);  
            } 

            // 7.646046F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 7.646046F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This launch at 8.027355 s comes 0.003168 s before its fade.
            if (launchTime + 8.027355F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.027355F  - 0F);  
            } 

            // 8.027355F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 8.027355F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 8.030523 s is the last non-red one before the second red stretch, which
            // begins at 8.428371.
            if (launchTime + 8.030523F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.030523F  - 0F);  
            } 

            // 8.030523F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.030523F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This red launch at 8.428371 s comes 0.003329 s before its fade.
            if (launchTime + 8.428371F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.428371F  - 0F);  
            } 

            // 8.428371F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 8.428371F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                                 

            // This fade at 8.4317 s runs to 8.5799391, before the next fade at 8.614351.
            if (launchTime + 8.4317F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.4317F  - 0F);  
            } 

            // 8.4317F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.4317F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This fade at 8.614351 s precedes its red launch by 0.000189 s.
            if (launchTime + 8.614351F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.614351F  - 0F);  
            } 

            // 8.614351F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.614351F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            if (launchTime + 8.61454F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.61454F  - 0F);  
            } 

            // 8.61454F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 8.61454F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 8.826353 s runs to 8.9745921 and precedes its launch by 0.001383 s.
            if (launchTime + 8.826353F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.826353F  - 0F);  
            } 

            // 8.826353F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 8.826353F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            if (launchTime + 8.827736F > Game.Music.Time) { 
                yield return Wait(launchTime + 8.827736F  - 0F);  
            } 

            // 8.827736F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 8.827736F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This red launch at 9.010906 s comes 0.00461 s before its fade at 9.015516.
            if (launchTime + 9.010906F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.010906F  - 0F);  
            } 

            // 9.010906F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 9.010906F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 9.015516 s ends the second red stretch at 9.1637551.
            if (launchTime + 9.015516F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.015516F  - 0F);  
            } 

            // 9.015516F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.015516F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This fade at 9.416887 s goes back to the 0.13333334 tint. Its launch follows 0.00368
            // s later.
            if (launchTime + 9.416887F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.416887F  - 0F);  
            } 

            // 9.416887F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.416887F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            if (launchTime + 9.420567F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.420567F  - 0F);  
            } 

            // 9.420567F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 9.420567F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This fade at 9.801561 s precedes its (1, 1, 0) launch by 0.00173 s.
            if (launchTime + 9.801561F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.801561F  - 0F);  
            } 

            // 9.801561F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.801561F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            if (launchTime + 9.803291F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.803291F  - 0F);  
            } 

            // 9.803291F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 9.803291F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                                 

            // This fade at 9.999468 s and the launch at 9.999531 s are only 0.000063 s apart, so
            // they often start in the same resume of this coroutine.
            if (launchTime + 9.999468F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.999468F  - 0F);  
            } 

            // 9.999468F: Acts BackgroundScript.Act("BackgroundColor",0.2170372F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.13333334, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 9.999468F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.13333334F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.2170372F));                             

            if (launchTime + 9.999531F > Game.Music.Time) { 
                yield return Wait(launchTime + 9.999531F  - 0F);  
            } 

            // 9.999531F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 9.999531F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.6039216F, 1F, 0F); }));                                 

            // This fade at 10.38865 s runs to 10.5368891. It is followed 0.00171 s later by the
            // last (1, 1, 0) launch.
            if (launchTime + 10.38865F > Game.Music.Time) { 
                yield return Wait(launchTime + 10.38865F  - 0F);  
            } 

            // 10.38865F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.20784314, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 10.38865F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.20784314F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            if (launchTime + 10.39036F > Game.Music.Time) { 
                yield return Wait(launchTime + 10.39036F  - 0F);  
            } 

            // 10.39036F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 10.39036F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 1F, 0F); }));                        

            // This launch at 11.18489 s comes 0.79453 s after the previous step and opens the
            // closing red stretch. Every remaining launch is red, each beside a fade with green
            // channel 0.09803922.
            if (launchTime + 11.18489F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.18489F  - 0F);  
            } 

            // 11.18489F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 11.18489F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // This fade at 11.19101 s runs to 11.3392491.
            if (launchTime + 11.19101F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.19101F  - 0F);  
            } 

            // 11.19101F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.19101F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This red launch at 11.57223 s comes 0.00038 s before its fade.
            if (launchTime + 11.57223F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.57223F  - 0F);  
            } 

            // 11.57223F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 11.57223F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                        

            if (launchTime + 11.57261F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.57261F  - 0F);  
            } 

            // 11.57261F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.57261F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This red launch at 11.77642 s comes 0.00167 s before its fade.
            if (launchTime + 11.77642F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.77642F  - 0F);  
            } 

            // 11.77642F: $_2._1
            Player.StartCoroutine(Pattern_8(launchTime + 11.77642F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                        

            if (launchTime + 11.77809F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.77809F  - 0F);  
            } 

            // 11.77809F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.77809F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This red launch at 11.95358 s comes 0.00716 s before its fade.
            if (launchTime + 11.95358F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.95358F  - 0F);  
            } 

            // 11.95358F: $_2._0
            Player.StartCoroutine(Pattern_8(launchTime + 11.95358F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                        

            if (launchTime + 11.96074F > Game.Music.Time) { 
                yield return Wait(launchTime + 11.96074F  - 0F);  
            } 

            // 11.96074F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 11.96074F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This fade at 12.14666 s is the final fade. It starts 0.00211 s before the final
            // launch and runs to 12.2948991.
            if (launchTime + 12.14666F > Game.Music.Time) { 
                yield return Wait(launchTime + 12.14666F  - 0F);  
            } 

            // 12.14666F: Acts BackgroundScript.Act("BackgroundColor",0.1482391F, {
            //     "Interpolator": "LINEAR",
            //     "Begin": "" + (color(0.22745098, 0.09803922, 0.0627451, 1),
            //     "End": "null"
            // });
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 12.14666F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(0.22745098F, 0.09803922F, 0.0627451F); }, delegate(float c, float i, float t, float l, float castc, float casti) { return null; }, 0.1482391F));                             

            // This last step, at 12.14877 s, launches the final red Pattern_8.
            if (launchTime + 12.14877F > Game.Music.Time) { 
                yield return Wait(launchTime + 12.14877F  - 0F);  
            } 

            // 12.14877F: $_2._2
            Player.StartCoroutine(Pattern_8(launchTime + 12.14877F, blackboard, delegate(float c, float i, float t, float l, float castc, float casti) { return new Color(1F, 0F, 0F); }));                       

            // Pattern_7 ends here, right after its last launch. None of the coroutines it started
            // on Player were yielded on, so this method does not wait for them to finish.
            yield break; 
        }

    }
}
