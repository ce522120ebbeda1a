using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameRootTests : EngineTest
{
	public GameRootTests()
	{
		Engine.RegisterScene("GameRootTests", "MainCamera:Camera");
		Engine.RegisterScene("GameRootTests.Other", "MainCamera:Camera");
	}

	[Fact]
	public void StartGoesFromObbLoaderThroughPreloaderToHeadphones()
	{
		Engine.RegisterScene("ObbLoader", "MainCamera:Camera", "ObbLoader");
		Engine.RegisterScene("Preloader", "MainCamera:Camera", "Preloader");
		Engine.RegisterScene("Headphones", "MainCamera:Camera");
		var log = new StringWriter();
		var stdout = Console.Out;
		Console.SetOut(log);
		try {
			Engine.Start("ObbLoader");
			Engine.RunSeconds(1.5f);
			Assert.Equal("Preloader", Application.loadedLevelName);
			Engine.RunSeconds(6f);
		}
		finally {
			Console.SetOut(stdout);
		}
		Assert.Equal("Headphones", Application.loadedLevelName);
		// Leaderboard.Init signed in to the game service of the Free edition that Game.json sets.
		Assert.Contains("Connected to google play", log.ToString());
		Assert.NotNull(Game.Sound);
		Assert.Same(Game.Instance.transform, Game.Level.transform.parent);
	}

	[Fact]
	public void SoundsPlayByTypeAndNotWhenSoundIsOff()
	{
		Engine.Start("GameRootTests");
		var sources = Game.Sound.GetComponentsInChildren<AudioSource>();
		Game.Sound.PlaySound(SoundType.TutorialType);
		Game.Sound.PlaySound(SoundType.FinalKick);
		Game.Sound.SoundOn = false;
		Game.Sound.PlaySound(SoundType.FinalKick);

		Assert.Equal("TutorialType", Assert.Single(sources[0].OneShots).clip.name);
		Assert.Equal("FinalKick", Assert.Single(sources[1].OneShots).clip.name);
		Assert.Equal(0.8f, sources[1].OneShots[0].volumeScale);
	}

	[Fact]
	public void PrefsAreSavedOnSceneLoadAndOnTheInterval()
	{
		Engine.Start("GameRootTests");
		Game.Money.Current = 120;
		Application.LoadLevel("GameRootTests.Other");
		Engine.RunFrames(1);
		Assert.Contains("\"Money\": 120", File.ReadAllText(_prefsPath));

		Currency.Current = 7;
		Engine.RunSeconds(59f);
		Assert.DoesNotContain("Chips", File.ReadAllText(_prefsPath));
		Engine.RunSeconds(1.1f);
		Assert.Contains("\"Chips\": 7", File.ReadAllText(_prefsPath));
	}

	[Fact]
	public void TimersPersistAcrossARestartAndClearTheirNotification()
	{
		Engine.Start("GameRootTests");
		var timer = TimerManager.CreateTimer("health");
		timer.IntervalLengthInSeconds = 600;
		timer.SetLocalNotification(2, "Health", "Refilled");
		int id = timer.LocalNotificationId;
		Assert.InRange(UM_NotificationController.Instance.ScheduledNotifications[id].seconds, 1199, 1200);
		Engine.RunFrames(1);
		Assert.False(UM_NotificationController.Instance.ScheduledNotifications.ContainsKey(id));
		var start = timer.IntervalStartTime;
		Game.GameObject.GetComponentInChildren<SaveManager>().Save();

		Engine.Start("GameRootTests");
		Assert.Null(TimerManager.GetTimer("health"));
		var again = TimerManager.CreateTimer("health");
		Assert.Equal(600, again.IntervalLengthInSeconds);
		Assert.Equal(start.ToString(), again.IntervalStartTime.ToString());
	}

	[Fact]
	public void EditionSwitchesFollowGameJson()
	{
		Engine.Start("GameRootTests");
		Assert.Equal(GamePlatform.Free, Game.CurrentPlatform);
		Assert.False(PlatformManager.UseMouse);
		Assert.True(PlatformManager.IsFreeVersion);
		Assert.True(PlatformManager.Advertising);
		Assert.True(PlatformManager.LeaderboardsAndAchievements);
	}

	[Fact]
	public void TimerCatchesUpWholeIntervalsAndKeepsTheRest()
	{
		Engine.Start("GameRootTests");
		PlayerPrefs.SetFloat("Timer.catchup.IntervalLengthInSeconds", 60);
		PlayerPrefs.SetString("Timer.catchup.StartTime", DateTime.Now.AddSeconds(-150).ToString());
		var timer = TimerManager.CreateTimer("catchup");
		int intervals = 0;
		int calls = 0;
		timer.IntervalComplete += count => { intervals = count; calls++; };

		Engine.RunFrames(3);

		Assert.Equal(1, calls);
		Assert.Equal(2, intervals);
		Assert.InRange(timer.IntervalTimeLeft.TotalSeconds, 28, 31);
	}

	[Fact]
	public void EditionAndDemoFlagChangeTheSwitches()
	{
		Engine.Start("GameRootTests");
		SetEdition(GamePlatform.Free, false);
		Assert.Equal(2, PlatformManager.CostMultiplier);
		Assert.True(PlatformManager.ChipsEnabled);
		Assert.Equal(3, PlatformManager.OfferSkipCount);
		Assert.Equal(-1, PlatformManager.DemoCount);

		SetEdition(GamePlatform.Paid, true);
		Assert.Equal(1, PlatformManager.CostMultiplier);
		Assert.Equal(5, PlatformManager.OfferSkipCount);
		Assert.True(PlatformManager.DemoBuild);
		Assert.False(PlatformManager.LeaderboardsAndAchievements);
	}

	[Fact]
	public void CurrencyRaisesItsEventOnlyOnAChange()
	{
		Engine.Start("GameRootTests");
		int raised = 0;
		Action listener = () => raised++;
		Currency.OnValueChanged += listener;
		try {
			Currency.Current += 60;
			Currency.Current = Currency.Current;
		}
		finally {
			Currency.OnValueChanged -= listener;
		}
		Assert.Equal(1, raised);
		Assert.Equal(60, PlayerPrefs.GetInt("Chips", 0));
	}

	[Fact]
	public void SingletonsComeFromTheirPrefabOrABlankObjectAndOutliveSceneLoads()
	{
		Engine.Start("GameRootTests");
		var game = Game.Instance;
		Assert.Same(game, Game.CreateInstance());
		Assert.NotNull(game.GetComponentInChildren<MusicList>());
		Assert.Equal("TimerManager", TimerManager.Instance.gameObject.name);

		Application.LoadLevel("GameRootTests.Other");
		Engine.RunFrames(1);
		Assert.Same(game, Game.Instance);
		Assert.NotNull(TimerManager.Instance);

		UnityEngine.Object.Destroy(TimerManager.Instance.gameObject);
		Engine.RunFrames(1);
		Assert.True(TimerManager.Instance == null);
	}
}
