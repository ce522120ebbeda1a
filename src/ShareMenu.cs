/*
 * Builds the end-of-level share screen. Show instantiates the "ShareMenu" prefab from Resources on
 * every platform but Steam, where it only invokes the close callback. InitShare picks a random
 * Everyplay thumbnail or a default texture as the screenshot, fills the score and resizes the
 * panels to the screenshot's aspect ratio; it stops recording after three unscaled seconds and
 * activates the children a frame later. The share buttons post localized text and the screenshot
 * through UM_ShareUtility, and Skip only runs the callback.
 */
using UnityEngine;
using System.Collections;
using System;

public class ShareMenu : MonoBehaviour
{
    [SerializeField]
    private GameObject Crown;
    [SerializeField]
    private tk2dTextMesh Score;
    [SerializeField]
    private tk2dTextMesh ScoreShadow;
    [SerializeField]
    private tk2dSprite EveryplayButton;
    [SerializeField]
    private MeshRenderer ScreenshotRenderer;
    [SerializeField]
    private Texture2D DefaultScreenshot;
    [SerializeField]
    private Material BlitMaterial;
    [SerializeField]
    private tk2dSprite MiddlePanel;
    [SerializeField]
    private tk2dSprite UpperPaner;

    private bool _win;
    private Action _onClose;
    private Texture2D _screenshot;

    /// <summary>
    /// On Steam no menu is created and onClose runs immediately, so callers can treat both paths
    /// the same way.
    /// </summary>
    public static void Show(bool win, Action onClose)
    {
        if (Game.CurrentPlatform != GamePlatform.Steam)
        {
            ShareMenu shareMenu = Instantiate(Resources.Load<ShareMenu>("ShareMenu"));
            shareMenu.InitShare(win, onClose);
        }
        else if (onClose != null)
        {
            onClose();
        }
    }

    private void OnDisable()
    {
        // Only the converted thumbnail is owned and destroyed here; the serialized default texture
        // is left alone.
        if (_screenshot != null && _screenshot != DefaultScreenshot)
        {
            Destroy(_screenshot);
        }
    }

    private void InitShare(bool win, Action onClose)
    {
        var thumbnailPool = FindObjectOfType<ThumbnailPool>();
        // Picks one of the first availableThumbnailCount textures and converts it into a readable
        // copy.
        if (thumbnailPool.availableThumbnailCount > 0)
        {
            Debug.Log("Thumbnail");
            _screenshot = EveryplayThumbnailToTexture2D(thumbnailPool.thumbnailTextures[UnityEngine.Random.Range(0, thumbnailPool.availableThumbnailCount)]);
        }
        else
        {
            Debug.Log("DefaultScreenshot");
            _screenshot = DefaultScreenshot;
        }
        _onClose = onClose;
        _win = win;
        // Rounded as the HUD and the leaderboard round it.
        Score.text = Mathf.RoundToInt(Game.ScoreManager.Score).ToString();
        ScoreShadow.text = Score.text;
        // The coroutine stops recording three seconds later whether or not the player shares.
        StartCoroutine(DisableRecordingAfterDelay());
        // Without recording support, the default screenshot is shown and the Everyplay button
        // hidden, with its parent moved to x 45. _screenshot, which sharing uses, keeps whatever
        // was chosen above.
        if (!Everyplay.IsRecordingSupported())
        {
            SetScreenshot(DefaultScreenshot);
            EveryplayButton.gameObject.SetActive(false);
            EveryplayButton.transform.parent.SetXLocalPosition(45);
        }
        else
        {
            SetScreenshot(_screenshot);
        }

        StartCoroutine(SetActiveAll());
    }

    /// <summary>
    /// Fits the layout to a screenshot 340 units wide. Its height keeps the aspect ratio, and each
    /// panel moves by the gap between that height and the 255 the layout is built for.
    /// </summary>
    private void SetScreenshot(Texture2D screenshot)
    {
        float MiddlePanelHeight = 255;
        // Example: a 640x360 screenshot gives height 191.25 and difference 63.75. The middle panel
        // gets y scale 121.25, the upper panel y 220.25 and the screenshot y 148.125.
        float screenshotHeight = 340f * screenshot.height / screenshot.width;
        float difference = MiddlePanelHeight - screenshotHeight;
        MiddlePanel.transform.SetYLocalScale(185 - difference);
        UpperPaner.transform.SetYLocalPosition(284 - difference);
        ScreenshotRenderer.transform.SetYLocalPosition(180 - difference / 2);
        ScreenshotRenderer.material.mainTexture = screenshot;
        ScreenshotRenderer.transform.SetYLocalScale(screenshotHeight);
    }

    private IEnumerator SetActiveAll()
    {
        // Children are activated a frame after InitShare, and then the crown shows only on a win.
        yield return null;
        Debug.Log("PlaySharePhoto");
        Game.Sound.PlaySound(SoundType.MMSharePhoto);
        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(true);
        }
        Crown.SetActive(_win);
    }

    private IEnumerator DisableRecordingAfterDelay()
    {
        yield return H.WaitForUnscaledSeconds(this, 3);
        Everyplay.StopRecording();
    }

    private void OnFacebookClick()
    {
        Debug.Log("Facebook: " + ShareText());
        UM_ShareUtility.FacebookShare(ShareText(), _screenshot);
    }

    private void OnTwitterClick()
    {
        Debug.Log("Twitter: " + ShareText());
        UM_ShareUtility.TwitterShare(ShareText(), _screenshot);
    }

    private void OnShareClick()
    {
        Debug.Log("Share: " + ShareText());
        UM_ShareUtility.ShareMedia("Share", ShareText(), _screenshot);
    }

    private void OnSkipClick()
    {
        if (_onClose != null)
        {
            _onClose();
        }
    }

    private string ShareText()
    {
        // All four templates get the same arguments: level number from 1, difficulty name,
        // score and store URL.
        if (Game.Level.IsPractice)
        {
            if (_win)
            {
                return string.Format(Game.Language.GetLocalization("share_practice_win"), 
                    (Game.Level.CurrentLevel + 1), Game.Language.GetLocalization(Game.DifficultyManager.NamesIDs[Game.DifficultyManager.Current - 1]), Game.ScoreManager.Score, PlatformManager.StoreURL);
            }
            else
            {
                return string.Format(Game.Language.GetLocalization("share_practice_lose"), 
                    (Game.Level.CurrentLevel + 1), Game.Language.GetLocalization(Game.DifficultyManager.NamesIDs[Game.DifficultyManager.Current - 1]), Game.ScoreManager.Score, PlatformManager.StoreURL);
            }
        }
        else
        {
            if (_win)
            {
                return string.Format(Game.Language.GetLocalization("share_win"), 
                    (Game.Level.CurrentLevel + 1), Game.Language.GetLocalization(Game.DifficultyManager.NamesIDs[Game.DifficultyManager.Current - 1]), Game.ScoreManager.Score, PlatformManager.StoreURL);
            }
            else
            {
                return string.Format(Game.Language.GetLocalization("share_lose"), 
                    (Game.Level.CurrentLevel + 1), Game.Language.GetLocalization(Game.DifficultyManager.NamesIDs[Game.DifficultyManager.Current - 1]), Game.ScoreManager.Score, PlatformManager.StoreURL);
            }
        }
    }

    /// <summary>
    /// Copies a thumbnail into a new readable RGB24 texture: it blits the thumbnail with
    /// BlitMaterial into a temporary render target, reads the pixels back and point-scales the
    /// result to 320 wide with the aspect kept. Returns null for a null input.
    /// </summary>
    public Texture2D EveryplayThumbnailToTexture2D(Texture2D texture)
    {
        Texture2D result = null;
        if (texture != null)
        {
            RenderTexture rt = new RenderTexture(texture.width, texture.height, 0, RenderTextureFormat.ARGB32);

            RenderTexture lastActive = RenderTexture.active;
            // ReadPixels reads from the active render texture, so rt must be active during the
            // read and the previous target restored afterwards.
            RenderTexture.active = rt;

            Graphics.Blit(texture, BlitMaterial);

            result = new Texture2D(texture.width, texture.height, TextureFormat.RGB24, false);
            result.ReadPixels(new Rect(0, 0, texture.width, texture.height), 0, 0);
            result.Apply();
            // Example: a 640x360 thumbnail becomes 320x180; the int cast truncates any fractional
            // height.
            TextureScale.Point(result, 320, (int)(320f / texture.width * texture.height));

            RenderTexture.active = lastActive;
            // The temporary render target is destroyed once copied; the returned texture belongs
            // to the caller, which frees it in OnDisable here.
            Destroy(rt);
        }
        return result;
    }

    private void OnEveryplayClick()
    {
        Debug.Log("Everyplay: " + Everyplay.IsRecordingSupported());
        // Tags the recording with score, level and difficulty, plus a practice flag only in
        // practice, before opening Everyplay's sharing dialog.
        if (Everyplay.IsRecordingSupported())
        {
            Everyplay.SetMetadata("Score", Game.ScoreManager.Score);
            Everyplay.SetMetadata("Level", Game.Level.CurrentLevel);
            Everyplay.SetMetadata("Difficulty", Game.DifficultyManager.NamesIDs[Game.Difficulty-1]);

            if (Game.Level.IsPractice)
            {
                Everyplay.SetMetadata("Practice", true);
            }

            Everyplay.ShowSharingModal();
        }
    }
}
