/*
 * Shows a full-version banner loaded from Resources that crossfades through a set of images with
 * captions until it is closed. Enabling the object starts SwapImages, which hides every image and
 * caption, waits one second, then loops forever: it shows the next image, tweens its alpha and
 * caption in while the current caption fades out, and then disables the old image. Closing
 * broadcasts Hide, hides the captions, waits a second, raises OnClose and destroys the object.
 * Every wait goes through Wait, which reads Time.unscaledTime, so the banner keeps animating even
 * when Time.timeScale is zero.
 */
using System.Collections;
using DorvoRa;
using UnityEngine;

public class FullMenuPanel : MonoBehaviour
{
    public tk2dSprite[] Images;
    public tk2dTextMesh[] Texts;
    public tk2dSprite TextPanel;
    public float SwapInterval;
    public float SwapDuration;

    /// <summary>
    /// Index of the image now on screen; SwapImages owns it and resets it to 0 each time the object
    /// is enabled.
    /// </summary>
    private int _currentImageNum;

    public event System.Action OnClose;

    public static FullMenuPanel Show()
    {
        return Instantiate(Resources.Load<FullMenuPanel>("FullVersionBanner"));
    }

    private void OnEnable()
    {
        StartCoroutine(SwapImages());
    }

    private IEnumerator SwapImages()
    {
        _currentImageNum = 0;

        // Texts is indexed with the same numbers as Images, so it needs at least Images.Length
        // entries.
        for (int i = 0; i < Images.Length; i++)
        {
            Images[i].gameObject.SetActive(false);

            Texts[i].color = Texts[i].color.WithAlpha(0f);
        }

        yield return StartCoroutine(Wait(1));

        while (true)
        {
            // Wraps to the first image after the last, e.g. with 3 images, index 2 gives 3 - 3 =
            // 0.
            var nextImageNum = _currentImageNum + 1;
            if (nextImageNum >= Images.Length)
            {
                nextImageNum -= Images.Length;
            }

            // Tween
            Images[nextImageNum].gameObject.SetActive(true);
            // Gives the incoming and outgoing images different depths so they don't share a z
            // while both are visible during the fade.
            Images[nextImageNum].transform.SetZLocalPosition(-.1f);
            Images[_currentImageNum].transform.SetZLocalPosition(0);
            MiratraTween.Tween<FullMenuPanel, float>(this, new TweenSettings<float>()
            {
                StartValue = 0,
                EndValue = 1,
                OnExecute = value =>
                {
                    Images[nextImageNum].color = Images[nextImageNum].color.WithAlpha(value);

                    // Caption alpha is scaled by the panel's own alpha, e.g. value 0.5 with a
                    // panel alpha of 0.8 gives 0.4.
                    Texts[nextImageNum].color = Texts[nextImageNum].color.WithAlpha(value * TextPanel.color.a);
                    Texts[_currentImageNum].color = Texts[_currentImageNum].color.WithAlpha((1f - value) * TextPanel.color.a);
                },
                Duration = SwapDuration,
                IgnoreTimeScale = true,
            });

            // The extra 0.1 seconds lets the tween reach full alpha before the old image
            // underneath is disabled.
            yield return StartCoroutine(Wait(SwapDuration + 0.1f));

            Images[_currentImageNum].gameObject.SetActive(false);

            _currentImageNum = nextImageNum;
            yield return StartCoroutine(Wait(SwapInterval));
        }
    }

    private void OnCloseClick()
    {
        StartCoroutine(CloseProcess());
    }

    private IEnumerator CloseProcess()
    {
        BroadcastMessage("Hide");

        foreach (var text in Texts)
        {
            text.gameObject.SetActive(false);
        }

        yield return StartCoroutine(Wait(1));

        // The event is null when nothing has subscribed, so it is only raised if a handler exists.
        if (OnClose != null)
        {
            OnClose();
        }
        Destroy(gameObject);
    }

    private void OnGetClick()
    {
        Application.OpenURL("https://itunes.apple.com/us/app/beat-da-beat/id1022268606");

        // After opening the store page it runs the same close path as the close button.
        OnCloseClick();
    }

    private IEnumerator Wait(float time)
    {
        var start = Time.unscaledTime;
        // Yields once per frame until the given number of unscaled seconds has passed.
        while (start + time > Time.unscaledTime)
        {
            yield return null;
        }
    }
}
