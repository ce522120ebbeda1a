/*
 * Cycles through a set of screenshots forever. Start loops ShowScreenshot and then waits
 * UpdateTime unscaled seconds. Each step sends the current screenshot back to z -1 and brings the
 * next one, wrapping after the last, forward to z -2. After half a second it disables every other
 * screenshot, so the outgoing one stays visible underneath during that time.
 */
using System.Collections;
using UnityEngine;

public class ScreenshotSwitcher : MonoBehaviour
{
    [SerializeField]
    private tk2dSprite[] Screenshots;
    [SerializeField]
    private float UpdateTime;

    private int _currentScreenshotNum;

    private IEnumerator Start()
    {
        _currentScreenshotNum = 0;

        while (true)
        {
            yield return StartCoroutine(ShowScreenshot());

            yield return H.WaitForUnscaledSeconds(this, UpdateTime);
        }
    }

    private IEnumerator ShowScreenshot()
    {
        // Screenshot hide
        Screenshots[_currentScreenshotNum].transform.SetZLocalPosition(-1);

        _currentScreenshotNum++;
        // With 4 screenshots, advancing from index 3 gives 4 - 4 = 0.
        if (_currentScreenshotNum >= Screenshots.Length)
        {
            _currentScreenshotNum -= Screenshots.Length;
        }

        // Screenshot show
        Screenshots[_currentScreenshotNum].transform.SetZLocalPosition(-2);
        Screenshots[_currentScreenshotNum].gameObject.SetActive(true);

        // Wait
        yield return H.WaitForUnscaledSeconds(this, 0.5f);

        // Screenshot disable
        foreach (var screenshot in Screenshots)
        {
            // Compares by reference, so only the screenshot now in front stays active.
            if (screenshot == Screenshots[_currentScreenshotNum])
            {
                continue;
            }

            screenshot.gameObject.SetActive(false);
        }
    }
}
