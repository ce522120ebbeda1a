using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's texts by ID (Resources/Strings).
/// </summary>
public class LocalizationTable : MonoBehaviour
{
	[System.Serializable]
	public class LocalizedText {
		public string Id;
		public string Text;
	}

	public List<LocalizedText> Texts;
}
