/*
 * Three timed bullet patterns run as coroutines paced by Game.Music.Time. Each pattern makes its
 * own Blackboard and links the caller's input into the key node_0.output_patterninput. Patterns 18
 * and 19 pass that key, rather than its value, to the actions they start, while Pattern_17 reads
 * the value itself. Each step waits until the music reaches launchTime plus a fixed offset, then
 * starts an action or a nested pattern through Player.StartCoroutine, so the started work runs
 * alongside the pattern and the pattern never waits for it to finish. Only Pattern_17 passes a
 * result back out, by linking bullet_output to its first output key.
 */
using System.Collections;

namespace LevelParserV3
{
public partial class Level_Porridge : LevelScript
{
	#region Pattern_17
	/// <summary>
	/// Makes one bullet placed from positionnum, then about 4 ms later spawns a second bullet from
	/// it and exposes the first bullet's output key to the caller.
	/// </summary>
	IEnumerator Pattern_17(float launchTime,Blackboard outboard,
		InputFunc positionnum_input
	,		string bullet_output)
	{
		// A new Blackboard per call keeps the node keys of concurrent runs of this pattern apart.
		Blackboard Blackboard = new Blackboard();
		SubscribeInput(outboard,Blackboard,positionnum_input,@"node_0.output_patterninput");
		// The value is read once SubscribeInput has linked the key, and the change subscription
		// below keeps this captured local in step with later writes, so the lambdas see the latest
		// value when they run.
		object positionnum = Blackboard.GetValue(@"node_0.output_patterninput");
		Blackboard.SubscribeForChanges("node_0.output_patterninput",(b,o)=>{positionnum=o;});
		// The output link is set before the first wait, so it is already in place when the first
		// create call writes to node_2.output_bullet(s).
		SubscribeOutput(outboard,Blackboard,bullet_output,"node_2.output_bullet(s)");
		// The pattern only waits when the launch time is still ahead; if the music is already past
		// it, the action starts at once but still receives the scheduled launchTime.
		if(launchTime>Game.Music.Time) yield return Wait(launchTime);
		// The third lambda maps positionnum linearly: 0 gives -70 and 9 gives 15.555555*9-70 ≈ 70,
		// so ten positions span -70 to 70 in steps of about 15.56. The (float) cast unboxes, so
		// the input must be a boxed float; a null or a boxed int throws when the lambda runs.
		Player.StartCoroutine(CreateBulletPolar.Act(launchTime,Blackboard,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Vector2(0f,300f+150f*(ar-1f)))
		,
			(c,i,t,l,castc,casti)=>(1f)
		,
			(c,i,t,l,castc,casti)=>(15.555555f*(float)positionnum-70f)
		,
			(c,i,t,l,castc,casti)=>(300f*(ar))
		,
			(c,i,t,l,castc,casti)=>(ParticleBulletType.Medium)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(BulletSpace.Caster)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(0f)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(1f,0.22745098f,1f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(true)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			"node_2.output_bullet(s)"));
		// Its first lambda names node_2.output_bullet(s), the key the call above writes, so this
		// call has to come after it. Its own output, node_3, is not linked outward here.
		if((launchTime+0.004051209)>Game.Music.Time) yield return Wait((launchTime+0.004051209f));
		Player.StartCoroutine(CreateBulletPolar.Act((launchTime+0.004051209f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_2.output_bullet(s)")
		,
			(c,i,t,l,castc,casti)=>((d+1f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(ParticleBulletType.Stretched)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(rndf(0f,360f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(rndf(100f,200f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(0f,1f,0.39607844f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			"node_3.output_bullet(s)"));
		// Ending here does not stop the coroutines already started; they keep running on Player.
		yield break;
	}
	#endregion
	#region Pattern_18
	/// <summary>
	/// Changes the input bullets with SetBulletPolar, spawns two bullets from them pointing
	/// opposite ways, then changes the inputs again.
	/// </summary>
	IEnumerator Pattern_18(float launchTime,Blackboard outboard,
		InputFunc caster_input
		)
	{
		Blackboard Blackboard = new Blackboard();
		SubscribeInput(outboard,Blackboard,caster_input,@"node_0.output_patterninput");
		object caster = Blackboard.GetValue(@"node_0.output_patterninput");
		// The local caster is only written by this subscription; the actions below look the input
		// up by key instead.
		Blackboard.SubscribeForChanges("node_0.output_patterninput",(b,o)=>{caster=o;});
		if(launchTime>Game.Music.Time) yield return Wait(launchTime);
		// Sets the input's colour to pure red with 1.5f in the slot after the colour.
		Player.StartCoroutine(SetBulletPolar.Act(launchTime,Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(1f,0f,0f))
		,
			(c,i,t,l,castc,casti)=>(1.5f)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		));
		// Fires at launchTime+0.03787613 s, so about 38 ms after the first change; its -90 base
		// has rndf(-10f,10f) added.
		if((launchTime+0.03787613)>Game.Music.Time) yield return Wait((launchTime+0.03787613f));
		Player.StartCoroutine(CreateBulletPolar.Act((launchTime+0.03787613f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		,
			(c,i,t,l,castc,casti)=>(d)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(ParticleBulletType.SmallSharp)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(BulletSpace.Caster)
		,
			(c,i,t,l,castc,casti)=>((-90f+rndf(-10f,10f)))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(200f)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(1f,0.5176471f,0.6784314f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			"node_3.output_bullet(s)"));
		// Starts 0.00078011 s after the call above and mirrors it with a +90 base. It writes
		// node_4, which, like node_3, stays on this pattern's own Blackboard because Pattern_18
		// links no output.
		if((launchTime+0.03865624)>Game.Music.Time) yield return Wait((launchTime+0.03865624f));
		Player.StartCoroutine(CreateBulletPolar.Act((launchTime+0.03865624f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		,
			(c,i,t,l,castc,casti)=>(d)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(ParticleBulletType.SmallSharp)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(BulletSpace.Caster)
		,
			(c,i,t,l,castc,casti)=>((90f+rndf(-10f,10f)))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(200f)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(1f,0.5176471f,0.6784314f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			"node_4.output_bullet(s)"));
		// About 51.5 ms after the second spawn, this sets the same Color(1f,0.22745098f,1f) and 1f
		// values that Pattern_17's first call uses.
		if((launchTime+0.09017754)>Game.Music.Time) yield return Wait((launchTime+0.09017754f));
		Player.StartCoroutine(SetBulletPolar.Act((launchTime+0.09017754f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(1f,0.22745098f,1f))
		,
			(c,i,t,l,castc,casti)=>(1f)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		));
		yield break;
	}
	#endregion
	#region Pattern_19
	/// <summary>
	/// Starts Pattern_20 twenty-one times over about 6.23 s, then spawns a Plasma bullet from the
	/// input and fades out what the input key holds.
	/// </summary>
	IEnumerator Pattern_19(float launchTime,Blackboard outboard,
		InputFunc bullets_input
		)
	{
		Blackboard Blackboard = new Blackboard();
		SubscribeInput(outboard,Blackboard,bullets_input,@"node_0.output_patterninput");
		object bullets = Blackboard.GetValue(@"node_0.output_patterninput");
		// The local bullets is only written by this subscription; every call below passes the
		// input key instead.
		Blackboard.SubscribeForChanges("node_0.output_patterninput",(b,o)=>{bullets=o;});
		if(launchTime>Game.Music.Time) yield return Wait(launchTime);
		// Each nested Pattern_20 gets this method's Blackboard as its outboard and an input that
		// returns the key string, so they all resolve the same input entry.
		Player.StartCoroutine(Pattern_20(launchTime,Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		// Every offset is measured from launchTime, not from the step before, so a late step does
		// not push later ones back. The gaps are uneven: this one is 0.1174925 s and the next is
		// 0.3256529-0.1174925 = 0.2081604 s.
		if((launchTime+0.1174925)>Game.Music.Time) yield return Wait((launchTime+0.1174925f));
		Player.StartCoroutine(Pattern_20((launchTime+0.1174925f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+0.3256529)>Game.Music.Time) yield return Wait((launchTime+0.3256529f));
		Player.StartCoroutine(Pattern_20((launchTime+0.3256529f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+0.6557156)>Game.Music.Time) yield return Wait((launchTime+0.6557156f));
		Player.StartCoroutine(Pattern_20((launchTime+0.6557156f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+0.8623806)>Game.Music.Time) yield return Wait((launchTime+0.8623806f));
		Player.StartCoroutine(Pattern_20((launchTime+0.8623806f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+1.066071)>Game.Music.Time) yield return Wait((launchTime+1.066071f));
		Player.StartCoroutine(Pattern_20((launchTime+1.066071f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+1.293549)>Game.Music.Time) yield return Wait((launchTime+1.293549f));
		Player.StartCoroutine(Pattern_20((launchTime+1.293549f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+1.733643)>Game.Music.Time) yield return Wait((launchTime+1.733643f));
		Player.StartCoroutine(Pattern_20((launchTime+1.733643f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+2.149948)>Game.Music.Time) yield return Wait((launchTime+2.149948f));
		Player.StartCoroutine(Pattern_20((launchTime+2.149948f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+2.567726)>Game.Music.Time) yield return Wait((launchTime+2.567726f));
		Player.StartCoroutine(Pattern_20((launchTime+2.567726f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		// The steps at 3.000389, 3.107437 and 3.212998 come about 0.107 s and 0.106 s apart, a
		// denser run than the gaps around them.
		if((launchTime+3.000389)>Game.Music.Time) yield return Wait((launchTime+3.000389f));
		Player.StartCoroutine(Pattern_20((launchTime+3.000389f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+3.107437)>Game.Music.Time) yield return Wait((launchTime+3.107437f));
		Player.StartCoroutine(Pattern_20((launchTime+3.107437f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+3.212998)>Game.Music.Time) yield return Wait((launchTime+3.212998f));
		Player.StartCoroutine(Pattern_20((launchTime+3.212998f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+3.543068)>Game.Music.Time) yield return Wait((launchTime+3.543068f));
		Player.StartCoroutine(Pattern_20((launchTime+3.543068f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+4.295388)>Game.Music.Time) yield return Wait((launchTime+4.295388f));
		Player.StartCoroutine(Pattern_20((launchTime+4.295388f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+4.507996)>Game.Music.Time) yield return Wait((launchTime+4.507996f));
		Player.StartCoroutine(Pattern_20((launchTime+4.507996f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		// The jump from 4.507996 to 5.575508 is about 1.07 s, the longest gap in the sequence.
		if((launchTime+5.575508)>Game.Music.Time) yield return Wait((launchTime+5.575508f));
		Player.StartCoroutine(Pattern_20((launchTime+5.575508f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+5.689987)>Game.Music.Time) yield return Wait((launchTime+5.689987f));
		Player.StartCoroutine(Pattern_20((launchTime+5.689987f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+5.895172)>Game.Music.Time) yield return Wait((launchTime+5.895172f));
		Player.StartCoroutine(Pattern_20((launchTime+5.895172f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+5.999245)>Game.Music.Time) yield return Wait((launchTime+5.999245f));
		Player.StartCoroutine(Pattern_20((launchTime+5.999245f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		if((launchTime+6.232666)>Game.Music.Time) yield return Wait((launchTime+6.232666f));
		Player.StartCoroutine(Pattern_20((launchTime+6.232666f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		));
		// This spawn is created from the input key at 150f with a cyan colour, and its result goes
		// to node_23, which is not linked outward.
		if((launchTime+6.48666)>Game.Music.Time) yield return Wait((launchTime+6.48666f));
		Player.StartCoroutine(CreateBulletPolar.Act((launchTime+6.48666f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		,
			(c,i,t,l,castc,casti)=>((d+1f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(ParticleBulletType.Plasma)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(rndf(0f,360f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(150f)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(new UnityEngine.Color(0f,1f,1f))
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			(c,i,t,l,castc,casti)=>(null)
		,
			"node_23.output_bullet(s)"));
		// This runs 6.49384-6.48666 = 0.00718 s after the Plasma spawn and fades the entry under
		// the input key, not the node_23 output.
		if((launchTime+6.49384)>Game.Music.Time) yield return Wait((launchTime+6.49384f));
		Player.StartCoroutine(DestroyBullet.Act((launchTime+6.49384f),Blackboard,
			(c,i,t,l,castc,casti)=>("node_0.output_patterninput")
		,
			(c,i,t,l,castc,casti)=>(DestroyType.Fade)
		));
		// The Pattern_20 coroutines started above may still be running when this pattern ends;
		// nothing here waits for them.
		yield break;
	}
	#endregion
}
}
