/*
 * Drives the in-game HUD and its menus through the engine's frame loop: labels and bars, pausing,
 * the failed menu, boss wins with their score submission and sharing, the ending, and the demo
 * screen. Most tests go through StartLevel, which starts the main menu, forces the edition, signs
 * in, picks the ship, plays the Dash level and returns the scene's GameMenu after one frame. Log
 * captures console output around an action and Count counts a substring in it. Score submissions,
 * wins, shares and opened links are checked this way, because each shows up as a console line.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class HudTests : EngineTest
{
	public HudTests()
	{
		Engine.RegisterScene("MainMenu", "MainCamera:Camera");
		// The Game scene carries the objects these tests look up: the level player, the HUD with
		// its GameMenu, the boss bar and a thumbnail pool.
		Engine.RegisterScene("Game", "MainCamera:Camera", "LevelPlayer", "GameHUD:GameMenu", "BossHealthBar", "ThumbnailPool");
		Engine.RegisterScene("TheEnd", "MainCamera:Camera", "TheEnd:TheEndMenu");
		Engine.RegisterScene("UnlockShip", "MainCamera:Camera", "UnlockAnimation");
	}

	// A fresh world in the Game scene playing the first level with the given ship.
	private static GameMenu StartLevel(GamePlatform platform = GamePlatform.Steam, bool demo = false, int ship = 0, bool practice = false, int bombsLevel = 0)
	{
		Engine.Start("MainMenu");
		// The edition is set after the start so it replaces what Game.json gave, and
		// Leaderboard.Init then runs again under it.
		SetEdition(platform, demo);
		Leaderboard.Init();
		Game.Upgrade.CurrentShipIndex = ship;
		// A level of zero leaves the ship's stored bomb level as it is.
		if (bombsLevel > 0) {
			Game.Upgrade.CurrentShip.BombsLevel = bombsLevel;
		}
		Game.Level.Play("Level_Dash", practice);
		// One frame lets the Game scene load so its GameMenu can be found.
		Engine.RunFrames(1);
		return UnityEngine.Object.FindObjectOfType<GameMenu>();
	}

	private static string Log(Action action)
	{
		var log = new StringWriter();
		var stdout = Console.Out;
		// The finally restores the console even if the action throws, so a failing action does not
		// swallow later output.
		Console.SetOut(log);
		try {
			action();
		}
		finally {
			Console.SetOut(stdout);
		}
		return log.ToString();
	}

	private static int Count(string text, string part)
	{
		// Split gives one more piece than there are matches: "a x b x" split on "x" gives 3
		// pieces, so the count is 2.
		return text.Split(part).Length - 1;
	}

	[Fact]
	public void HudShowsTheLevelStateAndFlashesTheCoinIcon()
	{
		var hud = StartLevel(ship: 1, bombsLevel: 1);
		Game.Money.Current = 42;
		Game.ScoreManager.Score = 99;
		Game.ScoreManager.ScoreMultiplier = 2;
		Engine.RunSeconds(1);
		// A coin event on the game root switches the money icon to its flash animation, and the
		// icon returns to the plain coin within half a second.
		NEvent.Dispatch(Game.GameObject, new GetCoinEvent());
		Engine.RunFrames(1);

		Assert.Equal("$42", hud.MoneyLabel.text);
		Assert.Equal("99", hud.ScoreLabel.text);
		Assert.Equal("x2", hud.ScoreMultiplierLabel.text);
		// The fighter charges 4 of 100 energy a second.
		Assert.InRange(hud.ActiveSkillBar.transform.localScale.x, 0.035f, 0.045f);
		Assert.False(hud.ActiveSkillLabel.activeSelf);
		// Bomb level 1 shows only the second of the three bomb bars.
		Assert.Equal(new[] { false, true, false }, hud.BombBars.Select(bar => bar.gameObject.activeSelf));
		Assert.Equal("CoinFlash", hud.MoneyIcon.CurrentAnimation.Name);
		Engine.RunSeconds(0.5f);
		Assert.Equal("Coin", hud.MoneyIcon.CurrentAnimation.Name);
	}

	[Fact]
	public void EscapeTogglesThePauseMenuAndGoingToTheBackgroundPauses()
	{
		var hud = StartLevel();
		Engine.PressKey(KeyCode.Escape);
		Engine.RunFrames(2);
		Assert.True(hud.PauseMenu.gameObject.activeSelf);
		// Pausing stops time and lowers the music to 0.3, and unpausing restores both.
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0.3f, Game.Music.Volume, 3);

		Engine.PressKey(KeyCode.Escape);
		Engine.RunFrames(2);
		Assert.False(hud.PauseMenu.gameObject.activeSelf);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, Game.Music.Volume);

		// Going to the background opens the pause menu at once, with no frame run.
		Engine.ApplicationPause(true);
		Assert.True(hud.PauseMenu.gameObject.activeSelf);
	}

	[Fact]
	public void NoPauseInTheTutorialNorBeforeTheLevelLaunches()
	{
		Engine.Start("MainMenu");
		Game.Level.IsTutorial = true;
		Game.Level.Play("Level_Dash");
		var hud = UnityEngine.Object.FindObjectOfType<GameMenu>();
		// No frame has run since Play, so the level has not launched when the pause arrives. After
		// a frame, the tutorial keeps Escape from pausing.
		Engine.ApplicationPause(true);
		Assert.False(hud.PauseMenu.gameObject.activeSelf);

		Engine.RunFrames(1);
		Engine.PressKey(KeyCode.Escape);
		Engine.RunFrames(2);
		Assert.False(hud.PauseMenu.gameObject.activeSelf);
	}

	[Fact]
	public void FailedMenuOpensOnceWhenTheShipHasNoHealthLeft()
	{
		var hud = StartLevel();
		var health = Singleton<HealthManager>.Instance.CurrentShipHealth;
		string log = Log(() => {
			// Hits land until health reaches zero. The frames after that give the failed menu time
			// to open, and the normal score must be submitted only once across them.
			while (health.Current > 0) {
				health.Hit();
			}
			Engine.RunFrames(3);
		});

		Assert.True(hud.LevelFailedMenu.gameObject.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(1, Count(log, "Submit score: normal"));
		// Continue on the failed menu leads back to the main menu.
		hud.LevelFailedMenu.SendMessage("OnContinueClick");
		Engine.RunFrames(1);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void BeatingTheBossSubmitsUnlocksAndSharesTheWin()
	{
		StartLevel(GamePlatform.Free);
		Game.ScoreManager.Score = 321.4f;
		BossHealthBar.Main.SetMax(10);
		BossHealthBar.Main.Hit(10);
		Engine.RunFrames(2);

		// The submitted score is the whole part of 321.4, while the share text keeps the fraction.
		Assert.Equal(321, UM_GameServiceManager.Instance.GetSubmittedScore("normal"));
		Assert.True(Achievement.complete_normal.IsUnlocked());
		Assert.True(GameObject.Find("ShareMenu(Clone)/Crown").activeSelf);
		Assert.Equal("321", GameObject.Find("ShareMenu(Clone)/Score").GetComponent<tk2dTextMesh>().text);

		var share = GameObject.Find("ShareMenu(Clone)");
		string log = Log(() => {
			// Each share button is pressed once and prints its own line carrying the same text.
			foreach (var button in new[] { "OnFacebookClick", "OnTwitterClick", "OnShareClick", "OnEveryplayClick" }) {
				share.SendMessage(button);
			}
		});
		string text = "I beat level 1 on Normal with 321.4 points!";
		Assert.Contains("UM share to Facebook: " + text, log);
		Assert.Contains("UM share to Twitter: " + text, log);
		Assert.Contains("UM share to Share 'Share': " + text, log);
		Assert.Contains("Everyplay: sharing modal", log);

		share.SendMessage("OnSkipClick");
		Engine.RunFrames(1);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void EndScreenPlaysItsKicksAndCreditsThenBackShowsPendingUnlocks()
	{
		Engine.Start("MainMenu");
		var bomber = Game.Upgrade.Ships[2];
		UnlockAnimation.UnlockList.Clear();
		UnlockAnimation.UnlockList.Add(bomber);
		Application.LoadLevel("TheEnd");
		// 25 seconds play the whole ending. The sources are read afterwards, and every one-shot
		// they played is gathered.
		Engine.RunSeconds(25);

		var kicks = Game.Sound.GetComponentsInChildren<AudioSource>().SelectMany(source => source.OneShots);
		// Three as the ending plays, two as the loop passes frames 32 and 182.
		Assert.Equal(5, kicks.Count(shot => shot.clip.name == "FinalKick"));
		// The credits slid up from y -480 to about 0.
		Assert.InRange(GameObject.Find("TheEnd/Credits").transform.position.y, -1f, 0f);

		// Back goes to the unlock scene because the unlock list holds the bomber. Within 2.5
		// seconds the animation marks it unlocked and returns to the main menu.
		GameObject.Find("TheEnd").SendMessage("OnBackClick");
		Engine.RunFrames(1);
		Assert.Equal("UnlockShip", Application.loadedLevelName);
		Engine.RunSeconds(2.5f);
		Assert.True(bomber.IsUnlocked);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void DemoCompleteScreenFreezesTimeRestoresTheEarlierScaleAndOpensTheStores()
	{
		StartLevel(GamePlatform.Steam, demo: true);
		// Skipping the demo screen must give back the scale set before the win.
		Time.timeScale = 0.5f;
		BossHealthBar.Main.SetMax(1);
		BossHealthBar.Main.Hit(1);
		Engine.RunSeconds(1);
		var demo = UnityEngine.Object.FindObjectOfType<LevelDemoComplete>();
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0.5f, demo.GetComponentInChildren<SpriteAlpha>().GetComponent<tk2dSprite>().color.a, 3);

		string log = Log(() => {
			demo.OpenSteam();
			demo.OpenAppstore();
			demo.OpenGooglePlay();
		});
		Assert.Contains("OpenURL: " + PlatformManager.DemoSteamURL, log);
		Assert.Contains("OpenURL: " + PlatformManager.DemoIOSURL, log);
		// Only the prefix of the store link is checked.
		Assert.Contains("OpenURL: https://play.google.com/", log);

		demo.OnSkipClick();
		Engine.RunFrames(1);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(0.5f, Time.timeScale);
	}

	// A next frame in which the next level is picked and, before its scene comes in, one more hit lands on the bar.
	private static IEnumerator PickTheNextLevelAsAHitLands(BossHealthBar bar)
	{
		// Yielding null first delays the pick by one frame, so it lands after the frame in which
		// the win ran.
		yield return null;
		Game.Level.Play("Level_Dash");
		// A hit of the full Max empties the bar, however much it still holds.
		bar.Hit(bar.Max);
	}

	[Fact]
	public void TheBossBarWinsItsFightOnce()
	{
		// The Free edition keeps the Game scene, under the share screen, after the win.
		StartLevel(GamePlatform.Free);
		// Dash has named its boss and filled the bar by now.
		Engine.RunSeconds(0.5f);
		var bar = BossHealthBar.Main;
		string log = Log(() => {
			// Two emptying hits in a row, followed by a frame, must still give only one win.
			bar.Hit(bar.Max);
			bar.Hit(bar.Max);
			Engine.RunFrames(1);
			// Hits that keep arriving on the fallen boss win nothing, not even the level picked next.
			Game.Instance.StartCoroutine(PickTheNextLevelAsAHitLands(bar));
			Engine.RunFrames(2);
		});
		// The win and the submission are each counted once across all the hits and the new pick.
		Assert.Equal(1, Count(log, "Level won"));
		Assert.Equal(1, Count(log, "Submit score"));
	}

	// What the Twitter button of a new share screen posts.
	private static string ShareText(bool win)
	{
		// The menu is destroyed and a frame is run after the click, so the next call's
		// FindObjectOfType finds only its own share menu.
		ShareMenu.Show(win, null);
		var share = UnityEngine.Object.FindObjectOfType<ShareMenu>();
		string log = Log(() => share.SendMessage("OnTwitterClick"));
		UnityEngine.Object.Destroy(share.gameObject);
		Engine.RunFrames(1);
		return log;
	}

	[Fact]
	public void ShareTextFollowsPracticeAndTheOutcome()
	{
		StartLevel(GamePlatform.Free, practice: true);
		Game.ScoreManager.Score = 5;
		Assert.Contains("I beat level 1 in practice on Normal with 5 points!", ShareText(true));
		Assert.Contains("I scored 5 points practising level 1 on Normal.", ShareText(false));

		// Playing again without practice changes the wording. The score is set again once the new
		// level has started.
		Game.Level.Play("Level_Dash");
		Engine.RunFrames(1);
		Game.ScoreManager.Score = 5;
		Assert.Contains("I scored 5 points on level 1 on Normal. Can you do better?", ShareText(false));
	}

	[Fact]
	public void HudRoundsTheScoreToTheNearestWhole()
	{
		var hud = StartLevel();
		// 2.4 gives 2 and 2.6 gives 3, so the label rounds rather than cuts off the fraction.
		Game.ScoreManager.Score = 2.4f;
		Engine.RunFrames(1);
		Assert.Equal("2", hud.ScoreLabel.text);
		Game.ScoreManager.Score = 2.6f;
		Engine.RunFrames(1);
		Assert.Equal("3", hud.ScoreLabel.text);
	}
}
