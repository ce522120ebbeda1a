using System.Collections;
using UnityEngine;

/// <summary>
/// The Headphones screen goes on to the main menu as the Preloader's splash ends: after a few real
/// seconds, or when the mouse button is released.
/// </summary>
public class Headphones : MonoBehaviour
{
	private IEnumerator Start()
	{
		yield return H.WaitForSecondsOrClick(3);
		LevelLoader.LoadLevel("MainMenu");
	}
}
