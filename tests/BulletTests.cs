using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class BulletTests : EngineTest
{
	// A fresh world, on the prefs saved before it, in the Game scene (with a camera showing 480 units high).
	static void NewWorld(bool tutorial = false)
	{
		Engine.RegisterScene("Blank");
		Engine.RegisterScene("Game", "MainCamera:Camera");
		Engine.Start("Blank");
		// Set after Blank starts and before Game loads, so the loaded Game scene is the one that
		// sees the flag.
		Game.Level.IsTutorial = tutorial;
		Application.LoadLevel("Game");
	}

	static ParticleBullet Bullet(float x, float y, float speed = 0f, float angle = 0f)
	{
		var bullet = Game.ParticleBullets.SpawnUnusedParticle("test");
		bullet.Position = new Vector2(x, y);
		bullet.Speed = speed;
		bullet.Angle = angle;
		return bullet;
	}

	/// <summary>
	/// First throws InvalidOperationException when no ship has the given ID.
	/// </summary>
	static ShopShip Ship(string id) => Game.Upgrade.Ships.First(ship => ship.ID == id);

	[Fact]
	public void GameSceneSpawnsTheShipPickedBeforeARestartOrTheFirstInTheTutorial()
	{
		NewWorld();
		Assert.StartsWith("Scout", Game.Player.Ship.name);
		// Picked in this world and read by the next one after Engine.Quit, so the choice must
		// outlive the world.
		Game.Upgrade.CurrentShip = Ship("fighter");
		Engine.Quit();

		NewWorld();
		Assert.StartsWith("Fighter", Game.Player.Ship.name);
		Assert.Equal(new Vector3(0, -125, 0), Game.Player.Ship.transform.position);

		// The tutorial spawns Scout even though Fighter is still the saved pick.
		NewWorld(tutorial: true);
		Assert.StartsWith("Scout", Game.Player.Ship.name);
	}

	[Fact]
	public void BulletsMoveLeaveTheScreenFadeOutAndFreeTheirSlot()
	{
		NewWorld();
		// Speed 600 at angle 90 goes straight up; the 10 units gained in one frame show a 1/60 s
		// frame step.
		var bullet = Bullet(0, 100, 600, 90);
		var emitter = Game.ParticleBullets.GetComponentsInChildren<ParticleSystem>(true).First(e => e.name == "Smallest");

		Engine.RunFrames(1);
		Assert.Equal(110f, bullet.TRSPosition.y, 3);
		Assert.Equal(1, emitter.particleCount);

		int frames = 0;
		// At 10 units a frame from y = 100, the bullet crosses the cull radius of about 474 in
		// roughly 38 frames, well inside the 120-frame (2 s) cap.
		while (!bullet.IsDead && frames++ < 120)
		{
			Engine.RunFrames(1);
		}
		Assert.True(bullet.IsDead);
		Engine.RunFrames(9);
		// Still drawn, fading, for 0.3 s after death.
		Assert.False(bullet.IsNull);
		Assert.Equal(1, emitter.particleCount);

		// Nineteen frames after death is past the 18 frames that 0.3 s takes at 60 frames a
		// second, so the slot is empty and the next spawn reuses it.
		Engine.RunFrames(10);
		Assert.True(bullet.IsNull);
		Assert.Equal(0, emitter.particleCount);
		Assert.Same(bullet, Game.ParticleBullets.SpawnUnusedParticle("next"));
	}

	[Fact]
	public void ABulletReachingTheShipHitsItAndCostsHealth()
	{
		NewWorld();
		var health = Singleton<HealthManager>.Instance.CurrentShipHealth;
		// Moving down at 300 units a second from the origin, it reaches the ship at y = -125 in
		// about 0.42 s, inside the one second run.
		var bullet = Bullet(0, 0, 300, -90);

		Engine.RunSeconds(1);

		Assert.True(bullet.IsDead);
		Assert.Equal(health.Max - 1, health.Current);
	}

	[Fact]
	public void ABombKillsEveryLiveBullet()
	{
		NewWorld();
		var bullets = new[] { Bullet(-200, 200), Bullet(0, 0), Bullet(300, -200) };

		// All three bullets already exist when the bomb starts, and every one dies in its first
		// frame, however far from the bomb it is.
		UnityEngine.Object.Instantiate(Resources.Load<Bomb>("Bomb"), Game.Player.Ship.transform.position, Quaternion.identity);
		Engine.RunFrames(1);

		Assert.All(bullets, bullet => Assert.True(bullet.IsDead));
	}

	[Fact]
	public void TheBombFlashKillsOnlyWhatItReachesWhileItRuns()
	{
		NewWorld();
		UnityEngine.Object.Instantiate(Resources.Load<Bomb>("Bomb"), new Vector3(0, -125, 0), Quaternion.identity);
		Engine.RunFrames(1);
		// The near bullet is 100 units above the bomb; the far one is about 442 units away, and it
		// outlives the 12 frames (0.2 s) checked.
		var near = Bullet(0, -25);
		var far = Bullet(300, 200);

		Engine.RunFrames(12);
		Assert.True(near.IsDead);
		Assert.False(far.IsDead);

		Engine.RunSeconds(1);
		// A bullet placed where the near one was, a second later, survives: the flash no longer
		// reaches it.
		var late = Bullet(0, -25);
		Engine.RunFrames(2);
		Assert.False(late.IsDead);
	}

	[Fact]
	public void UpgradeAllUnlocksOnlyWithEveryShipUnlockedAndUpgraded()
	{
		NewWorld();
		var log = new StringWriter();
		var console = Console.Out;
		// The achievement shows only as a console line, so Console.Out is captured here and
		// restored in finally for the tests that follow.
		Console.SetOut(log);
		try
		{
			Ship("bomber").IsUnlocked = true;
			foreach (var ship in Game.Upgrade.Ships)
			{
				ship.BombsLevel = 2;
			}
			Ship("fighter").BombsLevel = 1;
			// Every ship is now unlocked but Fighter is still at bombs level 1, so the achievement
			// must not fire yet.
			Ship("fighter").IsUnlocked = true;
			Assert.DoesNotContain("upgrade_all_ships", log.ToString());

			Ship("fighter").BombsLevel = 2;
			Assert.Contains("Unlock Achievement: upgrade_all_ships", log.ToString());
		}
		finally
		{
			Console.SetOut(console);
		}
	}

	[Fact]
	public void HealthPanelShowsTheTimeLeftAndPaysAFullRefillWithChips()
	{
		NewWorld();
		var health = Singleton<HealthManager>.Instance.CurrentShipHealth;
		// One hit takes the ship from 3 to 2, which starts a 10:00 refill timer; 9:59 allows for a
		// second ticking past.
		health.Hit();
		var panel = UnityEngine.Object.Instantiate(Resources.Load<HealthInfoPanel>("HealthInfoPanel"));
		panel.SetShip(Ship("scout"));
		Engine.RunFrames(1);
		var label = GameObject.Find("HealthInfoPanel(Clone)/HealthLabel").GetComponent<tk2dTextMesh>();
		Assert.Matches("^2/3  (10:00|9:59)$", label.text);
		// One point at 5 chips, doubled in the Free edition.
		Assert.Equal("10", GameObject.Find("HealthInfoPanel(Clone)/ReplenishButton/ReplenishCost").GetComponent<tk2dTextMesh>().text);

		Currency.Current = 15;
		// 15 chips less the cost of 10 leaves 5; once full, the label shows 3/3 and the replenish
		// button is gone.
		panel.OnReplenishClick();
		Engine.RunFrames(1);

		Assert.Equal(5, Currency.Current);
		Assert.Equal("3/3", label.text);
		Assert.Null(GameObject.Find("HealthInfoPanel(Clone)/ReplenishButton"));
	}

	[Fact]
	public void TestHitReadsTheAtlasCellOfTheBulletsType()
	{
		NewWorld();
		// Only the cell of type 9 (column 1 of the lower row) is solid.
		var texture = new Texture2D(512, 128);
		for (int x = 0; x < 512; ++x)
			for (int y = 0; y < 128; ++y)
				texture.SetPixel(x, y, x >= 64 && x < 128 && y < 64 ? Color.white : Color.clear);
		var holder = new GameObject("Bullets");
		// The object stays inactive while the texture is set by reflection, so the manager only
		// starts up once its _bulletsTexture is in place.
		holder.SetActive(false);
		var manager = holder.AddComponent<ParticleBulletManager>();
		typeof(ParticleBulletManager).GetField("_bulletsTexture", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, texture);
		holder.SetActive(true);
		var bullet = Bullet(50, 50);

		// Type 9 is 8 + 1: row 1 counting from the top, column 1. Type 1 is the same column in the
		// upper row, and type 8 is column 0 of the lower row; both are clear, so both miss.
		bullet.Type = (ParticleBulletType)9;
		Assert.True(manager.TestHit(bullet, new Vector2(50, 50)));
		bullet.Type = (ParticleBulletType)1;
		Assert.False(manager.TestHit(bullet, new Vector2(50, 50)));
		bullet.Type = (ParticleBulletType)8;
		Assert.False(manager.TestHit(bullet, new Vector2(50, 50)));
	}

	[Fact]
	public void BulletsDieOutsideTheCullCircleOrTheirOwnRadius()
	{
		NewWorld();
		// The circle runs through the corners of the view grown by 30 units a side: half extents 240 + 30 high and
		// 270 * 4/3 + 30 = 390 wide give a radius of about 474 (without the margins, 400; with only one, 424 or 450).
		var offScreen = Bullet(0, 465);
		var outside = Bullet(0, 480);
		var ownRadius = Bullet(0, 60);
		// At 60 units from the origin it lies beyond its own radius of 50, so it dies although it
		// is on screen.
		ownRadius.DestroyRadius = 50;

		Engine.RunFrames(1);

		Assert.False(offScreen.IsDead);
		Assert.True(outside.IsDead);
		Assert.True(ownRadius.IsDead);
	}

	[Fact]
	public void AFullPoolRespawnsSlotZero()
	{
		NewWorld();
		var slots = Game.ParticleBullets.GetBullets();
		for (int i = 0; i < slots.Length; ++i)
		{
			// No frames run, so every killed bullet is still fading and holds its slot; the pool
			// has no free slot left.
			Bullet(0, 0).Kill();
		}

		var bullet = Game.ParticleBullets.SpawnUnusedParticle("over");

		Assert.Same(slots[0], bullet);
		Assert.False(bullet.IsDead);
	}

	[Fact]
	public void HealthRefillsOnePointPerIntervalMissedAndStopsAtMax()
	{
		NewWorld();
		// Bomber starts at 1 with its timer started 1250 s ago; Fighter is already at 3 with 3000
		// s, five intervals, gone by.
		PlayerPrefs.SetInt("ShipHealth.bomber.Current", 1);
		PlayerPrefs.SetString("Timer.ShipHealth.bomber.StartTime", DateTime.Now.AddSeconds(-1250).ToString());
		PlayerPrefs.SetInt("ShipHealth.fighter.Current", 3);
		PlayerPrefs.SetString("Timer.ShipHealth.fighter.StartTime", DateTime.Now.AddSeconds(-3000).ToString());
		var bomber = Singleton<HealthManager>.Instance.GetShipHealth(Ship("bomber"));
		var fighter = Singleton<HealthManager>.Instance.GetShipHealth(Ship("fighter"));

		Engine.RunFrames(1);

		// Two whole intervals of 600 s passed; the 50 s over them count towards the next point.
		Assert.Equal(3, bomber.Current);
		// 600 − 50 = 550 s remain, shown as 9:10.
		Assert.StartsWith("9:", bomber.TimeLeftToReplenish);
		// Five intervals would add five points, but the count stops at Max.
		Assert.Equal(fighter.Max, fighter.Current);
	}
}
