using System;
using UnityEngine;

/// <summary>
/// Plays the current level in the Game scene: it starts the LevelScript of Game.Level's current
/// level, whose patterns then run as coroutines on this object against the music clock. Destroying
/// it (leaving the scene) ends them all.
/// </summary>
public class LevelPlayer : MonoBehaviour
{
	public static LevelPlayer Main { get; private set; }

	public bool LevelLaunched { get; private set; }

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
}
