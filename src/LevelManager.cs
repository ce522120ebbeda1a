using UnityEngine;

/// <summary>
/// Which level the player plays, and its end.
/// </summary>
public class LevelManager : MonoBehaviour
{
	/// <summary>
	/// Class names of the levels' scripts (namespace LevelParserV3), in level order.
	/// </summary>
	[SerializeField]
	private string[] _levels;

	private bool _won;

	/// <summary>
	/// 0-based index into the level list.
	/// </summary>
	public int CurrentLevel { get; private set; }
	public string CurrentLevelName { get { return _levels[CurrentLevel]; } }
	public bool IsPractice { get; private set; }
	public bool IsTutorial { get; set; }

	/// <summary>
	/// Makes the named level current, with a fresh score, and loads the Game scene that plays it.
	/// An unknown name, or in a demo build a level past the first DemoCount, only logs a warning.
	/// </summary>
	public void Play(string levelName, bool practice = false) {
		int index = System.Array.IndexOf(_levels, levelName);
		if (index < 0 || PlatformManager.DemoBuild && index >= PlatformManager.DemoCount) {
			Debug.LogWarning("No level " + levelName);
			return;
		}
		CurrentLevel = index;
		IsPractice = practice;
		_won = false;
		Game.ScoreManager.Score = 0;
		Game.ScoreManager.ScoreMultiplier = 1;
		LevelLoader.LoadLevel("Game");
	}

	/// <summary>
	/// Ends the current level as won: play stops, the score goes to the difficulty's leaderboard, its
	/// achievement and those the run earned unlock, and the share screen shows; only the first call
	/// for a level counts.
	/// </summary>
	public void Win() {
		if (_won) {
			return;
		}
		_won = true;
		LevelPlayer.Main.Stop();
		Debug.Log("Level won: " + CurrentLevelName + ", score " + Mathf.RoundToInt(Game.ScoreManager.Score));
		Leaderboard.SubmitScoreForDifficulty(Game.Difficulty, Mathf.RoundToInt(Game.ScoreManager.Score));
		Achievement.UnlockDifficulty(Game.Difficulty);
		if (Game.Player.Health.Hits == 0) {
			Achievement.dont_get_hit.Unlock();
		}
		if (!Game.Player.Ship.BombUsed) {
			Achievement.dont_use_bombs.Unlock();
		}
		// The bar is down to 0 only when a boss fell.
		if (BossHealthBar.Main.Current == 0f && !LevelPlayer.Main.MusicLooped) {
			Achievement.win_boss_before_loop.Unlock();
		}
		ShareMenu.Show(true, OnWinClosed);
	}

	/// <summary>
	/// After the share screen: a demo ends on its demo-complete screen and the last level on the
	/// ending; otherwise pending ship unlocks come before the main menu.
	/// </summary>
	private void OnWinClosed() {
		if (PlatformManager.DemoBuild) {
			LevelDemoComplete.Show();
		}
		else if (CurrentLevel == _levels.Length - 1) {
			LevelLoader.LoadLevel("TheEnd");
		}
		else {
			LevelLoader.LoadLevel(UnlockAnimation.UnlockList.Count > 0 ? "UnlockShip" : "MainMenu");
		}
	}
}
