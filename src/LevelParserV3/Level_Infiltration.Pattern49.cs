/*
 * Runs one bullet pattern as a coroutine timed by Game.Music.Time, with every action sharing one
 * local Blackboard. Two LongSharp bullets are created at launch and stored under node_1 and
 * node_2, and each one starts a chain. About every 0.6 s a CreateBulletPolar call reads a chain's
 * latest key and writes a new one. A few milliseconds later DestroyBullet is given the key just
 * read. Near 3.2 s the last key of each chain feeds a CreateBulletPolar of Smallest bullets, and
 * then those last keys are destroyed. Offsets must rise down the method, because the waits only
 * move forward.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ease = System.Func<float, float>;


namespace LevelParserV3
{
    public partial class Level_Infiltration : LevelScript
    {
        /// <summary>
        /// Runs the whole pattern once. launchTime is the Game.Music.Time value at which the first
        /// bullet is scheduled, and every later command is scheduled as launchTime plus a fixed
        /// offset in seconds. Each call builds its own Blackboard, so the node keys written by one
        /// run are stored apart from those of another run.
        /// </summary>
        IEnumerator Pattern_49(float launchTime, Blackboard outboard)
		{
			// Section parameters
			Blackboard blackboard = new Blackboard();
			// Boxed result of the parameter node. The velocity and speed delegates below capture
			// this local and cast it back with (float) each time they run, so it must hold a boxed
			// float by then or the unboxing cast throws InvalidCastException.
			object speed;
			#region Parameters

			{
				// Speed formula: 100 plus 30 times d. For example, d = 2 gives 100 + 60 = 160, and
				// d = 0 gives 100.
				InputFunc method = delegate
				{
					return 100f + 30f * d;
				};
                // The formula is passed to the blackboard as a delegate instead of being evaluated
                // here. Whatever GetValue returns becomes the single speed value that every later
                // command reads.
                speed = blackboard.GetValue(method);
				// Stores the speed under node_0.output_value in the same blackboard that every
				// command below receives, so it can be read there by that key as well as through
				// the captured local.
				blackboard.SetValue("node_0.output_value", speed);
			}
			#endregion

			#region Node commands
            // Every step follows this shape: wait only if the scheduled time is still ahead of the
            // music, then start the action with that scheduled time. If the music is already past
            // it, nothing is yielded, so a late start runs the overdue steps back to back, each
            // still given its nominal time.
            if (launchTime > Game.Music.Time)
            {
                // Offsets must keep rising down the method. A command whose offset is smaller than
                // an earlier one would find its time already passed and would start right after
                // that earlier wait.
                yield return Wait(launchTime);
            }
            // Starts the action as a separate coroutine on Player without waiting for it, so this
            // method moves straight on. The sixteen arguments are delegates rather than values, so
            // rndf and speed are read whenever the action calls them. The final string is the
            // blackboard key that this bullet is written under.
            Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, delegate
            {
                return new UnityEngine.Vector2(0f, 0f);
            }, delegate
            {
                // Returns 1 for both opening bullets, and every LongSharp hop below also returns 1
                // in its second position; only the final burst returns something else there.
                return 1f;
            }, delegate
            {
                // rndf(-300f, 300f) sits inside the delegate, so this bullet and the next each get
                // their own x value from their own call, while y stays at 200.
                return new UnityEngine.Vector2(rndf(-300f, 300f), 200f);
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                // CasterToPlayer is passed for both opening bullets and for every LongSharp hop;
                // the final burst passes null in the matching position.
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                // Points straight down the y axis at the computed speed. With d = 2 this gives (0,
                // -160).
                return new UnityEngine.Vector2(0f, -(float)speed);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                // The same three color components are used for every LongSharp bullet in this
                // pattern.
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                // Starts chain A. The CreateBulletPolar at offset 0.6060028 reads this key, and
                // the key is then passed to DestroyBullet at 0.6137848.
                return null;
            }, "node_1.output_bullet(s)"));
            // Second opening bullet, about 0.6 ms after the first. It has the same settings apart
            // from its own rndf x value, and it starts chain B under node_2.
            if (launchTime + 0.0006256111 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.0006256111f);
            }
            Player.StartCoroutine(CreateBulletCartesian.Act(launchTime + 0.0006256111f, blackboard, delegate
            {
                return new UnityEngine.Vector2(0f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return new UnityEngine.Vector2(rndf(-300f, 300f), 200f);
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Vector2(0f, -(float)speed);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_2.output_bullet(s)"));
            // First hop of chain B at about 0.403 s. From here on, each key is read by one
            // CreateBulletPolar and then passed to DestroyBullet shortly afterwards, here
            // 0.4186096 - 0.4031067 ≈ 0.0155 s later.
            if (launchTime + 0.4031067 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.4031067f);
            }
            // Unlike the Cartesian calls, the first delegate returns a blackboard key instead of a
            // Vector2, naming the node_2 group that this call works from. The result is written
            // under node_4.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.4031067f, blackboard, delegate
            {
                return "node_2.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                // This position returns 0 in every hop and rndf(0f, 360f) in the final burst. Two
                // positions later, the delegate returns the captured speed, so every hop reuses
                // the opening bullets' speed value.
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                // Returns 1 in every LongSharp hop; the final burst returns null in this position.
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_4.output_bullet(s)"));
            if (launchTime + 0.4186096 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.4186096f);
            }
            // Names node_2 about 15 ms after the create above read it, using
            // DestroyType.Immediate. Each destroy in this method comes after the create that reads
            // the same key, so keep that order when retiming a step.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.4186096f, blackboard, delegate
            {
                return "node_2.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain A's first hop at about 0.606 s: node_1 is read into node_6, and node_1 is
            // destroyed at 0.6137848. From here the two chains alternate, and each hop comes about
            // 0.58 to 0.62 s after the previous hop of the same chain.
            if (launchTime + 0.6060028 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.6060028f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.6060028f, blackboard, delegate
            {
                return "node_1.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_6.output_bullet(s)"));
            if (launchTime + 0.6137848 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.6137848f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.6137848f, blackboard, delegate
            {
                return "node_1.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain B continues from node_4 into node_8, and node_4 is destroyed 0.9939117 -
            // 0.9833221 ≈ 10.6 ms later.
            if (launchTime + 0.9833221 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.9833221f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.9833221f, blackboard, delegate
            {
                return "node_4.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_8.output_bullet(s)"));
            if (launchTime + 0.9939117 > Game.Music.Time)
            {
                yield return Wait(launchTime + 0.9939117f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.9939117f, blackboard, delegate
            {
                return "node_4.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain A continues from node_6 into node_10, and node_6 is destroyed about 7 ms later
            // at 1.196655.
            if (launchTime + 1.189407 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.189407f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.189407f, blackboard, delegate
            {
                return "node_6.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_10.output_bullet(s)"));
            if (launchTime + 1.196655 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.196655f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.196655f, blackboard, delegate
            {
                return "node_6.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain B continues from node_8 into node_12, and node_8 is destroyed about 10 ms
            // later at 1.614792.
            if (launchTime + 1.604797 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.604797f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.604797f, blackboard, delegate
            {
                return "node_8.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_12.output_bullet(s)"));
            if (launchTime + 1.614792 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.614792f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.614792f, blackboard, delegate
            {
                return "node_8.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain A continues from node_10 into node_14, and node_10 is destroyed about 8.6 ms
            // later at 1.809982.
            if (launchTime + 1.801346 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.801346f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.801346f, blackboard, delegate
            {
                return "node_10.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_14.output_bullet(s)"));
            if (launchTime + 1.809982 > Game.Music.Time)
            {
                yield return Wait(launchTime + 1.809982f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.809982f, blackboard, delegate
            {
                return "node_10.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain B continues from node_12 into node_16, and node_12 is destroyed about 7.6 ms
            // later at 2.205307.
            if (launchTime + 2.197677 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.197677f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.197677f, blackboard, delegate
            {
                return "node_12.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_16.output_bullet(s)"));
            if (launchTime + 2.205307 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.205307f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.205307f, blackboard, delegate
            {
                return "node_12.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain A continues from node_14 into node_18, and node_14 is destroyed about 5.6 ms
            // later at 2.390381.
            if (launchTime + 2.384796 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.384796f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.384796f, blackboard, delegate
            {
                return "node_14.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_18.output_bullet(s)"));
            if (launchTime + 2.390381 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.390381f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.390381f, blackboard, delegate
            {
                return "node_14.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain B continues from node_16 into node_20, which is the key its final burst reads.
            if (launchTime + 2.784332 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.784332f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.784332f, blackboard, delegate
            {
                return "node_16.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_20.output_bullet(s)"));
            if (launchTime + 2.790817 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.790817f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.790817f, blackboard, delegate
            {
                return "node_16.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Chain A continues from node_18 into node_22, which is the key its final burst reads.
            // node_18 is destroyed about 4.5 ms later at 3.001175.
            if (launchTime + 2.996704 > Game.Music.Time)
            {
                yield return Wait(launchTime + 2.996704f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.996704f, blackboard, delegate
            {
                return "node_18.output_bullet(s)";
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.LongSharp;
            }, delegate
            {
                return null;
            }, delegate
            {
                return BulletSpace.CasterToPlayer;
            }, delegate
            {
                return 0f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return (float)speed;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0.22745098f, 0f);
            }, delegate
            {
                return 1f;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_22.output_bullet(s)"));
            if (launchTime + 3.001175 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.001175f);
            }
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 3.001175f, blackboard, delegate
            {
                return "node_18.output_bullet(s)";
            }, delegate
            {
                return DestroyType.Immediate;
            }));
            // Final step of chain B, only about 0.41 s after its previous hop instead of about 0.6
            // s. node_20 feeds a differently configured CreateBulletPolar whose result goes to
            // node_24, a key that no later command in this method reads or destroys.
            if (launchTime + 3.189956 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.189956f);
            }
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 3.189956f, blackboard, delegate
            {
                return "node_20.output_bullet(s)";
            }, delegate
            {
                // Returns 3 times d, where every hop returned 1. For d = 2 that gives 6.
                return 3f * d;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                // Smallest particle type. The BulletSpace position two delegates below returns
                // null, unlike all the earlier calls.
                return ParticleBulletType.Smallest;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                // Calls rndf(0f, 360f) here and rndf(100f, 200f) in the speed position, each time
                // its delegate runs. This step therefore does not use the captured speed.
                return rndf(0f, 360f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return rndf(100f, 200f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                // A second color, used only by the two final bursts.
                return new UnityEngine.Color(1f, 0f, 0.53333336f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_24.output_bullet(s)"));
            if (launchTime + 3.19313 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.19313f);
            }
            // The same burst for chain A, reading node_22 into node_25, about 3.2 ms after the
            // chain B burst (3.19313 - 3.189956 ≈ 0.0032 s).
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 3.19313f, blackboard, delegate
            {
                return "node_22.output_bullet(s)";
            }, delegate
            {
                return 3f * d;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return ParticleBulletType.Smallest;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return rndf(0f, 360f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return rndf(100f, 200f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return new UnityEngine.Color(1f, 0f, 0.53333336f);
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, delegate
            {
                return null;
            }, "node_25.output_bullet(s)"));
            if (launchTime + 3.201645 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.201645f);
            }
            // Passes node_20 to DestroyBullet about 11.7 ms after it was read (3.201645 -
            // 3.189956). Unlike the earlier destroys, the second delegate returns null instead of
            // DestroyType.Immediate.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 3.201645f, blackboard, delegate
            {
                return "node_20.output_bullet(s)";
            }, delegate
            {
                return null;
            }));
            if (launchTime + 3.205734 > Game.Music.Time)
            {
                yield return Wait(launchTime + 3.205734f);
            }
            // Last command: node_22 goes to DestroyBullet about 12.6 ms after the chain A burst
            // read it, again with null as the second delegate.
            Player.StartCoroutine(DestroyBullet.Act(launchTime + 3.205734f, blackboard, delegate
            {
                return "node_22.output_bullet(s)";
            }, delegate
            {
                return null;
            }));
			#endregion

			// Ends this coroutine once the last action has been started. The actions already
			// started on Player keep running on their own.
			yield break;
		}
    }
}
