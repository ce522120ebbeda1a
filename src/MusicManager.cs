using UnityEngine;

/// <summary>
/// Plays the level music; Time is the play position that every level cue waits on.
/// </summary>
public class MusicManager : MonoBehaviour
{
	[SerializeField]
	private AudioSource _source;
	[SerializeField]
	private float _maxVolume = 1f;

	public AudioSource Source { get { return _source; } }
	public float MaxVolume { get { return _maxVolume; } }

	public float Volume {
		get { return _source.volume; }
		set { _source.volume = value; }
	}

	/// <summary>
	/// Play position of the current clip in seconds.
	/// </summary>
	public float Time { get { return _source.time; } }

	/// <summary>
	/// Plays the clip of that name from the game's MusicList from its start; an unknown name only
	/// logs a warning.
	/// </summary>
	public void Play(string clipName) {
		foreach (var clip in Game.MusicList.Music) {
			if (clip.name == clipName) {
				_source.clip = clip;
				_source.Play();
				return;
			}
		}
		Debug.LogWarning("No music clip " + clipName);
	}

	void Update() {
		// The music follows the game speed, as the scaled sounds do, so a paused game holds the
		// music clock too.
		_source.pitch = Game.Sound.Pitch;
	}
}
