using System.Collections;
using UnityEngine;

public static class H
{
	/// <summary>
	/// Waits the given real seconds on the owner, whatever the time scale.
	/// </summary>
	public static Coroutine WaitForUnscaledSeconds(this MonoBehaviour owner, float seconds) {
		return owner.StartCoroutine(WaitUnscaled(seconds));
	}

	/// <summary>
	/// Waits the given real seconds, or until the mouse button is released: how a splash screen ends.
	/// </summary>
	public static IEnumerator WaitForSecondsOrClick(float seconds) {
		float startTime = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup - startTime < seconds && !Input.GetMouseButtonUp(0)) {
			yield return null;
		}
	}

	private static IEnumerator WaitUnscaled(float seconds) {
		float elapsedTime = 0;
		while (elapsedTime < seconds) {
			yield return null;
			elapsedTime += Time.unscaledDeltaTime;
		}
	}
}
