/*
 * Four timed pattern coroutines for the Level_MomentOfTruth level script, each creating its own
 * Blackboard and launching actions on Player at fixed offsets from launchTime, measured against
 * Game.Music.Time. Pattern_63 and Pattern_64 first copy their InputFunc arguments from the
 * caller's outboard into string keys on that private board. The actions they start read their
 * inputs and publish their outputs through those same keys, so one step's output key becomes the
 * next step's input. Pattern_65 and Pattern_66 take no inputs and only schedule repeated
 * BackgroundColor changes. Every step waits only while its scheduled time is still ahead of the
 * music, then starts its action with that scheduled time, so steps run in the listed order.
 */
using System.Collections;
using UnityEngine;

namespace LevelParserV3
{
    public partial class Level_MomentOfTruth : LevelScript
    {
        /// <summary>
        /// Picks elements from the enemies input with RandomElement, then creates green SmallSharp
        /// bullets in absolute space for the picked elements, using the angle input.
        /// </summary>
        IEnumerator Pattern_63(float launchTime, Blackboard outboard, InputFunc angle_input, InputFunc enemies_input)
        {
            // A fresh board per call, so overlapping runs of this pattern keep separate node keys
            // and cannot overwrite each other's values.
            Blackboard staticboard = new Blackboard();
            // Connects angle_input on the caller's outboard to node_0.output_patterninput on
            // staticboard; CreateBulletPolar is later given this same key string.
            LevelScript.SubscribeInput(outboard, staticboard, angle_input, "node_0.output_patterninput");
            // Takes the value present right after subscribing.
            object angle = staticboard.GetValue("node_0.output_patterninput");
            // The change callback keeps the local angle in step with any later write to the same
            // key.
            staticboard.SubscribeForChanges("node_0.output_patterninput", (thisboard, o) =>
            {
                angle = o;
            });
            // Same wiring for enemies_input under node_1, the key RandomElement is told to read.
            LevelScript.SubscribeInput(outboard, staticboard, enemies_input, "node_1.output_patterninput");
            object enemies = staticboard.GetValue("node_1.output_patterninput");
            staticboard.SubscribeForChanges("node_1.output_patterninput", (thisboard, o) =>
            {
                enemies = o;
            });
             
            // Skips the wait when the music has already passed launchTime, as after a late launch;
            // the action is still given launchTime rather than the current music time.
            if (launchTime > Game.Music.Time)
             yield return LevelScript.Wait(launchTime);    
            // RandomElement reads the list under node_1 and writes its pick to
            // node_2.output_elements. Every argument is a six-parameter lambda, so the action
            // evaluates it itself instead of receiving one fixed value here.
            Player.StartCoroutine(RandomElement.Act(launchTime,staticboard, 
                (c,i,t,l,castc,casti)=> "node_1.output_patterninput",
                (c,i,t,l,castc,casti)=> toint(d, 3f) + 1 ,
                outboard: "node_2.output_elements"));
            // The bullet step is scheduled 0.00189209 after RandomElement. Because the offset is
            // larger, it is never started before RandomElement has been started, and it reads the
            // node_2 key that RandomElement writes.
            if (launchTime + 0.00189209f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 0.00189209f);    
            // Builds bullets for the elements under node_2, coloured new Color(0,1,0), in
            // BulletSpace.Absolute, with the node_0 key that holds the angle input. Each
            // (float?)null leaves that setting for CreateBulletPolar to handle. The expression 100
            // * (6 - d) / 2 + 10 * i rises by 10 for each step of i: with d = 2 it gives 200 at i
            // = 0 and 230 at i = 3. The results go to node_3.output_bullet(s).
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.00189209f,staticboard, 
                (c,i,t,l,castc,casti)=> "node_2.output_elements",
                (c,i,t,l,castc,casti)=> d * 10,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> ParticleBulletType.SmallSharp,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> BulletSpace.Absolute,
                (c,i,t,l,castc,casti)=> "node_0.output_patterninput",
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> 100 * (6 - d) / 2 + 10 * i,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> new Color(0,1,0),
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> (float?)null,
                outboard: "node_3.output_bullet(s)"));
            // Ends this coroutine once the bullet action is started; coroutines started on Player
            // keep running on their own.
            yield break;
        } 
        
        /// <summary>
        /// Tweens the enemies from the enemy input by the direction input, then starts a short
        /// background colour change.
        /// </summary>
        IEnumerator Pattern_64(float launchTime, Blackboard outboard, InputFunc direction_input, InputFunc enemy_input)
        {
            // Private board as in Pattern_63; direction is stored under node_0 and enemy under
            // node_1.
            Blackboard staticboard = new Blackboard();
            LevelScript.SubscribeInput(outboard, staticboard, direction_input, "node_0.output_patterninput");
            object direction = staticboard.GetValue("node_0.output_patterninput");
            staticboard.SubscribeForChanges("node_0.output_patterninput", (thisboard, o) =>
            {
                direction = o;
            });
            LevelScript.SubscribeInput(outboard, staticboard, enemy_input, "node_1.output_patterninput");
            object enemy = staticboard.GetValue("node_1.output_patterninput");
            staticboard.SubscribeForChanges("node_1.output_patterninput", (thisboard, o) =>
            {
                enemy = o;
            });
             
            // Same late-launch rule as the other patterns: no wait once the music has passed
            // launchTime.
            if (launchTime > Game.Music.Time)
             yield return LevelScript.Wait(launchTime);    
            // TweenEnemy gets the enemy key first and the direction key second. It uses
            // MoveType.Relative with linear easing for time 0.1024475, and the moved enemies are
            // written to node_2.output_enemy(ies).
            Player.StartCoroutine(TweenEnemy.Act(launchTime,staticboard, 
                (c,i,t,l,castc,casti)=> "node_1.output_patterninput",
                (c,i,t,l,castc,casti)=> "node_0.output_patterninput",
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> (float?)null,
                (c,i,t,l,castc,casti)=> MoveType.Relative,
                (c,i,t,l,castc,casti)=> iTween.EaseType.linear,
                outboard: "node_2.output_enemy(ies)",time: 0.1024475f));     
            // Starts only 0.0004577637 after the tween, well within the tween's time of 0.1024475,
            // so the colour change overlaps the movement.
            if (launchTime + 0.0004577637f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 0.0004577637f);    
            // Fades the background to a fixed dark colour with time 0.08898926; the second
            // argument is left null.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.0004577637f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.172549f,0.1647059f,0.2509804f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.08898926f));
            // Ends without waiting for either started action.
            yield break;
        } 
        
        /// <summary>
        /// Changes the background to one fixed colour four times, each with its own time value.
        /// </summary>
        IEnumerator Pattern_65(float launchTime, Blackboard outboard)
        {
            // Nothing is subscribed here; the board is created only to be passed to each
            // BackgroundColor.Act call.
            Blackboard staticboard = new Blackboard();
             
            // If the music has already passed a step's time, that step starts immediately, so
            // after a late launch several steps can start in the same frame.
            if (launchTime > Game.Music.Time)
             yield return LevelScript.Wait(launchTime);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.1843137f,0.1764706f,0.07843137f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.5668392f));     
            // Offsets count from launchTime, not from the previous step. The first two starts are
            // 0.9241047 apart, while the first change has time 0.5668392.
            if (launchTime + 0.9241047f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 0.9241047f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.9241047f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.1843137f,0.1764706f,0.07843137f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.6180038f));     
            // Start gaps stay near 0.9: 1.860977 - 0.9241047 = 0.9368723 and 2.752512 - 1.860977 =
            // 0.891535.
            if (launchTime + 1.860977f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 1.860977f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.860977f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.1843137f,0.1764706f,0.07843137f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.5776234f));     
            if (launchTime + 2.752512f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 2.752512f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 2.752512f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.1843137f,0.1764706f,0.07843137f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.617466f));
            // Returns once the fourth change is started.
            yield break;
        } 
        
        /// <summary>
        /// Schedules 21 BackgroundColor changes to one fixed colour, from launchTime up to
        /// launchTime + 27.91571. The starts fall mostly in tight groups separated by longer gaps.
        /// </summary>
        IEnumerator Pattern_66(float launchTime, Blackboard outboard)
        {
            // As in Pattern_65, the board is created only to be passed to each BackgroundColor.Act
            // call.
            Blackboard staticboard = new Blackboard();
             
            // The waits use absolute times in ascending order. An offset smaller than the one
            // above it would fire as soon as the earlier wait ends.
            if (launchTime > Game.Music.Time)
             yield return LevelScript.Wait(launchTime);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.8566818f));     
            // First group: 5.523537, 5.747826 and 5.992828 are about 0.22 to 0.25 apart. The first
            // two have times of 0.16 or less, so each start plus its time falls before the next
            // start.
            if (launchTime + 5.523537f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 5.523537f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.523537f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1602783f));     
            if (launchTime + 5.747826f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 5.747826f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.747826f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1568298f));     
            if (launchTime + 5.992828f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 5.992828f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 5.992828f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.4052811f));     
            // This start plus its time gives 8.2510375, well below the next start at 12.89742.
            if (launchTime + 7.369583f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 7.369583f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 7.369583f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.8814545f));     
            // The 12.89742, 13.1286 and 13.35632 group repeats the spacing of the 5.5 group, with
            // the same short time 0.1568298 on its first two.
            if (launchTime + 12.89742f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 12.89742f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 12.89742f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1568298f));     
            if (launchTime + 13.1286f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 13.1286f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 13.1286f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1568298f));     
            if (launchTime + 13.35632f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 13.35632f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 13.35632f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.4225464f));     
            // A single longer change, followed by another group starting at 16.61113.
            if (launchTime + 14.7804f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 14.7804f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 14.7804f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.8638687f));     
            if (launchTime + 16.61113f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 16.61113f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 16.61113f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.192276f));     
            if (launchTime + 16.96007f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 16.96007f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 16.96007f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1970291f));     
            if (launchTime + 17.30423f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 17.30423f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 17.30423f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1779633f));     
            // Another group: 20.28491, 20.51961 and 20.75147 are about 0.23 apart, and the first
            // two each have time 0.126976.
            if (launchTime + 20.28491f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 20.28491f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 20.28491f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.126976f));     
            if (launchTime + 20.51961f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 20.51961f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 20.51961f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.126976f));     
            if (launchTime + 20.75147f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 20.75147f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 20.75147f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.4231415f));     
            if (launchTime + 22.13163f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 22.13163f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 22.13163f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.8897095f));     
            // The group at 23.97837, 24.336 and 24.66565 mirrors the one at 16.6 after a single
            // longer change at 22.13163.
            if (launchTime + 23.97837f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 23.97837f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 23.97837f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.2080231f));     
            if (launchTime + 24.336f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 24.336f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 24.336f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1940155f));     
            if (launchTime + 24.66565f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 24.66565f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 24.66565f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1884155f));     
            // The run ends with a pair, 27.66954 and 27.91571; the second has the longer time
            // 0.629921.
            if (launchTime + 27.66954f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 27.66954f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 27.66954f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.1669922f));     
            if (launchTime + 27.91571f > Game.Music.Time)
             yield return LevelScript.Wait(launchTime + 27.91571f);    
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 27.91571f,staticboard, 
                (c,i,t,l,castc,casti)=> new Color(0.2509804f,0.4823529f,0.0627451f),
                (c,i,t,l,castc,casti)=> (float?)null,time: 0.629921f));
            // Returns once the 21st change is started, without waiting for it to finish.
            yield break;
        } 
        
    }
}
