/*
 * Plays levels through the engine's frame loop and checks steering, hits and scoring, the end of
 * the music, bombs, achievements, the move on to the ending, the health panel and refill, and demo
 * limits. Play gives a fresh world in a chosen edition. ShortMusic swaps a level's track for a
 * silent clip of a set length, so the music ends quickly. NewEnemy runs the CreateEnemy action
 * directly on the level script's player and reads the enemy back from the blackboard key the
 * action wrote. Mouse turns world offsets into screen pixels and runs a frame.
 */
using DateTime = System.DateTime;
using System.Collections.Generic;
using LevelParserV3;
using UnityEngine;
using Xunit;
using InputFunc = System.Func<float, float, float, float, float, float, object>;

public class PlayTests : EngineTest
{
	public PlayTests()
	{
		Engine.RegisterScene("MainMenu", "MainCamera:Camera", "HealthInfoPanel");
		Engine.RegisterScene("TheEnd", "MainCamera:Camera");
		Engine.RegisterScene("Blank");
		// The Game scene includes an object named Boss with an Enemy component, which the
		// BossHealth action picks up by that name.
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

	// The level's music cut to the given length.
	static void ShortMusic(string clipName, float seconds)
	{
		// The clip must exist under that name, because an index of -1 makes the list assignment
		// throw.
		int index = Game.MusicList.Music.FindIndex(clip => clip.name == clipName);
		// At 44100 samples a second on one channel, 1 second is 44100 samples and 0.5 is 22050.
		Game.MusicList.Music[index] = AudioClip.Create(clipName, (int)(seconds * 44100), 1, 44100, false);
	}

	/// <summary>
	/// Each input ignores its six arguments and returns the fixed value, so the actions get
	/// constant inputs.
	/// </summary>
	static InputFunc V(object value) => (c, i, t, l, castc, casti) => value;

	static Enemy NewEnemy(HealthType type, float x, float y, float health = 100f)
	{
		var board = new Blackboard();
		// The enemy is read right after the start, so the action must write its output list during
		// the coroutine's first step; the first entry is taken.
		LevelScript.Player.StartCoroutine(CreateEnemy.Act(0f, board, V(1f), V(EnemyImage.Enemy4), V(health), V(type), V(new Vector2(x, y)), null, null, null, null, null, "node_0.output_enemy(ies)"));
		return (Enemy)((List<object>)board.GetValue("node_0.output_enemy(ies)"))[0];
	}

	// Screen pixels to world units: the 1024-pixel screen shows 640 units.
	static void Mouse(float x, float y, bool? down = null)
	{
		// The screen centre is 512, 384, so a world offset of 100 becomes 512 + 160 pixels.
		Engine.SetMouse(512f + x / 0.625f, 384f + y / 0.625f);
		if (down.HasValue) {
			// A null down leaves the button as it is.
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
		// On Free with no button held, the ship stays at its start of 0, -125.
		Assert.Equal(new Vector3(0f, -125f, 0f), ship.position);
		Mouse(100f, 0f, true);
		// A drag moves the ship by the pointer's change: +50 and -25 from 0, -125 give 50, -150.
		Mouse(150f, -25f);
		Assert.Equal(50f, ship.position.x, 3);
		Assert.Equal(-150f, ship.position.y, 3);
		Mouse(1000f, -25f);
		// The view clamps x at 320, half of the 640 units.
		Assert.Equal(320f, ship.position.x, 3);
		Mouse(0f, 0f, false);
		// Releasing the button leaves the ship where it is.
		Assert.Equal(320f, ship.position.x, 3);
		// A ship that appears under a held button measures no drag on its first frame.
		Mouse(-100f, 0f, true);
		Game.Level.Play("Level_MomentOfTruth");
		Engine.RunFrames(2);
		Assert.Equal(new Vector3(0f, -125f, 0f), Game.Player.Ship.transform.position);

		// On Steam the ship goes straight to the pointer, with no drag needed.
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
		// Only the normal enemy's 100 is scored, doubled by the multiplier to 200.
		Assert.Equal(200f, Game.ScoreManager.Score);

		// Opening the boss bar at 100000 for the Boss object lets it and its part take damage.
		LevelScript.Player.StartCoroutine(BossHealth.Act(0f, new Blackboard(), V("Boss"), V(100000f), V(true)));
		Engine.RunSeconds(1f);
		// The scene's boss and its part each pass 5000 a second to the bar.
		Assert.Equal(90000f, BossHealthBar.Main.Current, 0);
		// Another 20000 points: the bar's 10000 of damage doubled, on top of the earlier 200.
		Assert.Equal(20200f, Game.ScoreManager.Score, 0);
		Assert.Equal(1f, invulnerable.Health);
		// The points of the hit that empties the bar are in the score the win submits.
		BossHealthBar.Main.Hit(89900f);
		Engine.RunFrames(1);
		Assert.Equal(0f, BossHealthBar.Main.Current);
		Engine.RunFrames(1);
		string score = UM_GameServiceManager.Instance.GetSubmittedScore("normal").ToString();
		// The submitted score, the HUD label and the share screen must all show the same number.
		Assert.Equal(score, Object.FindObjectOfType<GameMenu>().ScoreLabel.text);
		Assert.Equal(score, GameObject.Find("ShareMenu(Clone)/Score").GetComponent<tk2dTextMesh>().text);
	}

	[Fact]
	public void TheMusicsEndWinsALevelWithoutABossAndPlaysABossLevelAgain()
	{
		Engine.Start("MainMenu");
		ShortMusic("Infiltration.lvl", 1f);
		Game.Level.Play("Level_Infiltration");
		// The 1-second track ends within 1.2 seconds, and a level without a boss is won there, so
		// the share menu shows and the level stops running.
		Engine.RunSeconds(1.2f);
		Assert.False(LevelPlayer.Main.LevelLaunched);
		Assert.NotNull(Object.FindObjectOfType<ShareMenu>());

		Engine.Start("MainMenu");
		ShortMusic("Dash.lvl", 0.5f);
		Game.Level.Play("Level_Dash");
		// On a boss level the 0.5-second track loops instead, so at 0.7 seconds it is about 0.2
		// seconds into its second pass.
		Engine.RunSeconds(0.7f);
		Assert.True(LevelPlayer.Main.LevelLaunched);
		Assert.True(LevelPlayer.Main.MusicLooped);
		Assert.InRange(Game.Music.Time, 0.1f, 0.3f);
		Assert.Null(Object.FindObjectOfType<ShareMenu>());
	}

	[Fact]
	public void TheBombGaugeSetsOffOneBombAPressWhileOneIsLeft()
	{
		Engine.Start("MainMenu");
		Game.Upgrade.CurrentShip.BombsLevel = 1;
		Game.Level.Play("Level_MomentOfTruth");
		Engine.RunFrames(1);
		GameObject gauge = GameObject.Find("BombBar2");
		ParticleBullet bullet = Game.ParticleBullets.SpawnUnusedParticle("test");
		bullet.Position = new Vector2(200f, 100f);
		gauge.SendMessage("OnBombClick");
		Engine.RunFrames(1);
		// One press clears the bullet and removes the second bomb's icon.
		Assert.True(bullet.IsDead);
		Assert.False(GameObject.Find("GameHUD/BombBar2/Bomb2") != null);
		Assert.True(GameObject.Find("GameHUD/BombBar2/Bomb1") != null);

		// Two more presses with one bomb left set off only one more bomb, for two in all.
		gauge.SendMessage("OnBombClick");
		gauge.SendMessage("OnBombClick");
		Engine.RunFrames(1);
		Assert.Equal(2, Object.FindObjectsOfType<Bomb>().Length);
		Assert.True(GameObject.Find("GameHUD/BombBar2/Bomb1") == null);
	}

	[Fact]
	public void PlayAchievementsUnlockOnlyUnderTheirRules()
	{
		Play("Level_Dash");
		ShortMusic("Dash.lvl", 0.3f);
		Game.Music.Play("Dash.lvl");
		ParticleBullet bullet = Game.ParticleBullets.SpawnUnusedParticle("test");
		// A bullet placed on the ship hits it, a bomb is used, and half a second passes the
		// 0.3-second track's loop, so none of the three achievements may unlock on this win.
		bullet.Position = Game.Player.Ship.transform.position;
		Engine.RunFrames(1);
		GameObject.Find("BombBar1").SendMessage("OnBombClick");
		Engine.RunSeconds(0.5f);
		BossHealthBar.Main.Hit(1e6f);
		Assert.False(Achievement.dont_get_hit.IsUnlocked());
		Assert.False(Achievement.dont_use_bombs.IsUnlocked());
		Assert.False(Achievement.win_boss_before_loop.IsUnlocked());

		// A fresh run won at once, with none of those events, unlocks all three.
		Play("Level_Dash");
		BossHealthBar.Main.Hit(1e6f);
		Assert.True(Achievement.dont_get_hit.IsUnlocked());
		Assert.True(Achievement.dont_use_bombs.IsUnlocked());
		Assert.True(Achievement.win_boss_before_loop.IsUnlocked());
	}

	[Fact]
	public void TheLastLevelWonGoesOnToTheEnding()
	{
		// Only the last level goes on to the ending after its share menu is skipped, while the
		// Dash level returns to the main menu.
		foreach (var (level, next) in new[] { ("Level_BossEwj", "TheEnd"), ("Level_Dash", "MainMenu") }) {
			Play(level);
			BossHealthBar.Main.Hit(1e6f);
			Engine.RunFrames(1);
			Object.FindObjectOfType<ShareMenu>().SendMessage("OnSkipClick");
			Engine.RunFrames(1);
			Assert.Equal(next, Application.loadedLevelName);
		}
	}

	[Fact]
	public void TheMainMenuPanelShowsTheCurrentShipsHealth()
	{
		Engine.Start("MainMenu");
		// The main menu is loaded again so its panel reads the ship now chosen, which shows 4 of 4
		// health.
		Game.Upgrade.CurrentShipIndex = 1;
		Application.LoadLevel("MainMenu");
		Engine.RunFrames(1);
		Assert.Equal("4/4", GameObject.Find("HealthInfoPanel/HealthLabel").GetComponent<tk2dTextMesh>().text);
		Assert.True(GameObject.Find("HealthInfoPanel/ReplenishButton/ReplenishCost") == null);

		Singleton<HealthManager>.Instance.CurrentShipHealth.Hit();
		Engine.RunFrames(1);
		// One hit shows 3/4 with the 10-minute refill countdown, allowing for one second to pass,
		// and a replenish cost of 10.
		Assert.Matches("^3/4  (10:00|9:59)$", GameObject.Find("HealthInfoPanel/HealthLabel").GetComponent<tk2dTextMesh>().text);
		Assert.Equal("10", GameObject.Find("HealthInfoPanel/ReplenishButton/ReplenishCost").GetComponent<tk2dTextMesh>().text);
	}

	[Fact]
	public void HealthRefilledWhileTheGameWasClosedCountsFromTheStart()
	{
		Engine.Start("Blank");
		// Zero health with a refill started 1250 seconds ago: at 600 seconds a point, 1250 / 600
		// gives 2 whole points, so the level starts with 2 and no failed menu.
		PlayerPrefs.SetInt("ShipHealth.scout.Current", 0);
		PlayerPrefs.SetString("Timer.ShipHealth.scout.StartTime", DateTime.Now.AddSeconds(-1250).ToString());
		Game.Level.Play("Level_MomentOfTruth");
		Engine.RunFrames(1);
		Assert.False(Object.FindObjectOfType<GameMenu>().LevelFailedMenu.gameObject.activeSelf);
		Assert.Equal(2, Singleton<HealthManager>.Instance.CurrentShipHealth.Current);
	}

	[Fact]
	public void ADemoBuildPlaysOnlyItsFirstLevels()
	{
		Engine.Start("MainMenu");
		// In a paid demo, Level_MomentOfTruth is refused and play stays in the main menu, while
		// Level_LucidDreams loads the Game scene.
		SetEdition(GamePlatform.Paid, demo: true);
		Game.Level.Play("Level_MomentOfTruth");
		Engine.RunFrames(1);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Game.Level.Play("Level_LucidDreams");
		Engine.RunFrames(1);
		Assert.Equal("Game", Application.loadedLevelName);
	}
}
