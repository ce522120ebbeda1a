/*
 * Tests drive level playback and single level-script actions inside a simulated engine. Play
 * registers the scenes a level needs, fixes the random seed and difficulty, and plays a whole
 * level for a number of seconds; the tests then check the boss bar, flying bullets and objects
 * counted in Engine.Describe. Runtime instead loads the Game scene with no level, makes a Host the
 * LevelScript.Player so actions can run as coroutines through Run, starts music so the song clock
 * advances, and returns a fresh Blackboard. Actions take their inputs as InputFunc delegates of
 * six floats and leave their results on the board under the output key they are given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LevelParserV3;
using UnityEngine;
using Xunit;
using InputFunc = System.Func<float, float, float, float, float, float, object>;

public class LevelTests : EngineTest
{
	/// <summary>
	/// An empty component whose only use is to start coroutines as LevelScript.Player.
	/// </summary>
	private class Host : MonoBehaviour { }

	// The Game scene with what the levels use, playing level on its music from the start.
	static void Play(string level, float seconds)
	{
		Engine.RegisterScene("Blank");
		// Each entry names a scene object, some followed by a component type after a colon.
		Engine.RegisterScene("Game", "MainCamera:Camera", "LevelPlayer", "Stars:ParticleSystem", "Boss:LevelParserV3.Enemy", "BossHealthBar", "DanceMan:tk2dSpriteAnimator");
		Engine.Start("Blank");
		// A fixed seed makes the patterns, and so the bullet and enemy counts, repeat from run to
		// run.
		UnityEngine.Random.InitState(1);
		// The Infiltration test's enemy count depends on this difficulty.
		Game.DifficultyManager.Current = 2;
		Game.Level.Play(level);
		Engine.RunSeconds(seconds);
	}

	// The Game scene without a level: the music clock runs from 0 and a host runs the actions.
	static Blackboard Runtime()
	{
		Engine.RegisterScene("Blank");
		Engine.RegisterScene("Game", "MainCamera:Camera");
		Engine.Start("Blank");
		// No level loads the scene here, so it is loaded directly.
		Application.LoadLevel("Game");
		LevelScript.Player = new GameObject("Host").AddComponent<Host>();
		// The music is what advances Game.Music.Time, the clock that Wait and the tweens follow.
		Game.Music.Play("Dash.lvl");
		return new Blackboard();
	}

	/// <summary>
	/// The delegate ignores all six of its arguments and always returns the same value.
	/// </summary>
	static InputFunc V(object value) => (c, i, t, l, castc, casti) => value;

	/// <summary>
	/// StartCoroutine runs the action up to its first yield at once, which is why tests can read
	/// the board right after Run.
	/// </summary>
	static void Run(IEnumerator action) => LevelScript.Player.StartCoroutine(action);

	/// <summary>
	/// Throws if the key holds no list or holds something other than bullets.
	/// </summary>
	static List<ParticleBullet> Bullets(Blackboard board, string key) => ((List<object>)board.GetValue(key)).Cast<ParticleBullet>().ToList();

	static List<ParticleBullet> Flying() => Game.ParticleBullets.GetBullets().Where(b => b != null && !b.IsNull && !b.IsDead).ToList();

	/// <summary>
	/// Matching the whole line, or the name followed by a space, keeps "Enemy10" from also counting
	/// a line such as "Enemy100".
	/// </summary>
	static int Count(string objectName) => Engine.Describe().Split('\n').Count(line => line == objectName || line.StartsWith(objectName + " "));

	static Enemy NewEnemy(Blackboard board, string key, Vector2 position, float rotation = 0f)
	{
		// Creates one enemy at the given position and rotation, then returns the first object
		// stored under the key.
		Run(CreateEnemy.Act(0f, board, V(1f), V(EnemyImage.Enemy4), V(100f), V(HealthType.Normal), V(position), V(rotation), null, null, null, null, key));
		return (Enemy)((List<object>)board.GetValue(key))[0];
	}

	static ParticleBullet Polar(Blackboard board, object source, float heading, object headingSpace, float distance = 0f)
	{
		// Fires one Medium bullet from source at the given heading, space and distance, and
		// returns the first bullet stored under the fixed output key.
		Run(CreateBulletPolar.Act(0f, board, V(source), V(1f), V(0f), V(distance), V(ParticleBulletType.Medium), null, V(headingSpace), V(heading), null, null, null, null, null, null, null, null, null, "node_9.output_bullet(s)"));
		return Bullets(board, "node_9.output_bullet(s)")[0];
	}

	[Fact]
	public void DashShowsItsBossAndFiresItsFirstVolleys()
	{
		Play("Level_Dash", 0.5f);
		Assert.Equal("Blarbrr The Invincible", GameObject.Find("BossName").GetComponent<tk2dTextMesh>().text);
		Assert.Equal(500000f, BossHealthBar.Main.Max);
		Assert.Contains(Flying(), b => b.Type == ParticleBulletType.Stretched);
	}

	[Fact]
	public void DashSettlesTheBackgroundOnGreyAtItsSecondSection()
	{
		Play("Level_Dash", 13f);
		// Thirteen seconds in is past the start of the level's second section.
		Assert.Equal(new Color(0.53333336f, 0.53333336f, 0.53333336f), Camera.main.backgroundColor);
	}

	[Fact]
	public void InfiltrationSpawnsTheEnemiesItsDifficultyCounts()
	{
		Play("Level_Infiltration", 0.5f);
		// The centre enemy's count is toint(d, 3), 0 at difficulty 2; the two others always come.
		Assert.Equal(2, Count("Enemy10"));
	}

	[Fact]
	public void LucidDreamsStartsTheDanceManAndItsShots()
	{
		Play("Level_LucidDreams", 1f);
		Assert.Equal(DanceManMovement.HandLeftRight, DanceManAnimator.Main.CurrentMovement);
		Assert.Equal(132f, DanceManAnimator.Main.BPM);
		Assert.Contains(Flying(), b => b.Type == ParticleBulletType.Smallest);
	}

	[Fact]
	public void MomentOfTruthPlaysItsSectionsInTurn()
	{
		Play("Level_MomentOfTruth", 12f);
		// Pattern_25's mirrored pair, the second section, has each spawned its enemy and fired.
		Assert.Equal(2, Count("Enemy14"));
		Assert.NotEmpty(Flying());
	}

	[Fact]
	public void PorridgeFillsTheScreenFromTheStart()
	{
		Play("Level_Porridge", 0.5f);
		Assert.Equal(200000f, BossHealthBar.Main.Max);
		Assert.Contains(Flying(), b => b.Type == ParticleBulletType.Corner);
		Assert.Contains(Flying(), b => b.Type == ParticleBulletType.LongSharp);
	}

	[Fact]
	public void Boss3OpensWithItsBar()
	{
		Play("Level_Boss3", 0.5f);
		Assert.Equal(300000f, BossHealthBar.Main.Max);
		Assert.Contains(Flying(), b => b.Type == ParticleBulletType.Medium);
	}

	[Fact]
	public void BossEwjSendsItsFirstWaveAndDances()
	{
		Play("Level_BossEwj", 1f);
		// After one second, seven Enemy6 objects are in the scene.
		Assert.Equal(7, Count("Enemy6"));
		Assert.Equal(150000f, BossHealthBar.Main.Max);
		Assert.Equal(DanceManMovement.Head, DanceManAnimator.Main.CurrentMovement);
	}

	static IEnumerator WaitThen(float songTime, Action then)
	{
		// The wait counts song time rather than frames, so then runs only once the music has
		// reached songTime.
		yield return LevelScript.Wait(songTime);
		then();
	}

	[Fact]
	public void WaitFollowsTheMusicClockNotTheFrames()
	{
		Runtime();
		bool resumed = false;
		Run(WaitThen(0.5f, () => resumed = true));
		Engine.RunSeconds(0.4f);
		Game.Music.Source.Pause();
		// Frames go on while paused, but the music clock stays near 0.4 and 0.4 < 0.5, so the wait
		// must not end.
		Engine.RunSeconds(0.5f);
		Assert.False(resumed);
		Game.Music.Source.UnPause();
		// The music reaches about 0.55, past 0.5, so the wait ends.
		Engine.RunSeconds(0.15f);
		Assert.True(resumed);
	}

	[Fact]
	public void InputsFollowTheCallersKeyAndOutputsReachItsBoard()
	{
		var outer = new Blackboard();
		var inner = new Blackboard();
		outer.SetValue("node_5.output_value", 1f);
		// The input returns a key name, so inner follows whatever outer holds under that key; the
		// next line subscribes a constant instead.
		LevelScript.SubscribeInput(outer, inner, V("node_5.output_value"), "node_0.output_patterninput");
		LevelScript.SubscribeInput(outer, inner, V(3f), "node_1.output_patterninput");
		// Whatever inner stores under its output key is added to the outer key.
		LevelScript.SubscribeOutput(outer, inner, "node_7.output_enemy", "node_2.output_enemy(ies)");
		Assert.Equal(1f, inner.GetValue("node_0.output_patterninput"));
		Assert.Equal(3f, inner.GetValue("node_1.output_patterninput"));

		// A later change to outer must reach inner without subscribing again.
		outer.SetValue("node_5.output_value", -1f);
		inner.SetValue("node_2.output_enemy(ies)", "left");
		Assert.Equal(-1f, inner.GetValue("node_0.output_patterninput"));
		// A second run with the same output name adds to the set.
		var twin = new Blackboard();
		LevelScript.SubscribeOutput(outer, twin, "node_7.output_enemy", "node_2.output_enemy(ies)");
		twin.SetValue("node_2.output_enemy(ies)", "right");
		Assert.Equal(new object[] { "left", "right" }, outer.GetValue("node_7.output_enemy"));
	}

	[Fact]
	public void AKeyGathersTheLiveEnemiesAndEachOneCasts()
	{
		var board = Runtime();
		// The variable gathers both enemy keys under node_2.output_value.
		LevelScript.SubscribeVariable(board, V("node_0.output_enemy(ies)"), V("node_1.output_enemy(ies)"), null, null, null, null, null, null, "node_2.output_value");
		Enemy first = NewEnemy(board, "node_0.output_enemy(ies)", new Vector2(-100f, 100f));
		NewEnemy(board, "node_1.output_enemy(ies)", new Vector2(100f, 100f));

		// One bullet from each caster; the heading tells caster count and index apart.
		InputFunc heading = (c, i, t, l, castc, casti) => castc * 10f + casti;
		// The source is a key name, so each live enemy under it casts; with 2 casters the headings
		// are 2*10+0=20 and 2*10+1=21.
		Run(CreateBulletPolar.Act(0f, board, V("node_2.output_value"), V(1f), null, null, null, null, null, heading, null, null, null, null, null, null, null, null, null, "node_3.output_bullet(s)"));
		List<ParticleBullet> bullets = Bullets(board, "node_3.output_bullet(s)");
		Assert.Equal(new[] { -100f, 100f }, bullets.Select(b => b.Position.x));
		Assert.Equal(new[] { 20f, 21f }, bullets.Select(b => b.Angle));

		Run(DestroyEnemy.Act(0f, board, V("node_0.output_enemy(ies)"), V(DestroyType.Immediate)));
		// One frame lets the destroy take effect; Unity's equality then makes the destroyed enemy
		// compare equal to null.
		Engine.RunFrames(1);
		Assert.True(first == null);
		Run(CreateBulletPolar.Act(0f, board, V("node_2.output_value"), V(1f), null, null, null, null, null, heading, null, null, null, null, null, null, null, null, null, "node_3.output_bullet(s)"));
		// Only one caster is left, so 1*10+0 gives 10.
		Assert.Equal(new[] { 10f }, Bullets(board, "node_3.output_bullet(s)").Select(b => b.Angle));
	}

	[Fact]
	public void EachBulletSpaceTurnsTheHeading()
	{
		var board = Runtime();
		// The caster faces 30 degrees at (0, 100).
		Enemy caster = NewEnemy(board, "node_0.output_enemy(ies)", new Vector2(0f, 100f), 30f);
		Vector2 player = Game.Player.Ship.transform.position;
		float toPlayer = Mathf.Atan2(player.y - 100f, player.x) * Mathf.Rad2Deg;
		// A distance of 50 is expected to start the bullet at (50, 100), so the angle is measured
		// from there.
		float bulletToPlayer = Mathf.Atan2(player.y - 100f, player.x - 50f) * Mathf.Rad2Deg;

		// With no space the heading stays as given, the same as Absolute.
		Assert.Equal(10f, Polar(board, caster, 10f, null).Angle, 3);
		Assert.Equal(10f, Polar(board, caster, 10f, BulletSpace.Absolute).Angle, 3);
		// Caster space adds the caster's rotation: 30 + 10 = 40.
		Assert.Equal(40f, Polar(board, caster, 10f, BulletSpace.Caster).Angle, 3);
		Assert.Equal(toPlayer + 10f, Polar(board, caster, 10f, BulletSpace.CasterToPlayer).Angle, 3);
		Assert.Equal(bulletToPlayer + 10f, Polar(board, caster, 10f, BulletSpace.BulletToPlayer, 50f).Angle, 3);
	}

	[Fact]
	public void PolarAndCartesianBulletsStartAndMoveAsTold()
	{
		var board = Runtime();
		// For 4 bullets, index 1 gives 360/4*1 = 90 and index 2 gives 180; the same function sets
		// both spread and heading.
		InputFunc around = (c, i, t, l, castc, casti) => 360f / c * i;
		Run(CreateBulletPolar.Act(0f, board, V(new Vector2(0f, 100f)), V(4f), around, V(50f), V(ParticleBulletType.Medium), null, null, around, null, V(100f), V(-200f), V(50f), V(Color.red), V(0.5f), null, null, null, "node_0.output_bullet(s)"));
		List<ParticleBullet> ring = Bullets(board, "node_0.output_bullet(s)");
		// At distance 50 from (0, 100), 90 degrees lands at (0, 150) and 180 degrees at (-50,
		// 100).
		Assert.True(Vector2.Distance(new Vector2(0f, 150f), ring[1].Position) < 0.001f);
		Assert.True(Vector2.Distance(new Vector2(-50f, 100f), ring[2].Position) < 0.001f);
		Assert.Equal(Color.red, ring[0].Color);
		Assert.Equal(0.5f, ring[0].Size);

		Run(CreateBulletCartesian.Act(0f, board, V(new Vector2(0f, 100f)), V(1f), V(new Vector2(10f, 20f)), V(ParticleBulletType.Stretched), null, null, null, null, V(new Vector2(0f, -60f)), V(new Vector2(30f, 0f)), null, null, null, null, null, null, "node_1.output_bullet(s)"));
		ParticleBullet falling = Bullets(board, "node_1.output_bullet(s)")[0];
		// The offset (10, 20) is added to the start (0, 100).
		Assert.Equal(new Vector2(10f, 120f), falling.Position);
		// The velocity (0, -60) points straight down, so the bullet faces -90 degrees.
		Assert.Equal(-90f, falling.Angle, 3);

		Engine.RunSeconds(1f);
		// The ring slows by 200 a second and holds at 50; the cartesian bullet is pushed sideways.
		Assert.Equal(50f, ring[0].Speed);
		// One second of the (30, 0) push adds 30 to the x speed.
		Assert.Equal(new Vector2(30f, -60f), falling.Velocity);
		Assert.Equal(Mathf.Atan2(-60f, 30f) * Mathf.Rad2Deg, falling.Angle, 3);
	}

	[Fact]
	public void AnEmitterFiresOnTheBeatWithTheShareOfItsTime()
	{
		var board = Runtime();
		InputFunc turn = (c, i, t, l, castc, casti) => t * 360f;
		// One bullet every 0.25 seconds over a span of 1.
		Run(CreateBulletPolarInterval.Act(0f, board, V(Vector2.zero), V(0.25f), V(1f), null, null, V(ParticleBulletType.Smallest), null, null, turn, null, null, null, null, null, null, null, null, null, "node_0.output_bullet(s)", 1f));
		Engine.RunSeconds(0.3f);
		// By 0.3 seconds the bullets at 0 and 0.25 have fired.
		Assert.Equal(2, Bullets(board, "node_0.output_bullet(s)").Count);
		Engine.RunSeconds(1f);
		// Each bullet's t is its share of the span, 0, 0.25, 0.5 and 0.75, so t * 360 gives 0, 90,
		// 180 and 270.
		Assert.Equal(new[] { 0f, 90f, 180f, 270f }, Bullets(board, "node_0.output_bullet(s)").Select(b => b.Angle));
	}

	[Fact]
	public void DestroyTypesRemoveAtOnceOrFadeOut()
	{
		var board = Runtime();
		Run(CreateBulletPolar.Act(0f, board, V(new Vector2(0f, 100f)), V(2f), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "node_0.output_bullet(s)"));
		List<ParticleBullet> bullets = Bullets(board, "node_0.output_bullet(s)");
		Run(DestroyBullet.Act(0f, board, V(bullets[0]), V(DestroyType.Immediate)));
		Run(DestroyBullet.Act(0f, board, V(bullets[1]), V(DestroyType.Fade)));
		// Immediate removes the bullet at once; Fade marks it dead but keeps it while it fades.
		Assert.True(bullets[0].IsNull);
		Assert.True(bullets[1].IsDead && !bullets[1].IsNull);

		Enemy gone = NewEnemy(board, "node_1.output_enemy(ies)", Vector2.zero);
		Enemy fading = NewEnemy(board, "node_2.output_enemy(ies)", Vector2.zero);
		// With no destroy type given, the enemy is removed as if Immediate.
		Run(DestroyEnemy.Act(0f, board, V("node_1.output_enemy(ies)"), null));
		Run(DestroyEnemy.Act(0f, board, V("node_2.output_enemy(ies)"), V(DestroyType.Fade)));
		Engine.RunSeconds(0.15f);
		Assert.True(gone == null);
		// Partway through the fade the sprite is half transparent; by 0.45 seconds it is gone.
		Assert.InRange(fading.GetComponent<SpriteRenderer>().color.a, 0.2f, 0.8f);
		Engine.RunSeconds(0.3f);
		Assert.True(fading == null);
	}

	[Fact]
	public void TweensMoveByAnOffsetOrToAPlace()
	{
		var board = Runtime();
		Enemy enemy = NewEnemy(board, "node_0.output_enemy(ies)", new Vector2(0f, 100f));
		// A relative move adds (50, 0) to the start over 1 second, linearly, and stores the enemy
		// under node_1 for the next tween.
		Run(TweenEnemy.Act(0f, board, V(enemy), V(new Vector2(50f, 0f)), null, null, V(MoveType.Relative), V(iTween.EaseType.linear), "node_1.output_enemy(ies)", 1f));
		Engine.RunSeconds(0.5f);
		// Halfway through the second, linear easing gives 50 * 0.5 = 25.
		Assert.Equal(25f, enemy.transform.position.x, 0);
		Engine.RunSeconds(0.6f);
		Assert.Equal(new Vector3(50f, 100f, 0f), enemy.transform.position);

		float start = Game.Music.Time;
		// Passing the current music time as the start makes the tween's 0.5 seconds count from
		// now; the scale input 2 becomes a local scale of (2, 2, 1).
		Run(TweenEnemy.Act(start, board, V("node_1.output_enemy(ies)"), V(new Vector2(-20f, 0f)), null, V(2f), V(MoveType.Absolute), V(iTween.EaseType.easeOutBack), null, 0.5f));
		Engine.RunSeconds(0.4f);
		// easeOutBack overshoots before it settles.
		Assert.True(enemy.transform.position.x < -20f);
		Engine.RunSeconds(0.2f);
		Assert.Equal(new Vector3(-20f, 0f, 0f), enemy.transform.position);
		Assert.Equal(new Vector3(2f, 2f, 1f), enemy.transform.localScale);
	}

	[Fact]
	public void AnEnemyFollowsOneStretchOfAMirroredPath()
	{
		var board = Runtime();
		Enemy enemy = NewEnemy(board, "node_0.output_enemy(ies)", Vector2.zero);
		// Four corners of a 100 by 100 square, starting at the origin.
		var path = new MyPath(0f, 0f, 100f, 0f, 100f, 100f, 0f, 100f);
		// Moves from point 1 to point 2, (100, 0) to (100, 100), with x mirrored by (-1, 1), over
		// 1 second.
		Run(MovePathEnemy.Act(0f, board, V(enemy), V(path), V(1f), V(2f), null, null, V(new Vector2(-1f, 1f)), V(iTween.EaseType.linear), "node_1.output_enemy(ies)", 1f));
		// The enemy jumps to the mirrored start, (-100, 0), before the first yield.
		Assert.Equal(new Vector3(-100f, 0f, 0f), enemy.transform.position);
		Engine.RunSeconds(0.5f);
		// Halfway along the Catmull-Rom stretch from (-100, 0) to (-100, 100), bulging outward.
		Assert.Equal(-112.5f, enemy.transform.position.x, 0);
		Assert.Equal(50f, enemy.transform.position.y, 0);
		Engine.RunSeconds(0.6f);
		// The end is point 2 mirrored, (-100, 100).
		Assert.Equal(new Vector3(-100f, 100f, 0f), enemy.transform.position);
	}
}
