namespace LevelParserV3
{
	using System.Collections.Generic;
	using System.Collections;
	using UnityEngine;
	
	// Node definitions:
	// NONE
	
	// This level is defined by the following coroutines:
	public partial class Level_Infiltration : LevelScript
	{
		// pattern with ID 30, containing ...	
		// - CreateBulletPolar (6 entries)
		
		IEnumerator Pattern_30(float launchTime, Blackboard outboard, InputFunc enemies_input)
			// enemies_input = "node_0.output_patterninput";
		{
			// The local blackboard. Data inside can be accessed
			// via symbolic names of the form: node_ID.{input,output}_name
			Blackboard localBlackboard = new Blackboard();
			
			// Subscribe for input changes
			SubscribeInput(
				/* source blackboard: */ outboard,
				/* target blackboard: */ localBlackboard,
				/* input function:    */ enemies_input,
				/* symbolic name:     */ "node_0.output_patterninput");
			
			// Initialize local copies of the inputs:
			object enemies = localBlackboard.GetValue("node_0.output_patterninput");
			
			// Setup "OnChange" subscriptions for all inputs:
			
			localBlackboard.SubscribeForChanges("node_0.output_patterninput", (Blackboard b, object o) =>
			{
				// Keeps the local copy in step with the latest value pushed through the
				// subscription. The caster lambdas below look up the symbol by name when they run,
				// not through this variable.
				enemies = o;
			});
			
			// Ensure that the parent blackboard pattern is up to
			// date before the pattern starts
			if ((launchTime - Game.Music.Time) > 0)
			{
				// The pattern waits only while its launch time is still ahead of the music clock.
				// If the music is already past launchTime, for example after a seek or a late
				// start, there is no yield and the first entry fires in the same frame. The later
				// entries then run back to back until one of their own targets lies in the future
				// again.
				yield return Wait(launchTime);
			}	
			
			// Every entry in this pattern uses the pattern's input symbol as its caster, so all
			// six volleys come from whatever object is bound to it on the local blackboard at that
			// moment. Each entry writes to its own output name, node_2 through node_7, so no
			// volley overwrites another's record. Nothing in this pattern reads those records
			// back.
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.Absolute; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)-90; },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return (float)300; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_2.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.09021759 - Game.Music.Time) > 0)
			{
				// Each wait target is launchTime plus an offset, and every offset is measured from
				// launchTime, not from the previous entry. The offsets must therefore rise from
				// entry to entry. If an entry's target were earlier than the one before it, its
				// guard would already be false and it would fire late, right behind its
				// predecessor. The guard compares a double sum while Wait gets the float version.
				// The two can differ by a rounding step, which at worst means one more very short
				// wait.
				yield return Wait(launchTime + 0.09021759f);
			}	
			// From the second volley on, speed_end is 400 instead of the first volley's 300. The
			// first volley is therefore slower than the five that follow.
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime + 0.09021759f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.Absolute; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)-90; },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return (float)400; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_3.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.186348 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.186348f);
			}	
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime + 0.186348f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.Absolute; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)-90; },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return (float)400; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_4.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.5871655 - Game.Music.Time) > 0)
			{
				// This step leaves a gap of about 0.40 seconds after the previous volley
				// (0.5871655 - 0.186348). The other steps in this pattern are about 0.09 to 0.10
				// seconds apart, so the volleys fall into a group of three and a group of three.
				yield return Wait(launchTime + 0.5871655f);
			}	
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime + 0.5871655f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.Absolute; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)-90; },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return (float)400; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_5.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.6853865 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.6853865f);
			}	
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime + 0.6853865f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.Absolute; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)-90; },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return (float)400; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_6.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.7855985 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.7855985f);
			}	
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime + 0.7855985f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_patterninput"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.Absolute; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)-90; },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return (float)400; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_7.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
		}
	
		
		// pattern with ID 31, containing ...	
		// - Pattern_32 (23 entries)
		
		IEnumerator Pattern_31(float launchTime, Blackboard outboard)
		{
			// The local blackboard. Data inside can be accessed
			// via symbolic names of the form: node_ID.{input,output}_name
			Blackboard localBlackboard = new Blackboard();
			// Ensure that the parent blackboard pattern is up to
			// date before the pattern starts
			if ((launchTime - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime);
			}	
			// Each Pattern_32 gets this pattern's local blackboard as its outboard, but Pattern_32
			// builds its own blackboard and never reads the one it is given. The 23 launches
			// therefore share no bullet names, and a later launch cannot destroy an earlier
			// launch's bullets.
			Player.StartCoroutine(
				Pattern_32(launchTime, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.6119995 - Game.Music.Time) > 0)
			{
				// The launches are about 0.6 seconds apart, for example 0.6119995 - 0 and 1.211456
				// - 0.6119995 ≈ 0.599. At a few points there is an extra launch only about 0.2
				// seconds after the previous one, for example 3.205062 - 3.003967 ≈ 0.201. Keep
				// the offsets in ascending order, for the reason given with the waits in
				// Pattern_30.
				yield return Wait(launchTime + 0.6119995f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 0.6119995f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 1.211456 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 1.211456f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 1.211456f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 1.814819 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 1.814819f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 1.814819f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 2.414276 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 2.414276f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 2.414276f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 3.003967 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 3.003967f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 3.003967f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 3.205062 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 3.205062f);
			}	
			// This is an extra launch about 0.2 seconds after the previous one. The same short gap
			// appears near 6.4 and 9.6, so the regular 0.6-second spacing gets a quick double hit
			// every few beats.
			Player.StartCoroutine(
				Pattern_32(launchTime + 3.205062f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 3.806457 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 3.806457f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 3.806457f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 4.403961 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 4.403961f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 4.403961f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 4.997619 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 4.997619f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 4.997619f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 5.595108 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 5.595108f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 5.595108f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 6.20433 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 6.20433f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 6.20433f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 6.40155 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 6.40155f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 6.40155f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 7.00882 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 7.00882f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 7.00882f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 7.612183 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 7.612183f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 7.612183f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 8.205765 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 8.205765f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 8.205765f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 8.809114 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 8.809114f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 8.809114f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 9.410553 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 9.410553f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 9.410553f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 9.603851 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 9.603851f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 9.603851f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 10.20721 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 10.20721f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 10.20721f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 10.81253 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 10.81253f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 10.81253f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 11.40023 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 11.40023f);
			}	
			Player.StartCoroutine(
				Pattern_32(launchTime + 11.40023f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 12.00555 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 12.00555f);
			}	
			// This is the last of the 23 launches. Each Pattern_32 finishes its own steps about
			// 0.1 seconds after it starts, so the whole sequence settles about 12.1 seconds after
			// launchTime.
			Player.StartCoroutine(
				Pattern_32(launchTime + 12.00555f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
		}
	
		
		// pattern with ID 32, containing ...	
		// - CreateBulletCartesian (1 entries)
		// - BackgroundColor (1 entries)
		// - CreateBulletPolar (1 entries)
		// - DestroyBullet (1 entries)
		
		IEnumerator Pattern_32(float launchTime, Blackboard outboard)
		{
			// The local blackboard. Data inside can be accessed
			// via symbolic names of the form: node_ID.{input,output}_name
			Blackboard localBlackboard = new Blackboard();
			// Ensure that the parent blackboard pattern is up to
			// date before the pattern starts
			if ((launchTime - Game.Music.Time) > 0)
			{
				// The steps here must keep this order. The center bullet node_0 is created first,
				// then the ring uses it as caster, and only after that is node_0 faded out. If the
				// destroy step ran before the ring step, the ring would have no caster bullet to
				// spawn from.
				yield return Wait(launchTime);
			}	
			// A single center bullet starts at (0, 0) with a random velocity. x is picked between
			// -300 and 300 and y between 0 and 220, so its vertical component is never negative.
			// Each launch of this pattern draws new random values.
			Player.StartCoroutine(
				CreateBulletCartesian.Act(launchTime, localBlackboard,
					/* position */ (c, i, t, l, castc, casti) => { return (Vector2)new Vector2(0, 0); },
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* velocity */ (c, i, t, l, castc, casti) => { return (Vector2)new Vector2(rndf(-300, 300), rndf(0, 220)); },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Medium; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* xspeed */ (c, i, t, l, castc, casti) => { return null; },
					/* yspeed */ (c, i, t, l, castc, casti) => { return null; },
					/* t_start */ (c, i, t, l, castc, casti) => { return null; },
					/* t_end */ (c, i, t, l, castc, casti) => { return null; },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 0, 1); },
					/* source_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_color */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_velocity */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_0.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.008361818 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.008361818f);
			}	
			// The background flash starts about 8 ms after the center bullet and lasts 0.05410767
			// seconds. It is over well before the center bullet is destroyed at about 0.099
			// seconds.
			Player.StartCoroutine(
				BackgroundColor.Act(launchTime + 0.008361818f, localBlackboard,
					/* color */ (c, i, t, l, castc, casti) => { return (Color)new Color(0.16078432f, 0.16470589f, 0.25882354f); },
					/* colors */ (c, i, t, l, castc, casti) => { return null; },
					/* duration */ 0.05410767f));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.008499146 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.008499146f);
			}	
			// This ring is cast from the center bullet node_0, so the center bullet must already
			// exist when this runs. It does, because it was created about 8.5 ms earlier. The
			// count is 2 + d, so d directly sets how many bullets the ring has.
			Player.StartCoroutine(
				CreateBulletPolar.Act(launchTime + 0.008499146f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_bullet(s)"; },
					/* count */ (c, i, t, l, castc, casti) => { return (float)(2 + d); },
					/* position */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Stretched; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return (BulletSpace)BulletSpace.CasterToPlayer; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)(360 / c * i); },
					/* speed_start */ (c, i, t, l, castc, casti) => { return null; },
					/* speed_end */ (c, i, t, l, castc, casti) => { return null; },
					/* t_start */ (c, i, t, l, castc, casti) => { return (float)50; },
					/* t_end */ (c, i, t, l, castc, casti) => { return (float)(150 + rndf(0, 100)); },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(0, 1, 1); },
					/* source_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_t */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* destination_speed */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_2.output_bullet(s)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.09889221 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.09889221f);
			}	
			// The fade removes only the center bullet named node_0. The ring stored as node_2 is a
			// separate output and is not named here. This step must stay later than the ring step,
			// or the ring would lose its caster before it spawns.
			Player.StartCoroutine(
				DestroyBullet.Act(launchTime + 0.09889221f, localBlackboard,
					/* bullets */ (c, i, t, l, castc, casti) => { return "node_0.output_bullet(s)"; },
					/* type */ (c, i, t, l, castc, casti) => { return (DestroyType)DestroyType.Fade; }));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
		}
	
		
		// pattern with ID 33, containing ...	
		// - CreateEnemy (1 entries)
		// - TweenEnemy (2 entries)
		// - CreateBulletPolarInterval (1 entries)
		// - DestroyEnemy (1 entries)
		
		IEnumerator Pattern_33(float launchTime, Blackboard outboard)
		{
			// The local blackboard. Data inside can be accessed
			// via symbolic names of the form: node_ID.{input,output}_name
			Blackboard localBlackboard = new Blackboard();
			// Ensure that the parent blackboard pattern is up to
			// date before the pattern starts
			if ((launchTime - Game.Music.Time) > 0)
			{
				// The enemy is invulnerable for its whole run, so it always leaves through the
				// exit tween and the destroy step at the end, not by being shot down. Its life of
				// 12 is passed along anyway.
				yield return Wait(launchTime);
			}	
			// The enemy spawns at (0, 149). Every later step in this pattern refers to it only by
			// the name node_0.output_enemy(ies), so that output name must not change without
			// changing them too.
			Player.StartCoroutine(
				CreateEnemy.Act(launchTime, localBlackboard,
					/* count */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* asset_id */ (c, i, t, l, castc, casti) => { return (EnemyImage)EnemyImage.Enemy14; },
					/* life */ (c, i, t, l, castc, casti) => { return (float)12; },
					/* type */ (c, i, t, l, castc, casti) => { return (HealthType)HealthType.Invulnerable; },
					/* position */ (c, i, t, l, castc, casti) => { return (Vector2)new Vector2(0, 149); },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* offset_angle */ (c, i, t, l, castc, casti) => { return (Vector2)new Vector2(0, 0); },
					/* velocity */ (c, i, t, l, castc, casti) => { return null; },
					/* damage_amount */ (c, i, t, l, castc, casti) => { return (float)12; },
					/* offset_polar_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_0.output_enemy(ies)"));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.01127619 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.01127619f);
			}	
			// The entry tween starts about 11 ms after spawn and runs for 0.58078 seconds. It ends
			// at about 0.592, just before the spiral begins at 0.5967407, so the spiral starts
			// once the glide-in is done.
			Player.StartCoroutine(
				TweenEnemy.Act(launchTime + 0.01127619f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; },
					/* velocity_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* velocity_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* speed */ (c, i, t, l, castc, casti) => { return (float)1; },
					/* move_type */ (c, i, t, l, castc, casti) => { return (MoveType)MoveType.Absolute; },
					/* ease_type */ (c, i, t, l, castc, casti) => { return (iTween.EaseType)iTween.EaseType.easeOutBack; },
					/* output */ "node_1.output_enemy(ies)", /* time= */ 0.58078f));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 0.5967407 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 0.5967407f);
			}	
			// The spiral fires every 0.2 seconds for a total of 12.78366 seconds, which is about
			// 64 volleys (12.78366 / 0.2 ≈ 63.9). It ends at about 13.38 seconds after launch
			// (0.5967407 + 12.78366), just before the exit tween at 13.40319. The exit tween must
			// stay after that end, or the spiral would still be firing while the enemy leaves.
			Player.StartCoroutine(
				CreateBulletPolarInterval.Act(launchTime + 0.5967407f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; },
					/* interval */ (c, i, t, l, castc, casti) => { return (float)0.2; },
					/* radius */ (c, i, t, l, castc, casti) => { return (float)(1 + t * (d * 2 - 1)); },
					/* number */ (c, i, t, l, castc, casti) => { return null; },
					/* number_per */ (c, i, t, l, castc, casti) => { return null; },
					/* type */ (c, i, t, l, castc, casti) => { return (ParticleBulletType)ParticleBulletType.Smallest; },
					/* color */ (c, i, t, l, castc, casti) => { return null; },
					/* space */ (c, i, t, l, castc, casti) => { return null; },
					/* angle */ (c, i, t, l, castc, casti) => { return (float)(360 / c * i + t * 1440); },
					/* count */ (c, i, t, l, castc, casti) => { return null; },
					/* speed */ (c, i, t, l, castc, casti) => { return (float)rndf(200, 300); },
					/* count_per */ (c, i, t, l, castc, casti) => { return null; },
					/* interval_count */ (c, i, t, l, castc, casti) => { return null; },
					/* color_start */ (c, i, t, l, castc, casti) => { return (Color)new Color(1, 1, 0); },
					/* offset_t */ (c, i, t, l, castc, casti) => { return (float)(t + 0.2f); },
					/* DoSyncedAction */ (c, i, t, l, castc, casti) => { return null; },
					/* center */ (c, i, t, l, castc, casti) => { return null; },
					(c, i, t, l, castc, casti) => { return null; },
					/* output */ "node_2.output_bullet(s)", /* total= */ 12.78366f));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 13.40319 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 13.40319f);
			}	
			// The exit tween uses speed 0 where the entry tween used speed 1, with the same
			// absolute move and easing, over 0.7947235 seconds. It ends at about 14.198 seconds
			// after launch (13.40319 + 0.7947235).
			Player.StartCoroutine(
				TweenEnemy.Act(launchTime + 13.40319f, localBlackboard,
					/* caster */ (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; },
					/* velocity_pos */ (c, i, t, l, castc, casti) => { return null; },
					/* velocity_angle */ (c, i, t, l, castc, casti) => { return null; },
					/* speed */ (c, i, t, l, castc, casti) => { return (float)0; },
					/* move_type */ (c, i, t, l, castc, casti) => { return (MoveType)MoveType.Absolute; },
					/* ease_type */ (c, i, t, l, castc, casti) => { return (iTween.EaseType)iTween.EaseType.easeOutBack; },
					/* output */ "node_4.output_enemy(ies)", /* time= */ 0.7947235f));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 14.20065 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 14.20065f);
			}	
			// The destroy step runs at 14.20065, just after the exit tween's end at about 14.198.
			// If it ran earlier, the enemy would be removed before it finished leaving. Type is
			// null, so the destroy action's default applies.
			Player.StartCoroutine(
				DestroyEnemy.Act(launchTime + 14.20065f, localBlackboard,
					/* enemies */ (c, i, t, l, castc, casti) => { return "node_0.output_enemy(ies)"; },
					/* type */ (c, i, t, l, castc, casti) => { return null; }));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
		}
	
		
		// pattern with ID 34, containing ...	
		// - Pattern_35 (4 entries)
		// - Pattern_18 (3 entries)
		
		IEnumerator Pattern_34(float launchTime, Blackboard outboard)
		{
			// The local blackboard. Data inside can be accessed
			// via symbolic names of the form: node_ID.{input,output}_name
			Blackboard localBlackboard = new Blackboard();
			// Ensure that the parent blackboard pattern is up to
			// date before the pattern starts
			if ((launchTime - Game.Music.Time) > 0)
			{
				// Pattern_35 and Pattern_18 alternate about every 3.2 seconds, for example
				// 3.198814 and 6.396065 - 3.198814 ≈ 3.197. The run starts and ends with
				// Pattern_35, which is why there are four Pattern_35 launches against three
				// Pattern_18 launches.
				yield return Wait(launchTime);
			}	
			// This pattern only schedules the sub-patterns and never waits for them to finish. A
			// sub-pattern that runs longer than about 3.2 seconds would therefore overlap the next
			// one.
			Player.StartCoroutine(
				Pattern_35(launchTime, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 3.198814 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 3.198814f);
			}	
			Player.StartCoroutine(
				Pattern_18(launchTime + 3.198814f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 6.396065 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 6.396065f);
			}	
			Player.StartCoroutine(
				Pattern_35(launchTime + 6.396065f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 9.614367 - Game.Music.Time) > 0)
			{
				// This gap is about 3.22 seconds (9.614367 - 6.396065), slightly longer than the
				// others. The offsets appear to follow the music rather than a fixed step, so
				// check any change against the track instead of computing it.
				yield return Wait(launchTime + 9.614367f);
			}	
			Player.StartCoroutine(
				Pattern_18(launchTime + 9.614367f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 12.80316 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 12.80316f);
			}	
			Player.StartCoroutine(
				Pattern_35(launchTime + 12.80316f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 16.00243 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 16.00243f);
			}	
			Player.StartCoroutine(
				Pattern_18(launchTime + 16.00243f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
			if ((launchTime + 19.21701 - Game.Music.Time) > 0)
			{
				yield return Wait(launchTime + 19.21701f);
			}	
			// This is the final Pattern_35 launch, at about 19.2 seconds after launchTime. The
			// coroutine ends right after it, while the launched sub-patterns keep running on their
			// own.
			Player.StartCoroutine(
				Pattern_35(launchTime + 19.21701f, localBlackboard));
	
			// ...Subsequent entries will propagate the change
			// notification so they will also execute at the
			// correct time (and perform a "syncronization"):
	
		}
	
	}
}
