/*
 * Shows the end-of-demo screen, which freezes the game while it is active. OnEnable saves the
 * current Time.timeScale, sets it to zero and fades the background alpha from 0 to 0.5 over half a
 * second with time scale ignored. OnDisable restores the saved scale. Its buttons return to the
 * main menu or open a store page.
 */
using UnityEngine;

public class LevelDemoComplete : MonoBehaviour
{
    [SerializeField]
    private GameObject Background;

    private float _timeScale;

    public static LevelDemoComplete Show()
    {
        return Instantiate(Resources.Load<LevelDemoComplete>("LevelDemoComplete"));
    }

    private void OnEnable()
    {
        // The saved value is what OnDisable restores, so the scale from before the screen opened
        // comes back.
        _timeScale = Time.timeScale;
        Time.timeScale = 0f;

        // Without ignoretimescale this tween would not advance, because the time scale was just
        // set to zero.
        iTween.ValueTo(Background, iTween.Hash(
            "time", 0.5f,
            "from", 0f,
            "to", 0.5f,
            "onupdate", "Alpha",
            "ignoretimescale", true
            ));
    }

    private void OnDisable()
    {
        Time.timeScale = _timeScale;
    }

    public void OnSkipClick()
    {
        LevelLoader.LoadLevel("MainMenu");
    }

    public void OpenSteam()
    {
        Application.OpenURL("http://store.steampowered.com/app/368570");
    }

    public void OpenAppstore()
    {
        Application.OpenURL("https://itunes.apple.com/us/app/beat-da-beat/id1022268606");
    }

    public void OpenGooglePlay()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.selravex2players.beatdabeat");
    }
}
