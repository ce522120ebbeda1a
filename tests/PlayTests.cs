using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;
using Xunit;
using InputFunc = System.Func<float, float, float, float, float, float, object>;

public class PlayTests : EngineTest
{
	public PlayTests()
	{
		Engine.RegisterScene("MainMenu", "MainCamera:Camera");
		Engine.RegisterScene("Game", "MainCamera:Camera", "LevelPlayer", "Boss:LevelParserV3.Enemy", "GameHUD:GameMenu", "BossHealthBar", "ThumbnailPool");
	}

	// A fresh world playing the level, in the edition given.
	static void Play(string level, GamePlatform platform = GamePlatform.Free)
	{
		Engine.Start("MainMenu");
		SetEdition(platform);
		Game.Level.Play(level);
		Engine.RunFrames(1);
	}

	static InputFunc V(object value) => (c, i, t, l, castc, casti) => value;

	static Enemy NewEnemy(HealthType type, float x, float y, float health = 100f)
	{
		var board = new Blackboard();
		LevelScript.Player.StartCoroutine(CreateEnemy.Act(0f, board, V(1f), V(EnemyImage.Enemy4), V(health), V(type), V(new Vector2(x, y)), null, null, null, null, null, "node_0.output_enemy(ies)"));
		return (Enemy)((List<object>)board.GetValue("node_0.output_enemy(ies)"))[0];
	}

	// Screen pixels to world units: the 1024-pixel screen shows 640 units.
	static void Mouse(float x, float y, bool? down = null)
	{
		Engine.SetMouse(512f + x / 0.625f, 384f + y / 0.625f);
		if (down.HasValue) {
			Engine.SetMouseButton(0, down.Value);
		}
		Engine.RunFrames(1);
	}

	[Fact]
	public void TheShipFollowsTheDragOrTheMouseInsideTheView()
	{
		Play("Level_MomentOfTruth");
		Transform ship = Game.Player.Ship.transform;
		Mouse(100f, 0f);
		Assert.Equal(new Vector3(0f, -125f, 0f), ship.position);
		Mouse(100f, 0f, true);
		Mouse(150f, -25f);
		Assert.Equal(50f, ship.position.x, 3);
		Assert.Equal(-150f, ship.position.y, 3);
		Mouse(1000f, -25f);
		Assert.Equal(320f, ship.position.x, 3);
		Mouse(0f, 0f, false);
		Assert.Equal(320f, ship.position.x, 3);

		Play("Level_MomentOfTruth", GamePlatform.Steam);
		Mouse(-60f, 40f);
		Assert.Equal(-60f, Game.Player.Ship.transform.position.x, 3);
		Assert.Equal(40f, Game.Player.Ship.transform.position.y, 3);
	}

	[Fact]
	public void ShotsHitByHealthTypeAndScoreTimesTheMultiplier()
	{
		Play("Level_MomentOfTruth");
		Game.ScoreManager.ScoreMultiplier = 2;
		Enemy normal = NewEnemy(HealthType.Normal, 20f, 100f);
		Enemy aside = NewEnemy(HealthType.Normal, 40f, 100f);
		Enemy invulnerable = NewEnemy(HealthType.Invulnerable, -20f, 150f, 1f);
		Enemy part = NewEnemy(HealthType.OnBackground, 0f, 50f);
		Engine.RunSeconds(0.5f);
		// The normal enemy in the lane takes its 100 and goes; with no boss bar shown the boss and its
		// part take nothing.
		Assert.True(normal == null);
		Assert.Equal(100f, aside.Health);
		Assert.True(invulnerable != null);
		Assert.Equal(200f, Game.ScoreManager.Score);

		LevelScript.Player.StartCoroutine(BossHealth.Act(0f, new Blackboard(), V("Boss"), V(100000f), V(true)));
		Engine.RunSeconds(1f);
		// The scene's boss and its part each pass 5000 a second to the bar.
		Assert.Equal(90000f, BossHealthBar.Main.Current, 0);
		Assert.Equal(20200f, Game.ScoreManager.Score, 0);
		Assert.Equal(1f, invulnerable.Health);
	}
}
