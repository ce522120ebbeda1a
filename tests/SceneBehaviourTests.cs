/*
 * Drives scene behaviours through the test engine and checks what they leave in the world: the
 * cursor texture, equalizer bar heights, parallax positions, particle emission, the sprite
 * animation clip and rate, and a marker's position. Every test builds its world with StartScene,
 * which puts the main camera first. Tests that need a second scene register it before switching
 * with Application.LoadLevel. Static state such as MyCursor.OverShop, DanceManAnimator.Main and
 * Time.timeScale is set directly, and frames or seconds are then stepped so the behaviours react.
 */
using UnityEngine;
using Xunit;

public class SceneBehaviourTests : EngineTest
{
	// A fresh world whose first scene holds the camera and the given prefabs.
	static void StartScene(string scene, params string[] prefabs)
	{
		// The array is one longer than prefabs so the camera takes slot 0 and the prefabs follow
		// from index 1. With no prefabs, as in the Blank and Boss scenes, the scene holds only the
		// camera.
		string[] entries = new string[prefabs.Length + 1];
		entries[0] = "MainCamera:Camera";
		prefabs.CopyTo(entries, 1);
		// Registration has to come before Start, because Start loads the scene by name.
		Engine.RegisterScene(scene, entries);
		Engine.Start(scene);
	}

	[Fact]
	public void CursorFollowsClickHoverShopAndScene()
	{
		StartScene("SceneBehaviourTests.Menu", "Cursor:MyCursor");
		// Game is registered before it is needed, so the later LoadLevel("Game") can find it.
		Engine.RegisterScene("Game", "MainCamera:Camera", "Cursor:MyCursor");
		GameObject button = new GameObject("Button");
		// The expected textures show that the mouse at (10, 10) is off this 100 by 50 collider and
		// the screen centre is over it.
		button.layer = LayerMask.NameToLayer("Button");
		button.AddComponent<BoxCollider>().size = new Vector3(100, 50, 1);

		Engine.SetMouse(10, 10);
		Engine.RunFrames(1);
		Assert.Equal("DefaultCursor", Cursor.CurrentTexture.name);
		Engine.SetMouse(Screen.width / 2f, Screen.height / 2f);
		Engine.RunFrames(1);
		Assert.Equal("HoverCursor", Cursor.CurrentTexture.name);
		Engine.SetMouseButton(0, true);
		Engine.RunFrames(1);
		Assert.Equal("ClickCursor", Cursor.CurrentTexture.name);
		// OverShop is static and is set by hand here. Together with the held button it must give
		// the shop click cursor, and once the button is released it must give the plain shop
		// cursor.
		MyCursor.OverShop = true;
		Engine.RunFrames(1);
		Assert.Equal("ShopClickCursor", Cursor.CurrentTexture.name);
		Engine.SetMouseButton(0, false);
		Engine.RunFrames(1);
		Assert.Equal("ShopCursor", Cursor.CurrentTexture.name);

		Application.LoadLevel("Game");
		Engine.RunFrames(1);
		Assert.Equal("DefaultInGameCursor", Cursor.CurrentTexture.name);
	}

	[Fact]
	public void EqualizerBarsPeakAtTheMusicsTone()
	{
		StartScene("SceneBehaviourTests.Equalizer", "Equalizer");
		Equalizer equalizer = Object.FindObjectOfType<Equalizer>();
		// Bar 4 stands for MinFrequency + 4 steps: the tone is put there.
		float tone = equalizer.MinFrequency + 4 * equalizer.FrequencyStep;
		// One second of mono audio at 44100 Hz, so 44100 samples, matching the array below.
		AudioClip clip = AudioClip.Create("Tone", 44100, 1, 44100, false);
		float[] samples = new float[44100];
		for (int i = 0; i < samples.Length; i++) {
			// A sine at half amplitude at the tone's frequency. Sample i sits at time i / 44100
			// seconds.
			samples[i] = 0.5f * Mathf.Sin(2 * Mathf.PI * tone * i / 44100);
		}
		clip.SetData(samples, 0);
		Game.Music.Source.clip = clip;
		// The clip is assigned but not playing, so after five frames bar 4 must still have zero
		// height.
		Engine.RunFrames(5);
		Assert.Equal(0f, equalizer.transform.GetChild(4).localScale.y);

		Game.Music.Source.Play();
		// After half a second of playback, the tallest bar must be bar 4, and it must be more than
		// ten times the height of bar 12, which lies far from the tone.
		Engine.RunSeconds(0.5f);
		int highest = 0;
		for (int i = 0; i < equalizer.BarCount; i++) {
			if (equalizer.transform.GetChild(i).localScale.y > equalizer.transform.GetChild(highest).localScale.y) {
				highest = i;
			}
		}
		Assert.Equal(4, highest);
		Assert.True(equalizer.transform.GetChild(4).localScale.y > 10 * equalizer.transform.GetChild(12).localScale.y);
	}

	[Fact]
	public void ParallaxLayersShiftWithCameraMouseAndShip()
	{
		StartScene("SceneBehaviourTests.Blank");
		Engine.RegisterScene("Game", "MainCamera:Camera", "Background:ParalaxBackground", "ShipBackground:ParalaxShipBackground");
		Application.LoadLevel("Game");
		Engine.RunFrames(1);
		Camera.main.transform.position = new Vector3(50, 0, -10);
		Game.Player.Ship.transform.position = new Vector3(40, -125, 0);
		// The mouse is 100 px right of the screen centre; this is the mouse term in the formula
		// below.
		Engine.SetMouse(Screen.width / 2f + 100, 0);
		Engine.RunFrames(1);

		// (camera 50 - mouse 100 px * 0.1) * 0.2, and (camera 50 - ship 40 * 0.5) * 0.2 from its start at 0.
		Assert.Equal(8f, GameObject.Find("Background").transform.position.x, 3);
		Assert.Equal(6f, GameObject.Find("ShipBackground").transform.position.x, 3);
	}

	[Fact]
	public void FireworksStartAfterTheirDelayAndAdvanceWhilePaused()
	{
		StartScene("SceneBehaviourTests.TheEnd", "Fireworks:ParticlesAfterTime");
		ParticleSystem fireworks = GameObject.Find("Fireworks").GetComponent<ParticleSystem>();
		// With timeScale at 0, these asserts pass only if the fireworks' delay is counted in time
		// that keeps running while the game is paused.
		Time.timeScale = 0;

		Engine.RunSeconds(0.9f);
		Assert.False(fireworks.enableEmission);
		// Emission is still off at 0.9 s and has started by 3.4 s in total. The particle time must
		// also have moved on, even though the game is paused.
		Engine.RunSeconds(2.5f);
		Assert.True(fireworks.enableEmission);
		Assert.True(fireworks.isPlaying);
		Assert.True(fireworks.time > 0);
	}

	[Fact]
	public void DanceManPlaysTheMoveAtTheTempoAndFreezesWhenIdle()
	{
		StartScene("SceneBehaviourTests.Dance", "DanceMan:tk2dSpriteAnimator");
		tk2dSpriteAnimator animator = GameObject.Find("DanceMan").GetComponent<tk2dSpriteAnimator>();
		// At 120 BPM the expected playback rate is twice the clip's own fps.
		DanceManAnimator.Main.BPM = 120;
		DanceManAnimator.Main.CurrentMovement = DanceManMovement.Wave;
		Assert.Equal("Dance2", animator.CurrentClip.name);
		Assert.Equal(animator.CurrentClip.fps * 2, animator.ClipFps);

		// Switching to None must select Dance7 at a rate near zero, which holds the figure still.
		DanceManAnimator.Main.CurrentMovement = DanceManMovement.None;
		Assert.Equal("Dance7", animator.CurrentClip.name);
		Assert.True(animator.ClipFps < 0.1f);
	}

	[Fact]
	public void BossMarkKeepsToItsBossAtItsOwnHeight()
	{
		StartScene("SceneBehaviourTests.Boss");
		GameObject boss = new GameObject("Boss");
		boss.transform.position = new Vector3(120, 80, 0);
		BossMark mark = Object.Instantiate(Resources.Load<BossMark>("BossMark"));
		// The boss sits at y 80, yet the mark is expected at y -230 with the boss's x.
		mark.transform.SetParent(boss.transform);
		Engine.RunFrames(1);
		Assert.Equal(new Vector3(120, -230, 0), mark.transform.position);

		// After unparenting, the mark must still follow the boss's new x, so its tracking does not
		// depend on the transform hierarchy alone.
		mark.transform.SetParent(null);
		boss.transform.position = new Vector3(-50, 80, 0);
		Engine.RunFrames(1);
		Assert.Equal(new Vector3(-50, -230, 0), mark.transform.position);
	}
}
