using System;
using UnityEngine;

/// <summary>
/// Plays the current level in the Game scene: it starts the LevelScript of Game.Level's current
/// level, whose patterns then run as coroutines on this object against the music clock. Destroying
/// it (leaving the scene) ends them all, and so does a win. When the music ends, a level that shows
/// the boss bar plays it again from the start (its schedule is not started again) until the boss
/// falls; a level without one is won.
/// </summary>
public class LevelPlayer : MonoBehaviour
{
	public static LevelPlayer Main { get; private set; }

	public bool LevelLaunched { get; private set; }

	/// <summary>
	/// True once the music has started again.
	/// </summary>
	public bool MusicLooped { get; private set; }

	void Awake() {
		Main = this;
		LevelScript.Player = this;
	}

	void Start() {
		Camera view = Camera.main;
		LevelScript.d = Game.Difficulty;
		LevelScript.shw = view.orthographicSize * view.aspect;
		LevelScript.ar = LevelScript.shw / 320f;
		Type level = Type.GetType("LevelParserV3." + Game.Level.CurrentLevelName);
		((LevelScript)Activator.CreateInstance(level)).Launch();
		LevelLaunched = true;
	}

	void Update() {
		if (LevelLaunched && !Game.Music.Source.isPlaying) {
			if (BossHealthBar.Main.Visible) {
				MusicLooped = true;
				Game.Music.Source.Play();
			}
			else {
				Game.Level.Win();
			}
		}
	}

	/// <summary>
	/// Ends play: the level's schedule stops and the bullets in flight die.
	/// </summary>
	public void Stop() {
		StopAllCoroutines();
		LevelLaunched = false;
		Game.ParticleBullets.DestroyAllBullets(true);
	}
}
