using UnityEngine;

/// <summary>
/// In-game pause menu: while it is open the game stands still and the music plays quieter. GameMenu
/// opens and closes it.
/// </summary>
public class PauseMenu : MonoBehaviour
{
	/// <summary>
	/// Music volume while paused, as a part of the full volume.
	/// </summary>
	[SerializeField]
	private float _musicVolume = 0.3f;

	private float _timeScale;

	void OnEnable()
	{
		// The time scale in force is put back on close, so the game resumes at its earlier speed.
		_timeScale = Time.timeScale;
		Time.timeScale = 0;
		Game.Music.Volume = Game.Music.MaxVolume * _musicVolume;
	}

	void OnDisable()
	{
		Time.timeScale = _timeScale;
		Game.Music.Volume = Game.Music.MaxVolume;
	}

	private void OnResumeClick()
	{
		gameObject.SetActive(false);
	}

	private void OnMainMenuClick()
	{
		// Leaving destroys the menu with the scene, which restores the time scale.
		LevelLoader.LoadLevel("MainMenu");
	}
}
