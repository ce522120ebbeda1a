/*
 * Bullet patterns that run as Unity coroutines. Each builds a private Blackboard, copies its
 * caller's input into it under node_0.output_patterninput and then schedules actions against the
 * music clock. Before each step the code compares the target time with Game.Music.Time and yields
 * Wait only while that time is still ahead, so a pattern launched late fires its overdue steps at
 * once instead of shifting them later. Patterns 29 and 32 tint the background and spawn a ring of
 * bullets turned by a random angle. Pattern 30 spawns a fan from one randomly picked input
 * element. Pattern 31 replays 32 four times on a fixed timetable, passing down its own blackboard.
 */
namespace LevelParserV3 {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using UnityEngine;
	using InputFunc = System.Func<float, float, float, float, float, float, object>;
	using Random = UnityEngine.Random;
	public partial class Level_MomentOfTruth : LevelScript
	{
		/// <summary>
		/// Draws one random turn angle per call, then about 0.17 ms after the background change
		/// places a ring of bullets around the input.
		/// </summary>
		IEnumerator Pattern_29 (float launchTime, Blackboard outboard, InputFunc enemy_input)
		{
			// A fresh blackboard per call keeps keys such as node_1.output_value apart when
			// several runs overlap.
			Blackboard blackboard = new Blackboard ();
			
			SubscribeInput (outboard, blackboard, enemy_input, "node_0.output_patterninput");
			var enemy = blackboard.GetValue ("node_0.output_patterninput");
			// The subscription keeps the local copy in step when the outboard later changes the
			// input.
			blackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
                enemy = o;
            });
			// Both bounds go through blackboard.GetValue and are cast to float; Unity's float
			// Random.Range includes both ends, so the angle lies in 0 to 360.
			var angle = UnityEngine.Random.Range((float)(blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => 0f)), (float)(blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => 360f)));
			blackboard.SetValue("node_1.output_value", angle);
            // Skipping the wait once the music has passed launchTime lets a late start act
            // immediately.
            if (launchTime > Game.Music.Time)
                yield return Wait(launchTime);
            Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => new Color(0.1764706F, 0.11372549F, 0.0627451F), (float c, float i, float t, float l, float castc, float casti) => null, 0.0579834F));
            if (launchTime + 0.0001678464 > Game.Music.Time)
                yield return Wait(launchTime + 0.0001678464f);
            // The angle term spreads the ring evenly: with c = 4 and angle = 10, i = 0..3 gives
            // 10, 100, 190 and 280 degrees. The other angular term adds 180, so it points the
            // opposite way.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.0001678464f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => (object)d, (float c, float i, float t, float l, float castc, float casti) => 360F / c * i + (float)angle, (float c, float i, float t, float l, float castc, float casti) => 70F, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Smallest, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 360F / c * i + (float)angle + 180F, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 200F, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(1F, 0.45882353F, 0.05490196F), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_4.output_bullet(s)"));
		}
		
		/// <summary>
		/// Picks one element of the input and fires a green fan of Stretched bullets from it in
		/// BulletSpace.CasterToPlayer, tilted by a random angle.
		/// </summary>
		IEnumerator Pattern_30 (float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard blackboard = new Blackboard ();
			
			SubscribeInput (outboard, blackboard, enemies_input, "node_0.output_patterninput");
			var enemies = blackboard.GetValue ("node_0.output_patterninput");
			blackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
                enemies = o;
            });
			// Here the random tilt is drawn from -20 to 20 instead of a full turn.
			var angle = UnityEngine.Random.Range((float)(blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => -20f)), (float)(blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => 20f)));
			blackboard.SetValue("node_1.output_value", angle);
            if (launchTime > Game.Music.Time)
                yield return Wait(launchTime);
            // RandomElement must start first because the bullet step reads the element it writes
            // to node_2.output_elements; its count argument is 1.
            Player.StartCoroutine(RandomElement.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => 1f, "node_2.output_elements"));
            if (launchTime + 0.004177094 > Game.Music.Time)
                yield return Wait(launchTime + 0.004177094f);
            // Worked example with d = 2: the count is 2 * 5 * 3 = 30. The direction is 25 * (i %
            // 3) - 25 + angle, which cycles through -25, 0 and +25 degrees around the tilt. The
            // speed term adds 15 times toint(i, 3) to 200.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.004177094f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_2.output_elements", (float c, float i, float t, float l, float castc, float casti) => (object)(d * 5F * (d + 1F)), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Stretched, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => BulletSpace.CasterToPlayer, (float c, float i, float t, float l, float castc, float casti) => 50F / d * (i % (d + 1F)) - 25F + (float)angle, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 200F + 15F * toint(i, (d + 1F)), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(0F, 1F, 0F), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_3.output_bullet(s)"));
        }
		
		/// <summary>
		/// Runs four copies of Pattern_32, each with its own random ring angle, since every copy
		/// draws again.
		/// </summary>
		IEnumerator Pattern_31 (float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard blackboard = new Blackboard ();
			
			// The input is stored in this pattern's blackboard so the children can read it through
			// the key passed below.
			SubscribeInput (outboard, blackboard, enemies_input, "node_0.output_patterninput");
			var enemies = blackboard.GetValue ("node_0.output_patterninput");
			blackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
                enemies = o;
            });
            if (launchTime > Game.Music.Time)
                yield return Wait(launchTime);
            // Each child receives this blackboard as its outboard and a function returning the key
            // that holds the input.
            Player.StartCoroutine(Pattern_32 (launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput"));
            // Launch times are 0, 0.212, 0.453 and 0.681 seconds after launchTime, roughly 0.21 to
            // 0.24 seconds apart.
            if (launchTime + 0.2121734 > Game.Music.Time)
                yield return Wait(launchTime + 0.2121734f);
            Player.StartCoroutine(Pattern_32 (launchTime + 0.2121734f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput"));
            if (launchTime + 0.4531555 > Game.Music.Time)
                yield return Wait(launchTime + 0.4531555f);
            Player.StartCoroutine(Pattern_32 (launchTime + 0.4531555f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput"));
            if (launchTime + 0.6814269 > Game.Music.Time)
                yield return Wait(launchTime + 0.6814269f);
            Player.StartCoroutine(Pattern_32 (launchTime + 0.6814269f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput"));
		}
		
		/// <summary>
		/// Like Pattern_29, but with a lighter background tint, larger Medium bullets in yellow, a
		/// count of d + 1 and 250 in place of 200.
		/// </summary>
		IEnumerator Pattern_32 (float launchTime, Blackboard outboard, InputFunc enemies_input)
		{
			Blackboard blackboard = new Blackboard ();
			
			SubscribeInput (outboard, blackboard, enemies_input, "node_0.output_patterninput");
			var enemies = blackboard.GetValue ("node_0.output_patterninput");
			blackboard.SubscribeForChanges ("node_0.output_patterninput", (b, o) => {
                enemies = o;
            });
			// Every call, including each of the four from Pattern_31, draws an independent angle
			// in 0 to 360.
			var angle = UnityEngine.Random.Range((float)(blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => 0f)), (float)(blackboard.GetValue((float c, float i, float t, float l, float castc, float casti) => 360f)));
			blackboard.SetValue("node_1.output_value", angle);
            if (launchTime > Game.Music.Time)
                yield return Wait(launchTime);
            // The background change comes first; the bullets follow about 5.7 ms later.
            Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, (float c, float i, float t, float l, float castc, float casti) => new Color(0.14901961F, 0.14901961F, 0.0627451F), (float c, float i, float t, float l, float castc, float casti) => null, 0.1234283F));
            if (launchTime + 0.00567627 > Game.Music.Time)
                yield return Wait(launchTime + 0.00567627f);
            // With d = 3 the count is 4, so the ring holds four bullets 90 degrees apart from the
            // random angle. The second angular term is offset by 180 degrees.
            Player.StartCoroutine(CreateBulletPolar.Act(launchTime + 0.00567627f, blackboard, (float c, float i, float t, float l, float castc, float casti) => "node_0.output_patterninput", (float c, float i, float t, float l, float castc, float casti) => (object)(d + 1F), (float c, float i, float t, float l, float castc, float casti) => 360F / c * i + (float)angle, (float c, float i, float t, float l, float castc, float casti) => 70F, (float c, float i, float t, float l, float castc, float casti) => ParticleBulletType.Medium, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 360F / c * i + (float)angle + 180F, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => 250F, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => new Color(1F, 1F, 0F), (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, (float c, float i, float t, float l, float castc, float casti) => null, "node_4.output_bullet(s)"));
		}
	}
}
