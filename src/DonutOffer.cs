using UnityEngine;

/// <summary>
/// In-game offer screen; Visible is true while one is shown, so the HUD does not pause over it.
/// </summary>
public class DonutOffer : MonoBehaviour
{
	private static int _shown;

	public static bool Visible {
		get { return _shown > 0; }
	}

	void OnEnable()
	{
		_shown++;
	}

	void OnDisable()
	{
		_shown--;
	}
}
