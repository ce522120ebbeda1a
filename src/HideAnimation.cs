using DorvoRa;
using UnityEngine;

/// <summary>
/// Receives the Hide message that a closing menu broadcasts to its children, and shrinks its object
/// away in half a second of unscaled time, before the menu destroys itself a second later.
/// </summary>
public class HideAnimation : MonoBehaviour
{
    private void Hide()
    {
        transform.TweenLocalScale(new TweenSettings<Vector3>
        {
            StartValue = transform.localScale,
            EndValue = Vector3.zero,
            Duration = 0.5f,
            Easing = Ease.OutQuad,
            IgnoreTimeScale = true,
        });
    }
}
