/*
 * Plays the ending. With time paused it waits on PlayVideo, then resumes time, starts the audio
 * and waits for the sprite's current animation to reach its last frame. It then switches to
 * animation 1 and moves the credits to (0,0,-1) over five seconds. Two coroutines play the kick
 * sound at set sprite frames, and Back loads the unlock scene when ships are queued, else the main
 * menu.
 */
using UnityEngine;
using System.Collections;

public class TheEndMenu : MonoBehaviour
{
    [SerializeField]
    private GameObject credits;

    private FlashSprite _sprite;

    private IEnumerator Start()
    {
        _sprite = GetComponent<FlashSprite>();

        StartCoroutine(KickAppear());

        Time.timeScale = 0;
        yield return StartCoroutine(PlayVideo("Final.mp4"));

        Time.timeScale = 1;
        GetComponent<AudioSource>().Play();

        while (_sprite.CurrentFrame != _sprite.CurrentAnimation.FrameCount - 1)
        {
            yield return null;
        }

        _sprite.ChangeAnimation(1, false, true);
        StartCoroutine(KickCommon());
        iTween.MoveTo(credits, new Vector3(0, 0, -1), 5);
    }

    private IEnumerator KickCommon()
    {
        float previousFrame = _sprite.CurrentFrame;
        while (true)
        {
            // Fires on crossing frame 32 or 182 from one step to the next rather than on landing
            // exactly on them, so skipped frames still trigger it. The loop never ends, so the
            // kick plays again whenever the frame number falls and rises past those points again.
            if (previousFrame < 32 && _sprite.CurrentFrame >= 32 || previousFrame < 182 && _sprite.CurrentFrame >= 182)
            {
                Game.Sound.PlaySound(SoundType.FinalKick);
            }

            previousFrame = _sprite.CurrentFrame;

            yield return null;
        }
    }

    private IEnumerator KickAppear()
    {
        // Waits for frames 181, 331 and 481 in turn and plays one kick at each; reaching a later
        // frame also counts as reaching the target.
        while (_sprite.CurrentFrame < 181)
        {
            yield return null;
        }
        Game.Sound.PlaySound(SoundType.FinalKick);

        while (_sprite.CurrentFrame < 331)
        {
            yield return null;
        }
        Game.Sound.PlaySound(SoundType.FinalKick);

        while (_sprite.CurrentFrame < 481)
        {
            yield return null;
        }
        Game.Sound.PlaySound(SoundType.FinalKick);
    }

    private void OnBackClick()
    {
        if (UnlockAnimation.UnlockList.Count > 0)
        {
            LevelLoader.LoadLevel("UnlockShip");
        }
        else
        {
            LevelLoader.LoadLevel("MainMenu");
        }
    }

    private IEnumerator PlayVideo(string videoPath)
    {
        yield break;
    }
}
