using UnityEngine;

/// <summary>
/// The chosen difficulty, 1 to 4 for casual through badass, kept in PlayerPrefs.
/// </summary>
public class DifficultyManager : MonoBehaviour
{
	public int Current {
		get { return PlayerPrefs.GetInt("Difficulty", 2); }
		set { PlayerPrefs.SetInt("Difficulty", Mathf.Clamp(value, 1, 4)); }
	}

	/// <summary>
	/// Localization IDs of the difficulty names, indexed by Current - 1.
	/// </summary>
	public string[] NamesIDs {
		get {
			var upgrade = Game.Upgrade;
			return new[] { upgrade.CasualDifficultyLocalizationID, upgrade.NormalDifficultyLocalizationID, upgrade.HardDifficultyLocalizationID, upgrade.BadassDifficultyLocalizationID };
		}
	}
}
