/*
 * Runs a chain of bullet actions timed against Music.Time. One bullet is created at y 200 with a
 * random x and moves straight down. At seven later times a new bullet is created from the bullet
 * under the current blackboard key and stored under a fresh key, and the old bullet is destroyed a
 * few milliseconds later. At the last step the newest bullet is replaced by small red bullets with
 * random angles and speeds. Every action is started as its own coroutine on Player, and all share
 * one local blackboard through string keys, so each key must be written by a create before a later
 * step reads it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LevelParserV3;
using static Game;

namespace LevelParserV3
{
	public partial class Level_Infiltration : LevelScript
	{
		private IEnumerator Pattern_48(float launchTime, Blackboard outboard)
		{
			// A new blackboard is made on each call, so two runs of this pattern started close
			// together keep separate node keys.
			var blackboard = new Blackboard();
			// speed is read once into this local, and every lambda below captures this same local;
			// with d at 2 it is 100 + 30 × 2 = 160.
			var speed = blackboard.GetValue((p1, p2, p3, p4, p5, p6) => 100f + 30f * d);
			// Publishes speed on the blackboard under the node_0 key.
			blackboard.SetValue("node_0.output_value", speed);
			// Each step waits only if its scheduled time is still ahead. If the coroutine starts
			// late, overdue steps run back to back in the same frame without yielding. Each Act is
			// still given its scheduled time rather than Music.Time.
			if(launchTime > Music.Time) yield return Wait(launchTime);
			// The first bullet is a LongSharp bullet with x drawn from rndf(-300, 300), y at 200
			// and velocity (0, -speed), which is (0, -160) for the speed of 160 above. Its colour
			// is 193, 42, 0 out of 255. Its handle is stored under node_2.output_bullet(s), the
			// key the next create reads.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime, blackboard, (p1, p2, p3, p4, p5, p6) => new Vector2(0, 0), (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => new Vector2(rndf(-300, 300), 200), (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Vector2(0, -(float)speed), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_2.output_bullet(s)"));
			if (launchTime + 0.6030274f > Music.Time) yield return Wait(launchTime + 0.6030274f);
			// Passes the node_2 key as the first argument and makes a LongSharp bullet at angle 0
			// moving at speed, stored under node_3. This happens 0.6030274 s after launch, so the
			// first bullet travels that long before it is replaced.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.6030274f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_2.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_3.output_bullet(s)"));
			if (launchTime + 0.6127625f > Music.Time) yield return Wait(launchTime + 0.6127625f);
			// Destroys the node_2 bullets 0.6127625 − 0.6030274 ≈ 0.0097 s after the create that
			// read that key. Keeping the destroy after that create means the key still names the
			// existing bullet when the create runs.
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 0.6127625f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_2.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 1.201248f > Music.Time) yield return Wait(launchTime + 1.201248f);
			// The same create-then-destroy pair repeats as the keys advance through node_3,
			// node_5, node_7, node_9, node_11, node_13 and node_15. Each create writes the key
			// that the next create reads, and the destroy that follows removes the key that the
			// create just read. The gaps between creates range from about 0.19 s (2.365845 −
			// 2.175034) to about 0.6 s (1.201248 − 0.6030274).
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.201248f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_3.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_5.output_bullet(s)"));
			if (launchTime + 1.207733f > Music.Time) yield return Wait(launchTime + 1.207733f);
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.207733f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_3.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 1.772675f > Music.Time) yield return Wait(launchTime + 1.772675f);
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 1.772675f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_5.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_7.output_bullet(s)"));
			if (launchTime + 1.786057f > Music.Time) yield return Wait(launchTime + 1.786057f);
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 1.786057f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_5.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 2.175034f > Music.Time) yield return Wait(launchTime + 2.175034f);
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.175034f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_7.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_9.output_bullet(s)"));
			if (launchTime + 2.185181f > Music.Time) yield return Wait(launchTime + 2.185181f);
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.185181f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_7.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 2.365845f > Music.Time) yield return Wait(launchTime + 2.365845f);
			// Of the create-to-destroy gaps, this is one of the longer ones at 2.379105 − 2.365845
			// ≈ 0.013 s; the shortest is about 0.006 s, further down.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.365845f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_9.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_11.output_bullet(s)"));
			if (launchTime + 2.379105f > Music.Time) yield return Wait(launchTime + 2.379105f);
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.379105f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_9.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 2.756317f > Music.Time) yield return Wait(launchTime + 2.756317f);
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.756317f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_11.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_13.output_bullet(s)"));
			if (launchTime + 2.783112f > Music.Time) yield return Wait(launchTime + 2.783112f);
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.783112f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_11.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 2.973923f > Music.Time) yield return Wait(launchTime + 2.973923f);
			// This is the last LongSharp link in the chain. It is stored under node_15, which the
			// final burst reads.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 2.973923f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_13.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 1f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.LongSharp, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => BulletSpace.CasterToPlayer, (p1, p2, p3, p4, p5, p6) => 0f, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => speed, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(193/255f,42/255f,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_15.output_bullet(s)"));
			if (launchTime + 2.979737f > Music.Time) yield return Wait(launchTime + 2.979737f);
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 2.979737f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_13.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => DestroyType.Immediate));
			if (launchTime + 3.177185f > Music.Time) yield return Wait(launchTime + 3.177185f);
			// The final create switches to Smallest bullets in pure red. Its second argument, 1f
			// in every earlier create, is 3f * d here. The angle comes from rndf(0, 360) and the
			// speed from rndf(100, 200) instead of 0 and speed. The space argument is null rather
			// than BulletSpace.CasterToPlayer. The results go under node_17, which no later step
			// here reads.
			Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 3.177185f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_15.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => 3f * d, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => ParticleBulletType.Smallest, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => rndf(0, 360), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => rndf(100, 200), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => new Color(255/255f,0,0), (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, (p1, p2, p3, p4, p5, p6) => null, "node_17.output_bullet(s)"));
			if (launchTime + 3.184677f > Music.Time) yield return Wait(launchTime + 3.184677f);
			// Removes the last LongSharp bullet about 0.0075 s after the burst is created. It
			// passes null as the destroy type where every earlier destroy passes
			// DestroyType.Immediate.
			Player.StartCoroutine(DestroyBullet.Act(launchTime + 3.184677f, blackboard, (p1, p2, p3, p4, p5, p6) => "node_15.output_bullet(s)", (p1, p2, p3, p4, p5, p6) => null));
			// The coroutine ends once its last action is started. Every Act was started on Player,
			// so those coroutines keep running after this method ends.
			yield break;
		}
	}
}
