/*
 * Checks the game root through the engine's frame loop: the boot scene chain, sound playback,
 * saving prefs, timers with their notifications, and edition switches. Each test starts a fresh
 * world with Engine.Start on a registered scene, advances time with RunSeconds or RunFrames, and
 * reads the result from Application, the sound sources, the prefs file or the timer manager. Prefs
 * go to the per-test file that EngineTest sets, so the file read back holds only this test's
 * values.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameRootTests : EngineTest
{
	/// <summary>
	/// Both scenes hold only a camera, so tests that start here run the game root alone; the second
	/// scene gives PrefsAreSaved a scene to load.
	/// </summary>
	public GameRootTests()
	{
		Engine.RegisterScene("GameRootTests", "MainCamera:Camera");
		Engine.RegisterScene("GameRootTests.Other", "MainCamera:Camera");
	}

	[Fact]
	public void StartGoesFromObbLoaderThroughPreloaderAndHeadphonesToTheMainMenu()
	{
		Engine.RegisterScene("ObbLoader", "MainCamera:Camera", "ObbLoader");
		Engine.RegisterScene("Preloader", "MainCamera:Camera", "Preloader");
		Engine.RegisterScene("Headphones", "MainCamera:Camera", "Headphones");
		Engine.RegisterScene("MainMenu", "MainCamera:Camera");
		// Console output is captured across the start-up so the sign-in line can be checked after
		// the chain has run.
		var log = new StringWriter();
		var stdout = Console.Out;
		Console.SetOut(log);
		try {
			Engine.Start("ObbLoader");
			// The loader is left within 1.5 seconds, the headphones scene is reached by 7.5
			// seconds in all, and the main menu by 10.5.
			Engine.RunSeconds(1.5f);
			Assert.Equal("Preloader", Application.loadedLevelName);
			Engine.RunSeconds(6f);
		}
		finally {
			Console.SetOut(stdout);
		}
		Assert.Equal("Headphones", Application.loadedLevelName);
		Engine.RunSeconds(3f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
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

		// The sources array is read once, and each source's OneShots list grows as sounds play.
		// Each sound type plays on its own child source, FinalKick at 0.8 volume scale. The call
		// made with sound off adds no shot, which Assert.Single shows.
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
		// The scene load alone triggers the save, and one frame is enough for it to reach the
		// file.
		Assert.Contains("\"Money\": 120", File.ReadAllText(_prefsPath));

		Currency.Current = 7;
		Engine.RunSeconds(59f);
		Assert.DoesNotContain("Chips", File.ReadAllText(_prefsPath));
		// Chips set after that save are still missing from the file 59 seconds later but present
		// after 60.1, so the interval save falls between those two times.
		Engine.RunSeconds(1.1f);
		Assert.Contains("\"Chips\": 7", File.ReadAllText(_prefsPath));
	}

	[Fact]
	public void TimersPersistAcrossARestartAndNotifyOnlyWhileTheGameIsAway()
	{
		Engine.Start("GameRootTests");
		Singleton<HealthManager>.Instance.CurrentShipHealth.Hit();
		var timer = TimerManager.GetTimer("ShipHealth.scout");
		// Pausing schedules a local notification under the timer's LocalNotificationId, and
		// unpausing removes it a frame later.
		Engine.ApplicationPause(true);
		int id = timer.LocalNotificationId;
		var notification = UM_NotificationController.Instance.ScheduledNotifications[id];
		Assert.Equal("Full health", notification.title);
		// One hit starts a 600-second refill, so the notification is due in 599 to 600 seconds,
		// depending on how much time has passed.
		Assert.InRange(notification.seconds, 599, 600);
		Engine.ApplicationPause(false);
		Engine.RunFrames(1);
		Assert.False(UM_NotificationController.Instance.ScheduledNotifications.ContainsKey(id));
		var start = timer.IntervalStartTime;
		// Saving by hand writes the timer's start into prefs before the restart.
		Game.GameObject.GetComponentInChildren<SaveManager>().Save();

		Engine.Start("GameRootTests");
		// A restart does not restore timers by itself. Creating one under the same name reads its
		// length and start back from prefs. The starts are compared as strings because the start
		// is stored in its string form.
		Assert.Null(TimerManager.GetTimer("ShipHealth.scout"));
		var again = TimerManager.CreateTimer("ShipHealth.scout");
		Assert.Equal(600, again.IntervalLengthInSeconds);
		Assert.Equal(start.ToString(), again.IntervalStartTime.ToString());
	}

	[Fact]
	public void TimerCatchesUpWholeIntervalsAndKeepsTheRest()
	{
		Engine.Start("GameRootTests");
		// A 60-second timer started 150 seconds ago: 150 / 60 gives 2 whole intervals plus 30
		// seconds into the third, which leaves about 30.
		PlayerPrefs.SetFloat("Timer.catchup.IntervalLengthInSeconds", 60);
		PlayerPrefs.SetString("Timer.catchup.StartTime", DateTime.Now.AddSeconds(-150).ToString());
		var timer = TimerManager.CreateTimer("catchup");
		int intervals = 0;
		int calls = 0;
		timer.IntervalComplete += count => { intervals = count; calls++; };

		Engine.RunFrames(3);

		// Both caught-up intervals come in one event call with a count of 2, not in one call per
		// interval.
		Assert.Equal(1, calls);
		Assert.Equal(2, intervals);
		Assert.InRange(timer.IntervalTimeLeft.TotalSeconds, 28, 31);
	}

	[Fact]
	public void EditionSwitchesFollowGameJson()
	{
		// With no SetEdition call, the edition comes from Game.json, which gives Free, and each
		// switch is pinned for that edition.
		Engine.Start("GameRootTests");
		Assert.Equal(GamePlatform.Free, Game.CurrentPlatform);
		Assert.True(PlatformManager.Advertising);
		Assert.True(PlatformManager.ChipsEnabled);
		Assert.Equal(2, PlatformManager.CostMultiplier);
		Assert.Equal(3, PlatformManager.OfferSkipCount);
		Assert.False(PlatformManager.DemoBuild);
		Assert.False(PlatformManager.UseMouse);
		Assert.True(PlatformManager.LeaderboardsAndAchievements);
	}
}
