/*
 * Flushes PlayerPrefs every SaveInterval seconds, the first time one interval after Awake, and
 * again on each level load.
 */
using UnityEngine;

[AddComponentMenu("Main/Storage/Save Manager")]
public class SaveManager : MonoBehaviour {

	public float SaveInterval = 60f;

	// Use this for initialization
	void Awake () {
		InvokeRepeating("Save", SaveInterval, SaveInterval);
	}

	void OnLevelWasLoaded () {
		Save();
	}
	public void Save() {
		PlayerPrefs.Save();
	}

}
