/*
 * Schedules three boss-fight patterns against the music clock. Each coroutine builds its own
 * Blackboard. It then waits until Game.Music.Time reaches each absolute launch offset and hands
 * that step to Player.StartCoroutine, so a running step never holds up the ones after it.
 * Pattern_26 stores the scene's Boss enemy and alternates four TweenEnemy moves with launches of
 * Pattern_25, passing its blackboard down. Pattern_27 fires Pattern_28 in mirrored pairs at twelve
 * offsets. Pattern_28 binds its three inputs onto a fresh blackboard and spawns one bullet whose
 * horizontal start follows flipx.
 */
using LevelParserV3;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Random = UnityEngine.Random;

namespace LevelParserV3
{
	public partial class  Level_Porridge : LevelScript
	{
		/// <summary>
		/// Runs a four-step boss sequence. At offsets 0, 0.4313, 0.8546 and 1.2999 seconds after
		/// launchTime it starts a TweenEnemy on the boss, then a few milliseconds later starts
		/// Pattern_25. The fourth tween input goes 1.1875, 1.125, 1.0625, 1.125 across the steps,
		/// each with MoveType.Absolute and linear easing.
		/// </summary>
		IEnumerator  Pattern_26( float launchTime,Blackboard outboard)
		{
			// A local blackboard is shared by every tween and every Pattern_25 launched below. It
			// is created per call, so overlapping runs of Pattern_26 keep separate entries.
			var blackboard=new Blackboard();
			//Enemy var:boss
			var boss =  GameObject.Find("Boss").GetComponent<Enemy>();
			// The boss is stored under the same string that each tween's first input returns, and
			// this blackboard is passed alongside that key in every TweenEnemy.Act call.
			blackboard.SetValue("node_0.output_boss", boss);

			// Waits only while launchTime is still ahead of the music clock. If the coroutine
			// starts late, the first tween starts at once and later steps follow with shorter
			// waits or none.
			if (launchTime > Game.Music.Time)
				yield return Wait(launchTime); 
			// Each step passes its scheduled time, not Game.Music.Time, as the first argument, so
			// Act receives the nominal time even when this coroutine resumes late. Across the four
			// calls the trailing arguments differ in the node key (node_1, node_4, node_6, node_8)
			// and slightly in the float, 0.09474948496 in the second call and 0.09474944624
			// elsewhere.
			Player.StartCoroutine(TweenEnemy.Act(launchTime,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return "node_0.output_boss";})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return 1.1875f;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return MoveType.Absolute;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return iTween.EaseType.linear;})
				,"node_1.output_enemy(ies)",0.09474944624f
			));
			// Pattern_25 starts 0.0027 s after the first tween. Passing blackboard as its outboard
			// hands it the blackboard that holds the boss entry.
			if((launchTime+0.002731324385f) > Game.Music.Time)
				yield return Wait((launchTime+0.002731324385f)); 
			Player.StartCoroutine( Pattern_25((launchTime+0.002731324385f),blackboard ));

			if((launchTime+0.4313202021f) > Game.Music.Time)
				yield return Wait((launchTime+0.4313202021f)); 
			Player.StartCoroutine(TweenEnemy.Act(launchTime+0.4313202021f,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return "node_0.output_boss";})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return 1.125f;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return MoveType.Absolute;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return iTween.EaseType.linear;})
				,"node_4.output_enemy(ies)",0.09474948496f
			));
			// The gap to this step's tween is 0.4428177 - 0.4313202 = 0.0115 s, against 0.0027 s
			// in the first step, 0.0029 s in the third and 0.0061 s in the fourth.
			if((launchTime+0.4428177144f) > Game.Music.Time)
				yield return Wait((launchTime+0.4428177144f)); 
			Player.StartCoroutine( Pattern_25((launchTime+0.4428177144f),blackboard ));

			if((launchTime+0.8546485469f) > Game.Music.Time)
				yield return Wait((launchTime+0.8546485469f)); 
			// For the third tween the fourth input drops to 1.0625, the lowest of the four, and
			// the next step returns it to 1.125.
			Player.StartCoroutine(TweenEnemy.Act(launchTime+0.8546485469f,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return "node_0.output_boss";})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return 1.0625f;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return MoveType.Absolute;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return iTween.EaseType.linear;})
				,"node_6.output_enemy(ies)",0.09474944624f
			));
			if((launchTime+0.8575096726f) > Game.Music.Time)
				yield return Wait((launchTime+0.8575096726f)); 
			Player.StartCoroutine( Pattern_25((launchTime+0.8575096726f),blackboard ));

			if((launchTime+1.29994988f) > Game.Music.Time)
				yield return Wait((launchTime+1.29994988f)); 
			Player.StartCoroutine(TweenEnemy.Act(launchTime+1.29994988f,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return "node_0.output_boss";})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return 1.125f;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return MoveType.Absolute;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return iTween.EaseType.linear;})
				,"node_8.output_enemy(ies)",0.09474944624f
			));
			// This is the last step. The method returns right after starting Pattern_25, without
			// waiting for it or the tween, because both run as separate coroutines on Player.
			if((launchTime+1.306049334f) > Game.Music.Time)
				yield return Wait((launchTime+1.306049334f)); 
			Player.StartCoroutine( Pattern_25((launchTime+1.306049334f),blackboard ));

		}






		/// <summary>
		/// Fires 24 Pattern_28 launches as twelve pairs between launchTime and launchTime + 1.29 s.
		/// Both members of a pair share a time, flipvariants 3 and flipy 1, and differ only in
		/// flipx, 1 then -1.
		/// </summary>
		IEnumerator  Pattern_27( float launchTime,Blackboard outboard)
		{
			// A fresh blackboard is handed to all 24 Pattern_28 calls as their outboard.
			var blackboard=new Blackboard();
			if (launchTime > Game.Music.Time)
				yield return Wait(launchTime); 
			// With flipx 1, Pattern_28 places the bullet at x = -87. Its partner below, with flipx
			// -1, places it at +87, so each pair spawns symmetrically about x = 0.
			Player.StartCoroutine( Pattern_28(launchTime,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));
			// This repeats the time check above. If that wait brought the clock to launchTime, the
			// condition is false and the mirrored call starts in the same step without a second
			// wait.
			if (launchTime > Game.Music.Time)
				yield return Wait(launchTime); 
			Player.StartCoroutine( Pattern_28(launchTime,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			// Offsets between pairs are uneven, for example 0.1243 to 0.2160 is 0.0917 s. Turning
			// these blocks into a fixed-interval loop would therefore change the timing.
			if((launchTime+0.1243325248f) > Game.Music.Time)
				yield return Wait((launchTime+0.1243325248f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.1243325248f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.1243325248f) > Game.Music.Time)
				yield return Wait((launchTime+0.1243325248f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.1243325248f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.2160187912f) > Game.Music.Time)
				yield return Wait((launchTime+0.2160187912f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.2160187912f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.2160187912f) > Game.Music.Time)
				yield return Wait((launchTime+0.2160187912f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.2160187912f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.3164253831f) > Game.Music.Time)
				yield return Wait((launchTime+0.3164253831f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.3164253831f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.3164253831f) > Game.Music.Time)
				yield return Wait((launchTime+0.3164253831f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.3164253831f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.4473915100f) > Game.Music.Time)
				yield return Wait((launchTime+0.4473915100f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.4473915100f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.4473915100f) > Game.Music.Time)
				yield return Wait((launchTime+0.4473915100f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.4473915100f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.5216216934f) > Game.Music.Time)
				yield return Wait((launchTime+0.5216216934f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.5216216934f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.5216216934f) > Game.Music.Time)
				yield return Wait((launchTime+0.5216216934f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.5216216934f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.6351355073f) > Game.Music.Time)
				yield return Wait((launchTime+0.6351355073f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.6351355073f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.6351355073f) > Game.Music.Time)
				yield return Wait((launchTime+0.6351355073f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.6351355073f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.7530056097f) > Game.Music.Time)
				yield return Wait((launchTime+0.7530056097f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.7530056097f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.7530056097f) > Game.Music.Time)
				yield return Wait((launchTime+0.7530056097f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.7530056097f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+0.8708874590f) > Game.Music.Time)
				yield return Wait((launchTime+0.8708874590f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.8708874590f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+0.8708874590f) > Game.Music.Time)
				yield return Wait((launchTime+0.8708874590f)); 
			Player.StartCoroutine( Pattern_28((launchTime+0.8708874590f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			// The gap before this pair, 1.0673 - 0.8709 = 0.1965 s, is the longest in the
			// sequence. The others range from 0.0742 s to 0.1310 s.
			if((launchTime+1.067348939f) > Game.Music.Time)
				yield return Wait((launchTime+1.067348939f)); 
			Player.StartCoroutine( Pattern_28((launchTime+1.067348939f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+1.067348939f) > Game.Music.Time)
				yield return Wait((launchTime+1.067348939f)); 
			Player.StartCoroutine( Pattern_28((launchTime+1.067348939f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			if((launchTime+1.189590866f) > Game.Music.Time)
				yield return Wait((launchTime+1.189590866f)); 
			Player.StartCoroutine( Pattern_28((launchTime+1.189590866f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+1.189590866f) > Game.Music.Time)
				yield return Wait((launchTime+1.189590866f)); 
			Player.StartCoroutine( Pattern_28((launchTime+1.189590866f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));

			// This is the final pair, at 1.290 s. As in Pattern_26, the method ends after starting
			// it and does not wait for any bullet.
			if((launchTime+1.290009029f) > Game.Music.Time)
				yield return Wait((launchTime+1.290009029f)); 
			Player.StartCoroutine( Pattern_28((launchTime+1.290009029f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
			 ));

			if((launchTime+1.290009029f) > Game.Music.Time)
				yield return Wait((launchTime+1.290009029f)); 
			Player.StartCoroutine( Pattern_28((launchTime+1.290009029f),blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 3f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return 1f; })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return -1f; })
			 ));
		}









		/// <summary>
		/// Spawns one SquareLight bullet at launchTime. Each of the three InputFunc arguments is
		/// bound onto a new local blackboard under node_0, node_1 and node_2. Each is then read
		/// into a local and kept current by a change subscription, and flipx is the one that feeds
		/// into the bullet's inputs below.
		/// </summary>
		IEnumerator  Pattern_28( float launchTime,Blackboard outboard,InputFunc flipvariants_input
			,InputFunc flipy_input
			,InputFunc flipx_input

		)
		{
			// Each call gets its own blackboard, so the 24 concurrent calls from Pattern_27 each
			// keep their own flip values.
			var blackboard=new Blackboard();
			// SubscribeInput receives outboard, this blackboard, the input and the key. GetValue
			// follows it so the local starts from whatever that call left under the key.
			SubscribeInput(outboard,blackboard, flipvariants_input, "node_0.output_patterninput");
			var flipvariants= blackboard.GetValue("node_0.output_patterninput");
			// The bullet lambdas capture the local variable itself, not a copy. When the key
			// changes, the assignment in this callback is what they see on their next evaluation.
			blackboard.SubscribeForChanges("node_0.output_patterninput",(b,o)=>{ flipvariants= o; });


			SubscribeInput(outboard,blackboard, flipy_input, "node_1.output_patterninput");
			var flipy= blackboard.GetValue("node_1.output_patterninput");
			blackboard.SubscribeForChanges("node_1.output_patterninput",(b,o)=>{ flipy= o; });
			// Keep the same order for flipx: SubscribeInput, then GetValue, then
			// SubscribeForChanges. Reading before SubscribeInput would miss whatever that call
			// stores.
			SubscribeInput(outboard,blackboard, flipx_input, "node_2.output_patterninput");
			var flipx= blackboard.GetValue("node_2.output_patterninput");
			blackboard.SubscribeForChanges("node_2.output_patterninput",(b,o)=>{ flipx= o; });


			// The same late-start rule as the other patterns applies: there is no wait when
			// launchTime has already passed.
			if (launchTime > Game.Music.Time)
				yield return Wait(launchTime); 
			// The position input evaluates (float)flipx on every call, so flipx 1 gives (-87, 167)
			// and -1 gives (87, 167); Pattern_27 passes 1f and -1f. The vector built from two rndf
			// calls is also made inside its lambda, so each evaluation by CreateBulletCartesian
			// gets new values. Colour channels use float division, 243f / 255 ≈ 0.953, 213f / 255
			// ≈ 0.835 and 110f / 255 ≈ 0.431, which keeps them in Color's 0 to 1 range; with
			// integer literals on both sides each would be 0.
			Player.StartCoroutine(CreateBulletCartesian.Act(launchTime,blackboard
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return new Vector2( -87f * (float)flipx, 167f);})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return toint(d,3f); })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return ParticleBulletType.SquareLight;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => { return new Vector2( rndf(-100f, 100f),rndf(0f, 50f) ); })
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return new Vector2(0f, -100f);})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return new Color(243f / 255, 213f / 255, 110f / 255);})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return 0.8f;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,new InputFunc((float c, float i, float t, float l,float castc,float casti) => {return null;})
				,"node_4.output_bullet(s)"
			));

		}

	}
}
