using System;
using UnityEngine;

/// <summary>
/// Chips, the premium currency, kept in PlayerPrefs.
/// </summary>
public static class Currency
{
	/// <summary>
	/// Raised after every change of Current.
	/// </summary>
	public static event Action OnValueChanged;

	public static int Current {
		get { return PlayerPrefs.GetInt("Chips", 0); }
		set {
			if (value == Current) {
				return;
			}
			PlayerPrefs.SetInt("Chips", value);
			if (OnValueChanged != null) {
				OnValueChanged();
			}
		}
	}
}
