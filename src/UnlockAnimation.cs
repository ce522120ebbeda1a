using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The UnlockShip scene: shows each ship waiting in UnlockList as it unlocks, one at a time, then
/// returns to the main menu.
/// </summary>
public class UnlockAnimation : MonoBehaviour
{
	/// <summary>
	/// Ships unlocked during play that are still to be shown.
	/// </summary>
	public static readonly List<ShopShip> UnlockList = new List<ShopShip>();

	[SerializeField]
	private float _showTime = 2f;

	private IEnumerator Start()
	{
		while (UnlockList.Count > 0) {
			var ship = UnlockList[0];
			UnlockList.RemoveAt(0);
			ship.IsUnlocked = true;
			Debug.Log("Ship unlocked: " + ship.ID);
			yield return H.WaitForUnscaledSeconds(this, _showTime);
		}
		LevelLoader.LoadLevel("MainMenu");
	}
}
