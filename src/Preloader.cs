using UnityEngine;
using System.Collections;

public class Preloader : MonoBehaviour
{
    private void Start()
    {
        StartCoroutine(StartGame());
    }

    private IEnumerator StartGame()
    {
        // Resets the time scale in case the previous scene left it at zero.
        Time.timeScale = 1;
        yield return new WaitForSeconds(1);
        Leaderboard.Init();

		yield return new WaitForSeconds(1);
		float startTime = Time.realtimeSinceStartup;
		// The splash lasts up to 4 real seconds, or ends early when the mouse button is released.
		while (Time.realtimeSinceStartup - startTime < 4 && !Input.GetMouseButtonUp(0))
		{
			yield return null;
		}
		LevelLoader.LoadLevel("Headphones");
    }
}
