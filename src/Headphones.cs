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
		float startTime = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup - startTime < 3 && !Input.GetMouseButtonUp(0)) {
			yield return null;
		}
		LevelLoader.LoadLevel("MainMenu");
	}
}
