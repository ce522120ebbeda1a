/*
 * Runs the in-app store panel as a single shared instance that Show creates from Resources and
 * centres on the main camera. Show and ShowWithOops return null when PlatformManager reports no
 * in-app support. While enabled, the panel requests a rewarded video and an offer wall and listens
 * for ad closes, and a finished rewarded video adds 50 coins. The up and down buttons scroll one
 * button step at a time through a tween, and a click during a move is queued once. Purchase
 * buttons pass their product to Purchase, and closing broadcasts Hide, waits one unscaled second
 * and destroys the panel.
 */
using System.Collections;
using System.Collections.Generic;
using DorvoRa;
using UnityEngine;

public class InAppMenu : MonoBehaviour
{
    [SerializeField]
    private int ButtonCount;
    [SerializeField]
    private tk2dTextMesh CoinLabel;
    [SerializeField]
    private GameObject Praise;
    [SerializeField]
    private LocalizeTextMesh PraiseText;
    [SerializeField]
    private List<string> PraiseTextIDs;
    [SerializeField]
    private GameObject Oops;
    [SerializeField]
    private GameObject LoadIndicator;
    [SerializeField]
    private tk2dUIScrollableArea Scrollable;

    /// <summary>
    /// Set by Show the first time a panel is created; later calls return this same instance.
    /// </summary>
    public static InAppMenu Instance { get; private set; }

    private Tweener<float> _moveTween;
    /// <summary>
    /// True while one extra scroll step is queued behind the running tween; it limits queueing to
    /// one step.
    /// </summary>
    private bool _queued;

    public static InAppMenu Show()
    {
        if (PlatformManager.InApp == false)
        {
            return null;
        }

        if (Instance == null)
        {
            Instance = Instantiate(Resources.Load<InAppMenu>("InAppMenu"));

            var cameraPosition = Camera.main.transform.position;
            Instance.transform.SetXPosition(cameraPosition.x);
            Instance.transform.SetYPosition(cameraPosition.y);
            // One scroll step is 1 / (ButtonCount - 3). With 7 buttons a step is 0.25, so the list
            // opens one step down from the top.
            Instance.Scrollable.Value = 1f / (Instance.ButtonCount - 3);
        }

        return Instance;
    }

    public static InAppMenu ShowWithOops()
    {
        if (PlatformManager.InApp == false)
        {
            return null;
        }

        var instance = Show();
        // Called after Show because OnEnable, which runs when the panel is instantiated,
        // deactivates Oops; calling ShowOops first would have its change undone.
        instance.ShowOops();

        return instance;
    }

    private void OnEnable()
    {
        Oops.SetActive(false);
        AdvertisingManager.Instance.Request(Placement.InAppRewardedVideo);
        AdvertisingManager.Instance.Request(Placement.InAppOfferWall);

        // Added here and removed in OnDisable so a disabled panel never grants rewards.
        AdvertisingManager.AdClose += OnVideoComplete;
    }

    private void OnDisable()
    {
        AdvertisingManager.AdClose -= OnVideoComplete;

        AdvertisingManager.Instance.GetBalance();
    }

    private void OnVideoComplete(Placement placement, bool adShown)
    {
        // Coins are granted only when a rewarded-video placement closes with the ad actually
        // shown; other placements and skipped ads give nothing.
        if (adShown && placement == Placement.InAppRewardedVideo)
        {
            Game.Money.Current += 50;
            GoldRewardAnimation.ShowMoney(50);
        }
    }

    private void ShowOops()
    {
        Oops.SetActive(true);
    }

    private void OnCloseClick()
    {
        StartCoroutine(Close());
    }

    private void OnUpClick()
    {
        MoveScroll(-1);
    }

    private void OnDownClick()
    {
        MoveScroll(1);
    }

    private void Update()
    {
        CoinLabel.text = Game.Money.Current.ToString();
    }

    private void MoveScroll(int distance)
    {
        // A tween is already running, so this click is queued rather than starting a second tween
        // on the same value.
        if (_moveTween != null)
        {
            if (!_queued)
            {
                _queued = true;
                // Doubling the running tween's time scale shortens the wait for the queued step.
                _moveTween.Settings.TimeScale *= 2;
                // Multicast delegates run in the order they were added, so the original OnComplete
                // clears _moveTween first. The queued MoveScroll then finds it null and starts a
                // fresh tween.
                _moveTween.Settings.OnComplete += () =>
                {
                    _queued = false;
                    MoveScroll(distance);
                };
            }
        }
        else
        {
            var value = Scrollable.Value;

            // Snaps the current value to the nearest step before moving. With 7 buttons, 0.26
            // gives round(1.04) = 1, then 2, then 2 / 4 = 0.5.
            value = Mathf.Round(value * (ButtonCount - 3));

            value += distance;

            value /= ButtonCount - 3;

            // Clamping stops movement past either end, e.g. stepping down from 1.0 with 7 buttons
            // gives 5 / 4 = 1.25, which becomes 1.
            value = Mathf.Clamp(value, 0f, 1f);

            _moveTween = MiratraTween.Tween<tk2dUIScrollableArea, float>(Scrollable, new TweenSettings<float>()
            {
                StartValue = Scrollable.Value,
                EndValue = value,
                Duration = 0.5f,
                Easing = Ease.OutQuad,
                IgnoreTimeScale = true,
                OnExecute = newValue =>
                {
                    Scrollable.Value = newValue;
                },
                OnComplete = () =>
                {
                    // Clearing the reference tells MoveScroll that no move is running.
                    _moveTween = null;
                },
            });
        }
    }

    private IEnumerator Close()
    {
        gameObject.BroadcastMessage("Hide");
        // Gives children that handle Hide one second of unscaled time before the panel is
        // destroyed.
        var targetTime = Time.unscaledTime + 1;
        while (Time.unscaledTime < targetTime)
        {
            yield return null;
        }
        Destroy(gameObject);
    }

    private void OnWatchVideo()
    {
        AdvertisingManager.Instance.Show(Placement.InAppRewardedVideo);        
    }

    private void OnPraiseClick()
    {
        StartCoroutine(PraiseProcess());
    }

    private IEnumerator PraiseProcess()
    {
        // Random.Range with int bounds excludes the upper bound, so any entry can be picked; the
        // list must not be empty.
        PraiseText.SetLocalization(Game.Language.GetLocalization(PraiseTextIDs[UnityEngine.Random.Range(0, PraiseTextIDs.Count)]));
        Praise.SetActive(true);

        PraiseText.gameObject.TweenAlpha(new TweenSettings<float>
        {
            StartValue = 0f,
            EndValue = 1f,
            Duration = 0.5f,
            IgnoreTimeScale = true,
        });

        // The praise stays up until the next press of the primary mouse button.
        while (!Input.GetMouseButtonDown(0))
        {
            yield return null;
        }

        // The panel fades out and deactivates itself on completion, while the text fades alongside
        // it.
        Praise.gameObject.TweenAlpha(new TweenSettings<float>
        {
            StartValue = 0.9f,
            EndValue = 0,
            Duration = 0.5f,
            IgnoreTimeScale = true,
            OnComplete = () => Praise.SetActive(false),
        });
        PraiseText.gameObject.TweenAlpha(new TweenSettings<float>
        {
            StartValue = 0.9f,
            EndValue = 0,
            Duration = 0.5f,
            IgnoreTimeScale = true,
        });
    }

    private void OnBuy2000Click()
    {
        Buy(InAppPurchase.coin_pack_1);
    }

    private void OnBuy5000Click()
    {
        Buy(InAppPurchase.coin_pack_2);
    }

    private void OnBuy8000Click()
    {
        Buy(InAppPurchase.coin_pack_3);
    }

    private void OnBuy12000Click()
    {
        Buy(InAppPurchase.coin_pack_4);
    }

    private void OnBuy100Chip()
    {
        Buy(InAppPurchase.chip_pack_1);
    }

    private void OnBuy350Chip()
    {
        Buy(InAppPurchase.chip_pack_2);
    }

    private void OnBuy1000Chip()
    {
        Buy(InAppPurchase.chip_pack_3);
    }

    private void OnOfferClick()
    {
        AdvertisingManager.Instance.Show(Placement.InAppOfferWall);
    }


    private void Buy(InAppPurchase inAppPurchase)
    {
        // The purchase is handed to the product's own Purchase method; this menu does not add
        // coins here.
        inAppPurchase.Purchase();
    }
}
