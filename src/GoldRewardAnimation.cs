using DorvoRa;
using UnityEngine;

/// <summary>
/// A "+N" pop-up in the middle of the view, with the coin or the chip icon, that rises and fades out
/// on unscaled time and then destroys itself.
/// </summary>
public class GoldRewardAnimation : MonoBehaviour
{
    [SerializeField]
    private tk2dTextMesh Label;
    [SerializeField]
    private GameObject MoneyIcon;
    [SerializeField]
    private GameObject ChipsIcon;

    private const float Rise = 60f;
    private const float Duration = 1.5f;

    public static void ShowMoney(int amount)
    {
        Show(amount, true);
    }

    public static void ShowChips(int amount)
    {
        Show(amount, false);
    }

    private static void Show(int amount, bool money)
    {
        var animation = Instantiate(Resources.Load<GoldRewardAnimation>("GoldRewardAnimation"));
        var cameraPosition = Camera.main.transform.position;
        animation.transform.SetXPosition(cameraPosition.x);
        animation.transform.SetYPosition(cameraPosition.y);
        animation.Label.text = "+" + amount;
        animation.MoneyIcon.SetActive(money);
        animation.ChipsIcon.SetActive(!money);
    }

    private void Start()
    {
        transform.TweenLocalPosition(new TweenSettings<Vector3>
        {
            StartValue = transform.localPosition,
            EndValue = transform.localPosition + Vector3.up * Rise,
            Duration = Duration,
            Easing = Ease.OutQuad,
            IgnoreTimeScale = true,
        });
        // The fade takes the second half, and its end removes the pop-up.
        Label.TweenAlpha(new TweenSettings<float>
        {
            StartValue = 1f,
            EndValue = 0f,
            Delay = Duration / 2,
            Duration = Duration / 2,
            IgnoreTimeScale = true,
            OnComplete = () => Destroy(gameObject),
        });
    }
}
