namespace LevelParserV3
{
    public partial class Level_Dash : LevelScript
    {
        /// <summary>
        /// All timings here are absolute song times computed as launchTime plus an offset, not
        /// delays from the moment this runs. If this starts late, any step whose time has already
        /// passed fires immediately and the rest stay on the song's schedule.
        /// </summary>
        private System.Collections.IEnumerator Pattern_29(float launchTime, Blackboard outboard)
        {
            //Create blackboard for this pattern execution.
            Blackboard blackboard = new Blackboard();
            
            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime > Game.Music.Time)
            {
                // Each child gets launchTime, not the current music time. Its own waits are
                // measured from the same reference, so lateness does not pile up along the chain.
                yield return Wait(launchTime); 
            }
            // The two calls at each offset differ only in the last input, flipx (1 then -1), so
            // every volley is fired as a mirrored pair.
            Player.StartCoroutine(Pattern_30(launchTime, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime > Game.Music.Time)
            {
                // Launch time has already been reached by this point, so this check is normally
                // false and the mirrored call starts in the same frame.
                yield return Wait(launchTime); 
            }
            Player.StartCoroutine(Pattern_30(launchTime, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.565307 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.565307f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 1.565307f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.565307 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.565307f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 1.565307f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 3.144211 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.144211f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 3.144211f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 3.144211 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.144211f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 3.144211f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 4.71112 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.71112f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 4.71112f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 4.71112 > Game.Music.Time)
            {
                yield return Wait(launchTime + 4.71112f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 4.71112f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 6.284012 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.284012f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 6.284012f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 6.284012 > Game.Music.Time)
            {
                yield return Wait(launchTime + 6.284012f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 6.284012f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 7.850937 > Game.Music.Time)
            {
                yield return Wait(launchTime + 7.850937f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 7.850937f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 7.850937 > Game.Music.Time)
            {
                yield return Wait(launchTime + 7.850937f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 7.850937f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 9.405762 > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.405762f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 9.405762f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 9.405762 > Game.Music.Time)
            {
                yield return Wait(launchTime + 9.405762f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 9.405762f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 10.97262 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.97262f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 10.97262f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return 1f;}));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 10.97262 > Game.Music.Time)
            {
                yield return Wait(launchTime + 10.97262f); 
            }
            Player.StartCoroutine(Pattern_30(launchTime + 10.97262f, blackboard, delegate {return 3f;}, delegate {return 1f;}, delegate {return -1f;}));

            // Every child was started with Player.StartCoroutine, so ending here does not stop any
            // of them. They all run on their own schedules.
            yield break;
        }

        /// <summary>
        /// Runs one mirrored volley. flipx mirrors it left or right. With flipx = 1 the source
        /// bullets start at (160, 160) aiming -45 degrees; with flipx = -1 they start at (-160,
        /// 160) aiming -135 degrees. flipvariants and flipy are read in here but no bullet below
        /// uses them.
        /// </summary>
        private System.Collections.IEnumerator Pattern_30(float launchTime, Blackboard outboard, InputFunc flipvariants_input, InputFunc flipy_input, InputFunc flipx_input)
        {
            //Create blackboard for this pattern execution.
            Blackboard blackboard = new Blackboard();
            
            //Every time an input value is set, create a variable for it in the blackboard.
            SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput");
            // The value is read once here, and the subscription below keeps the local copy current
            // whenever the input changes later.
            object flipvariants = blackboard.GetValue("node_0.output_patterninput");
            blackboard.SubscribeForChanges("node_0.output_patterninput",
                delegate (Blackboard b, object o)
                { 
                    flipvariants = o;
                });
            SubscribeInput(outboard, blackboard, flipy_input, "node_1.output_patterninput");
            object flipy = blackboard.GetValue("node_1.output_patterninput");
            blackboard.SubscribeForChanges("node_1.output_patterninput",
                delegate (Blackboard b, object o)
                { 
                    flipy = o;
                });
            SubscribeInput(outboard, blackboard, flipx_input, "node_2.output_patterninput");
            object flipx = blackboard.GetValue("node_2.output_patterninput");
            blackboard.SubscribeForChanges("node_2.output_patterninput",
                delegate (Blackboard b, object o)
                { 
                    flipx = o;
                });

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime > Game.Music.Time)
            {
                // The first Medium bullet is a carrier. It exists only to be burst at 0.3927 s and
                // then destroyed.
                yield return Wait(launchTime); 
            }
            // The closures read flipx each time they run, not once at launch. The (float) cast
            // unboxes the object, so the input must yield a boxed float, as the 1f and -1f in
            // Pattern_29 do.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime, blackboard, delegate {return new UnityEngine.Vector2((160f * (float)flipx), 160f);}, delegate {return 1f;}, delegate {return null;}, delegate {return null;}, delegate {return ParticleBulletType.Medium;}, delegate {return null;}, delegate {return BulletSpace.Absolute;}, delegate {return (-90f + (45f * (float)flipx));}, delegate {return null;}, delegate {return 200f;}, delegate {return null;}, delegate {return null;}, delegate {return new UnityEngine.Color(1f, 0f, 0f);}, delegate {return null;}, delegate {return null;}, delegate {return null;}, delegate {return null;}, "node_3.output_bullet(s)")); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.3926697 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.3926697f); 
            }
            // The burst spawns from node_3's bullets, so it must run before node_3 is destroyed
            // 0.0042 s later. If that order were swapped, the burst would find no source bullet.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.3926697f, blackboard, delegate {return "node_3.output_bullet(s)";}, delegate {return (d * 3f);}, delegate {return null;}, delegate {return null;}, delegate {return ParticleBulletType.Plasma;}, delegate {return null;}, delegate {return null;}, delegate {return rndf(0f, 360f);}, delegate {return null;}, delegate {return rndf(100f, 200f);}, delegate {return null;}, delegate {return null;}, delegate {return new UnityEngine.Color(1f, 0f, 0f);}, delegate {return null;}, delegate {return null;}, delegate {return null;}, delegate {return null;}, "node_5.output_bullet(s)")); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.3957977 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.3957977f); 
            }
            // The first colour given is a dark red, applied over 0.2003479 s just after the burst.
            // The second colour is left null.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.3957977f, blackboard, delegate {return new UnityEngine.Color(0.23529412f, 0.09019608f, 0.09803922f);}, delegate {return null;}, 0.2003479f)); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.3968964 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.3968964f); 
            }
            // The parent is removed immediately once its burst exists. Only the scattered plasma
            // bullets keep flying from here on.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.3968964f, blackboard, delegate {return "node_3.output_bullet(s)";}, delegate {return DestroyType.Immediate;})); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.5919647 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.5919647f); 
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.5919647f, blackboard, delegate {return new UnityEngine.Vector2((160f * (float)flipx), 160f);}, delegate {return 1f;}, delegate {return null;}, delegate {return null;}, delegate {return ParticleBulletType.Medium;}, delegate {return null;}, delegate {return BulletSpace.Absolute;}, delegate {return (-90f + (45f * (float)flipx));}, delegate {return null;}, delegate {return 200f;}, delegate {return null;}, delegate {return null;}, delegate {return new UnityEngine.Color(1f, 0f, 0f);}, delegate {return null;}, delegate {return null;}, delegate {return null;}, delegate {return null;}, "node_8.output_bullet(s)")); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.9833832 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.9833832f); 
            }
            // This uses 40 degrees, not 45, so this shot is slightly steeper. With flipx = 1 the
            // angle is -50 degrees; with flipx = -1 it is -130 degrees.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.9833832f, blackboard, delegate {return new UnityEngine.Vector2((160f * (float)flipx), 160f);}, delegate {return 1f;}, delegate {return null;}, delegate {return null;}, delegate {return ParticleBulletType.Medium;}, delegate {return null;}, delegate {return BulletSpace.Absolute;}, delegate {return (-90f + (40f * (float)flipx));}, delegate {return null;}, delegate {return 200f;}, delegate {return null;}, delegate {return null;}, delegate {return new UnityEngine.Color(1f, 0f, 0f);}, delegate {return null;}, delegate {return null;}, delegate {return null;}, delegate {return null;}, "node_9.output_bullet(s)")); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.174896 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.174896f); 
            }
            // node_8 and node_9 burst about 0.19 s apart (at 1.1749 s) even though they were fired
            // 0.39 s apart. node_8 therefore travels longer before bursting.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.174896f, blackboard, delegate {return "node_8.output_bullet(s)";}, delegate {return (d * 3f);}, delegate {return null;}, delegate {return null;}, delegate {return ParticleBulletType.Plasma;}, delegate {return null;}, delegate {return null;}, delegate {return rndf(0f, 360f);}, delegate {return null;}, delegate {return rndf(100f, 200f);}, delegate {return null;}, delegate {return null;}, delegate {return new UnityEngine.Color(1f, 0f, 0f);}, delegate {return null;}, delegate {return null;}, delegate {return null;}, delegate {return null;}, "node_10.output_bullet(s)")); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.174911 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.174911f); 
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.174911f, blackboard, delegate {return "node_9.output_bullet(s)";}, delegate {return (d * 3f);}, delegate {return null;}, delegate {return null;}, delegate {return ParticleBulletType.Plasma;}, delegate {return null;}, delegate {return null;}, delegate {return rndf(0f, 360f);}, delegate {return null;}, delegate {return rndf(100f, 200f);}, delegate {return null;}, delegate {return null;}, delegate {return new UnityEngine.Color(1f, 0f, 0f);}, delegate {return null;}, delegate {return null;}, delegate {return null;}, delegate {return null;}, "node_11.output_bullet(s)")); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.184921 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.184921f); 
            }
            // The second tint uses slightly different red values from the first, with the same
            // 0.2003479 s duration.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.184921f, blackboard, delegate {return new UnityEngine.Color(0.23529412f, 0.07450981f, 0.08235294f);}, delegate {return null;}, 0.2003479f)); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.186859 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.186859f); 
            }
            // The burst from node_9 is scheduled at 1.174911 s, just before this destroy at
            // 1.186859 s. It needs its source bullet to still exist when it runs.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.186859f, blackboard, delegate {return "node_9.output_bullet(s)";}, delegate {return DestroyType.Immediate;})); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 1.187607 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.187607f); 
            }
            // node_8 is destroyed after node_9. Both bursts were already scheduled earlier, so the
            // order between these two destroys is not load-bearing.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.187607f, blackboard, delegate {return "node_8.output_bullet(s)";}, delegate {return DestroyType.Immediate;})); 

            yield break;
        }

        private System.Collections.IEnumerator Pattern_31(float launchTime, Blackboard outboard)
        {
            //Create blackboard for this pattern execution.
            Blackboard blackboard = new Blackboard();
            
            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime > Game.Music.Time)
            {
                yield return Wait(launchTime); 
            }
            // Pattern_32 starts at exactly launchTime. The background change below is offset by
            // 0.0022 s so that it runs after this launch.
            Player.StartCoroutine(Pattern_32(launchTime, blackboard));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.002197206 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.002197206f); 
            }
            // Here the first colour is null and the second is a blue, applied over 0.8767395 s.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.002197206f, blackboard, delegate {return null;}, delegate {return new UnityEngine.Color(0.05490196f, 0.15686275f, 0.24313726f);}, 0.8767395f)); 

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.7825469 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.7825469f); 
            }
            // Pattern_34 begins at 0.7825 s, before the blue transition above has finished at
            // about 0.879 s.
            Player.StartCoroutine(Pattern_34(launchTime + 0.7825469f, blackboard));

            //If this is a new pattern launch, wait for the appropriate delay, and launch if necessary.
            if (launchTime + 0.8901367 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.8901367f); 
            }
            // This passes no colour in either slot, with a short 0.0547 s duration. It starts just
            // after the blue transition's end time.
            Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.8901367f, blackboard, delegate {return null;}, delegate {return null;}, 0.05474854f)); 

            yield break;
        }
    }
}
