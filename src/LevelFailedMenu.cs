using UnityEngine;

/// <summary>
/// Shown by GameMenu when the ship has no health left: the game stands still, the score is
/// submitted, and Continue shows the share screen of the lost level before the main menu.
/// </summary>
public class LevelFailedMenu : MonoBehaviour
{
	private float _timeScale;
	private bool _continued;

	void OnEnable()
	{
		_timeScale = Time.timeScale;
		Time.timeScale = 0;
		Leaderboard.SubmitScoreForDifficulty(Game.Difficulty, Mathf.RoundToInt(Game.ScoreManager.Score));
	}

	void OnDisable()
	{
		Time.timeScale = _timeScale;
	}

	private void OnContinueClick()
	{
		// A second press opens no second share screen.
		if (_continued) {
			return;
		}
		_continued = true;
		ShareMenu.Show(false, () => LevelLoader.LoadLevel("MainMenu"));
	}
}
