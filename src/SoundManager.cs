/*
 * Plays sound effects looked up by SoundType through two audio sources: one whose pitch follows
 * the game's time scale, and one that ignores it. Awake registers the static Main and flattens
 * every pack into a dictionary. The on/off setting lives in PlayerPrefs, and setting SoundOn
 * enables or disables both sources, which PlaySound checks before playing.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Main/Sound/Sound Manager")]
public class SoundManager : MonoBehaviour {

	public static SoundManager Main { get; private set; }

	[System.Serializable]
	public class SoundElement {
		public SoundType Type;
		public AudioClip Clip;
		public bool IgnoreTimeScale;
		public float Volume = 0.5f;
	}

	[System.Serializable]
	public class SoundPack {
		public string Name;
		public List<SoundElement> Sounds;
	}

	[SerializeField]
	public float GlobalVolume;
	[SerializeField]
	private AudioSource _soundSource;
	[SerializeField]
	private AudioSource _ignoredTimeScaleSoundSource;



	public bool SoundOn
    {
        get
        {
            return PlayerPrefs.GetInt("SoundState", 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt("SoundState", value ? 1 : 0);
			_soundSource.enabled = value;
			_ignoredTimeScaleSoundSource.enabled = value;
        }
    }


	[SerializeField]
	private List<SoundPack> _sounds;



	Dictionary<SoundType, SoundElement> _soundDictionary = new Dictionary<SoundType, SoundElement>();

	// Use this for initialization
	void Awake () {
		Main = this;
		foreach (var pack in _sounds) {
			foreach (var sound in pack.Sounds) {
				// Dictionary.Add throws if the same SoundType appears twice across packs.
				_soundDictionary.Add(sound.Type, sound);
			}
		}
		OnLevelWasLoaded();
	}


	bool _gameLoaded = false;
	
	
	// Update is called once per frame
	void Update () {
	    // Slow motion lowers the pitch of this source; the time-scale-ignoring source keeps its
	    // pitch.
	    _soundSource.pitch = Time.timeScale;
	    // After a level load, the stored sound setting is applied once more on the first frame.
	    if (_firstFrame) {
	        _firstFrame = false;
	        InitMusic();
	    }
	}

	public float Pitch {
		get { return _soundSource.pitch; }
	}

	
	bool _firstFrame;
	void OnLevelWasLoaded() {
	    _firstFrame = true;
		InitMusic();
	}
	void InitMusic() {
		// Assigning the property to itself reapplies the stored setting to both sources.
		SoundOn = SoundOn;
	}
	public void PlaySound (SoundType type)
    {
	    if (!_soundSource.enabled || !_soundDictionary.ContainsKey(type)) {
	        return;
	    }

		var element = _soundDictionary [type];
		if (element.IgnoreTimeScale) {
			// Final volume is element volume times GlobalVolume, e.g. 0.5 × 0.8 = 0.4.
			_ignoredTimeScaleSoundSource.PlayOneShot(element.Clip, element.Volume * GlobalVolume);
		}
		else {
			_soundSource.PlayOneShot(element.Clip, element.Volume * GlobalVolume);
		}

	}

	public void PlayRandomSound(params SoundType[] type) {
		// The integer Random.Range excludes the upper bound, so each listed type is equally
		// likely; an empty list throws.
		var i = type[Random.Range(0, type.Length)];
		PlaySound(i);
	}
}
