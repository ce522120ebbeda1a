using UnityEngine;

/// <summary>
/// The player's coins, kept in PlayerPrefs.
/// </summary>
public class MoneyManager : MonoBehaviour
{
	public int Current {
		get { return PlayerPrefs.GetInt("Money", 0); }
		set { PlayerPrefs.SetInt("Money", value); }
	}
}
