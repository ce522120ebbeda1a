/*
 * On start, resets timeScale to 1, waits a second, initializes the leaderboard and waits another
 * second. It then waits up to four more seconds or a click and loads the "Headphones" level.
 */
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
        // Scaled WaitForSeconds never completes at timeScale 0, so a scene left paused would stall
        // here without this reset.
        Time.timeScale = 1;
        yield return new WaitForSeconds(1);
        Leaderboard.Init();

		yield return new WaitForSeconds(1);
		yield return H.WaitForSecondsOrClick(4);
		LevelLoader.LoadLevel("Headphones");
    }
}
