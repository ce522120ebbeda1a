using UnityEngine;

public class FocusMenu : MonoBehaviour
{
	void Awake()
	{
		// PlayerManager never looks for it, so it registers itself.
		Game.Player.Focus = this;
	}
}
