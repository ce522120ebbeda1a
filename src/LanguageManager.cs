using UnityEngine;

/// <summary>
/// Texts of the game by ID, for the current language.
/// </summary>
public class LanguageManager : MonoBehaviour
{
	[SerializeField]
	private Language _language = Language.en;
	/// <summary>
	/// Resources prefab holding the texts.
	/// </summary>
	[SerializeField]
	private LocalizationTable _strings;

	public Language CurrentLanguage { get { return _language; } }

	/// <summary>
	/// An ID with no text is returned as it is, with a warning.
	/// </summary>
	public string GetLocalization(string id) {
		foreach (var text in _strings.Texts) {
			if (text.Id == id) {
				return text.Text;
			}
		}
		Debug.LogWarning("No text for " + id);
		return id;
	}
}
