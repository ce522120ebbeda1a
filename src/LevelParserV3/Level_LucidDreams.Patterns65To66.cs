/*
 * Schedules a short enemy wave against the music clock: Pattern_65 builds one path, stores it in a
 * blackboard and launches Pattern_66 twice, once with flipx 1 and once with -1. Each Pattern_66
 * run copies its four inputs into its own blackboard, creates four enemies at one spot, moves each
 * along two stretches of the path, fires bullets from all four, changes and resets the background,
 * and finally destroys them. Every step waits until Game.Music.Time reaches launchTime plus a
 * fixed offset and is then started as its own coroutine, so steps overlap instead of running one
 * after another. Enemies, the path and the enemy list pass between steps only as blackboard key
 * strings.
 */
using System.Collections;
using UnityEngine;

namespace LevelParserV3 {
public partial class Level_LucidDreams : LevelScript {
	/// <summary>
	/// Runs the two copies of Pattern_66 from one start time. Both receive this method's new
	/// blackboard as their outboard, so they look up the same stored path key.
	/// </summary>
	IEnumerator Pattern_65(float launchTime, Blackboard outboard) {
		Blackboard blackboard = new Blackboard();
		// The array alternates values: every even-index entry is multiplied by ar and every
		// odd-index entry is left as written, giving 13 pairs.
		object path = blackboard.GetValue(new InputFunc((c,i,t,l,castc,casti) => { return new MyPath(new float[]{-402*ar, 28f, -27*ar, 187f, 27*ar, -30f, -367*ar, 12f, -107*ar, 153f, -8*ar, 4f, -366*ar, 54f, -183*ar, 193f, -57*ar, 45f, -361*ar, 87f, -255*ar, 153f, -111*ar, 79f, -365*ar, 127f}); }));
		// This key is the same string that the path_input handed to each Pattern_66 call returns,
		// which is how both runs reach this path.
		blackboard.SetValue("node_0.output_path", path);
		// Yields only while the music has not reached launchTime. If it already has, Pattern_66
		// starts at once.
		if(launchTime>Game.Music.Time) yield return Wait(launchTime);
		// First copy: flipvariants 3, flipy 1 and flipx 1. The coroutine is started, not yielded
		// on, so Pattern_65 goes straight on to the second copy.
		Player.StartCoroutine(Pattern_66(launchTime, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>{return "node_0.output_path";})
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>1f)));
		if(launchTime>Game.Music.Time) yield return Wait(launchTime);
		// Second copy, identical except that flipx is -1. Pattern_66 puts flipx into the x
		// component of the Vector2 given to every path move, so this run gets -1 there where the
		// first gets 1.
		Player.StartCoroutine(Pattern_66(launchTime, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>{return "node_0.output_path";})
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>-1f)));
		yield break;
	}
	/// <summary>
	/// Each run creates its own blackboard, so its node_* keys cannot collide with those of the
	/// other copy running at the same time. Only the four inputs come from outboard.
	/// </summary>
	IEnumerator Pattern_66(float launchTime, Blackboard outboard
		, InputFunc flipvariants_input, InputFunc path_input, InputFunc flipy_input, InputFunc flipx_input
	) {
		Blackboard blackboard = new Blackboard();
		// Links the flipvariants input from outboard into this blackboard under a node key. The
		// next two lines read its current value and keep the local in step with later changes. The
		// same three-line pattern repeats for path, flipy and flipx.
		LevelScript.SubscribeInput(outboard, blackboard, flipvariants_input, "node_0.output_patterninput"); // Pattern Input
		object flipvariants = blackboard.GetValue("node_0.output_patterninput");
		blackboard.SubscribeForChanges("node_0.output_patterninput", (b,o)=>flipvariants=o);
		LevelScript.SubscribeInput(outboard, blackboard, path_input, "node_1.output_patterninput"); // Pattern Input
		object path = blackboard.GetValue("node_1.output_patterninput");
		blackboard.SubscribeForChanges("node_1.output_patterninput", (b,o)=>path=o);
		LevelScript.SubscribeInput(outboard, blackboard, flipy_input, "node_2.output_patterninput"); // Pattern Input
		object flipy = blackboard.GetValue("node_2.output_patterninput");
		blackboard.SubscribeForChanges("node_2.output_patterninput", (b,o)=>flipy=o);
		LevelScript.SubscribeInput(outboard, blackboard, flipx_input, "node_3.output_patterninput"); // Pattern Input
		object flipx = blackboard.GetValue("node_3.output_patterninput");
		// The lambda captures the local variable itself, so the move lambdas below that read flipx
		// see the value after the latest change, not only the one read just above.
		blackboard.SubscribeForChanges("node_3.output_patterninput", (b,o)=>flipx=o);
		
		object enmieslist;
		blackboard.SubscribeForChanges("node_13.output_value", (b,o)=>{enmieslist=o;});
		// Gathers the enemy keys node_5, node_4, node_10 and node_8 into one list under
		// node_13.output_value, with the four null inputs filling the remaining slots. The bullet
		// step later uses that list as its source. The list is set up before the first CreateEnemy
		// writes any of those keys.
		LevelScript.SubscribeListVariable(blackboard, new InputFunc((c,i,t,l,castc,casti)=>"node_5.output_enemy(ies)"), new InputFunc((c,i,t,l,castc,casti)=>"node_4.output_enemy(ies)"), new InputFunc((c,i,t,l,castc,casti)=>"node_10.output_enemy(ies)"), new InputFunc((c,i,t,l,castc,casti)=>"node_8.output_enemy(ies)"), new InputFunc((c,i,t,l,castc,casti)=>null), new InputFunc((c,i,t,l,castc,casti)=>null), new InputFunc((c,i,t,l,castc,casti)=>null), new InputFunc((c,i,t,l,castc,casti)=>null), "node_13.output_value");
		if(launchTime>Game.Music.Time) yield return Wait(launchTime);
		// All four CreateEnemy calls use identical inputs (Enemy4, 200f, Normal, spawn at (-27,
		// 400), 3f). They differ only in start time and the key they write: node_4 here, then
		// node_5, node_8 and node_10.
		Player.StartCoroutine(CreateEnemy.Act(launchTime, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>EnemyImage.Enemy4)
			, new InputFunc((c,i,t,l,castc,casti)=>200f)
			, new InputFunc((c,i,t,l,castc,casti)=>HealthType.Normal)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2(-27f, 400f))
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, "node_4.output_enemy(ies)"
		));
		// The offsets from here up to 0.0072 are all under a hundredth of a second, so the creates
		// and first moves land almost together. The order still puts each move after the create
		// that writes its key; for example, node_5 is made at 0.0024 and first moved at 0.0038.
		if(launchTime+0.0024414062500000002>Game.Music.Time) yield return Wait(launchTime+0.0024414062500000002f);
		Player.StartCoroutine(CreateEnemy.Act(launchTime+0.0024414062500000002f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>EnemyImage.Enemy4)
			, new InputFunc((c,i,t,l,castc,casti)=>200f)
			, new InputFunc((c,i,t,l,castc,casti)=>HealthType.Normal)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2(-27f, 400f))
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, "node_5.output_enemy(ies)"
		));
		if(launchTime+0.0037994384765625f>Game.Music.Time) yield return Wait(launchTime+0.0037994384765625f);
		// First leg for node_5, with third and fourth inputs 0 and 1. Across the eight moves these
		// pairs are 0 and 1, 3 and 4, 6 and 7, 9 and 10, then 1 and 3, 4 and 6, 7 and 9, 10 and
		// 12. All stay within 0 to 12, and the array in Pattern_65 holds 13 pairs.
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.0037994384765625f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_5.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>0f)
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_7.output_enemy(ies)"
			, 0.7998352f
		));
		if(launchTime+0.0038452148437500002f>Game.Music.Time) yield return Wait(launchTime+0.0038452148437500002f);
		Player.StartCoroutine(CreateEnemy.Act(launchTime+0.0038452148437500002f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>EnemyImage.Enemy4)
			, new InputFunc((c,i,t,l,castc,casti)=>200f)
			, new InputFunc((c,i,t,l,castc,casti)=>HealthType.Normal)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2(-27f, 400f))
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, "node_8.output_enemy(ies)"
		));
		if(launchTime+0.0043334960937499995f>Game.Music.Time) yield return Wait(launchTime+0.0043334960937499995f);
		// node_4 was created at offset 0 and starts its first leg here. (float)flipx is an
		// unboxing cast, so flipx must hold a boxed float, such as the 1f or -1f that Pattern_65
		// supplies. A boxed int or double would throw InvalidCastException when the lambda runs.
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.0043334960937499995f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_4.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>4f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_9.output_enemy(ies)"
			, 0.8040009f
		));
		if(launchTime+0.005355834960937499f>Game.Music.Time) yield return Wait(launchTime+0.005355834960937499f);
		Player.StartCoroutine(CreateEnemy.Act(launchTime+0.005355834960937499f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>EnemyImage.Enemy4)
			, new InputFunc((c,i,t,l,castc,casti)=>200f)
			, new InputFunc((c,i,t,l,castc,casti)=>HealthType.Normal)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2(-27f, 400f))
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, "node_10.output_enemy(ies)"
		));
		if(launchTime+0.005676269531249999f>Game.Music.Time) yield return Wait(launchTime+0.005676269531249999f);
		// node_8 was created at 0.0038 and starts its first leg here, at 0.0057.
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.005676269531249999f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_8.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>6f)
			, new InputFunc((c,i,t,l,castc,casti)=>7f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_11.output_enemy(ies)"
			, 0.7988281f
		));
		if(launchTime+0.0072021484375f>Game.Music.Time) yield return Wait(launchTime+0.0072021484375f);
		// Last of the first-leg moves. Adding each trailing value to its start time gives roughly
		// 0.80 for all four first legs (here 0.0072 + 0.7961 ≈ 0.8033), before the second legs
		// begin near 0.89.
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.0072021484375f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_10.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>9f)
			, new InputFunc((c,i,t,l,castc,casti)=>10f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_12.output_enemy(ies)"
			, 0.7960663f
		));
		if(launchTime+0.888382f>Game.Music.Time) yield return Wait(launchTime+0.888382f);
		// Sets the background to a grey of about (0.447, 0.443, 0.447) at 0.888. Adding the
		// trailing value gives 0.888 + 0.465 ≈ 1.354, before the later call at 1.387 that passes
		// null for the color.
		Player.StartCoroutine(BackgroundColor.Act(launchTime+0.888382f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Color(0.44705883f, 0.44313726f, 0.44705883f))
			, 0.4654388f
		));
		if(launchTime+0.8935241999999999f>Game.Music.Time) yield return Wait(launchTime+0.8935241999999999f);
		// Second legs start here, within about 0.009 s of each other (0.8935 to 0.9022). Each
		// starts at the index where that enemy's first leg ended: node_5 goes 1 to 3, node_4 goes
		// 4 to 6, node_8 goes 7 to 9 and node_10 goes 10 to 12.
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.8935241999999999f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_5.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>3f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_15.output_enemy(ies)"
			, 0.9233093f
		));
		if(launchTime+0.8978423f>Game.Music.Time) yield return Wait(launchTime+0.8978423f);
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.8978423f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_4.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>4f)
			, new InputFunc((c,i,t,l,castc,casti)=>6f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_16.output_enemy(ies)"
			, 0.9167786f
		));
		if(launchTime+0.898834351f>Game.Music.Time) yield return Wait(launchTime+0.898834351f);
		// Fires from every enemy in the node_13 list, which holds node_5, node_4, node_10 and
		// node_8. The interval input is 0.2f divided by d. rndf(0, 360) sits inside the lambda, so
		// a new angle is drawn each time this InputFunc is invoked, not once for the whole step.
		// The bullets are Stretched, in Absolute space, green, and written to node_17.
		Player.StartCoroutine(CreateBulletPolarInterval.Act(launchTime+0.898834351f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_13.output_value")
			, new InputFunc((c,i,t,l,castc,casti)=>0.2f/d)
			, new InputFunc((c,i,t,l,castc,casti)=>1f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>ParticleBulletType.Stretched)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>BulletSpace.Absolute)
			, new InputFunc((c,i,t,l,castc,casti)=>rndf(0, 360))
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>0f)
			, new InputFunc((c,i,t,l,castc,casti)=>200f)
			, new InputFunc((c,i,t,l,castc,casti)=>300f)
			, new InputFunc((c,i,t,l,castc,casti)=>new Color(0.19215687f, 1f, 0.34509805f))
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, "node_17.output_bullet(s)"
			, 0.9177551f
		));
		if(launchTime+0.90002453125f>Game.Music.Time) yield return Wait(launchTime+0.90002453125f);
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.90002453125f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_10.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>10f)
			, new InputFunc((c,i,t,l,castc,casti)=>12f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_18.output_enemy(ies)"
			, 0.9190062999999999f
		));
		if(launchTime+0.9021912375f>Game.Music.Time) yield return Wait(launchTime+0.9021912375f);
		Player.StartCoroutine(MovePathEnemy.Act(launchTime+0.9021912375f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_8.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>"node_1.output_patterninput")
			, new InputFunc((c,i,t,l,castc,casti)=>7f)
			, new InputFunc((c,i,t,l,castc,casti)=>9f)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>new Vector2((float)flipx, 1f))
			, new InputFunc((c,i,t,l,castc,casti)=>iTween.EaseType.linear)
			, "node_19.output_enemy(ies)"
			, 0.9167633f
		));
		if(launchTime+1.387146432f>Game.Music.Time) yield return Wait(launchTime+1.387146432f);
		// Passes null as the color at 1.387, after the grey set at 0.888. What null selects is up
		// to BackgroundColor.
		Player.StartCoroutine(BackgroundColor.Act(launchTime+1.387146432f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, new InputFunc((c,i,t,l,castc,casti)=>null)
			, 0.42366026f
		));
		if(launchTime+1.876601828f>Game.Music.Time) yield return Wait(launchTime+1.876601828f);
		// Destroys all four enemies immediately between 1.877 and 1.920, in the order node_8,
		// node_10, node_4, node_5. The bullet step's start plus its trailing value ends near
		// 1.8166 (0.8988 + 0.9178). The latest second leg ends near 1.8190 (node_10: 0.9000 +
		// 0.9190). Both come before the first destroy.
		Player.StartCoroutine(DestroyEnemy.Act(launchTime+1.876601828f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_8.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>DestroyType.Immediate)
		));
		if(launchTime+1.89829953875f>Game.Music.Time) yield return Wait(launchTime+1.89829953875f);
		Player.StartCoroutine(DestroyEnemy.Act(launchTime+1.89829953875f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_10.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>DestroyType.Immediate)
		));
		if(launchTime+1.9026339125000001f>Game.Music.Time) yield return Wait(launchTime+1.9026339125000001f);
		Player.StartCoroutine(DestroyEnemy.Act(launchTime+1.9026339125000001f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_4.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>DestroyType.Immediate)
		));
		if(launchTime+1.9199981875f>Game.Music.Time) yield return Wait(launchTime+1.9199981875f);
		Player.StartCoroutine(DestroyEnemy.Act(launchTime+1.9199981875f, blackboard
			, new InputFunc((c,i,t,l,castc,casti)=>"node_5.output_enemy(ies)")
			, new InputFunc((c,i,t,l,castc,casti)=>DestroyType.Immediate)
		));
		yield break;
	}
}
}
