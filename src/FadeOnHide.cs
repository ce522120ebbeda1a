using DorvoRa;
using UnityEngine;

/// <summary>
/// Fades its object out when a closing menu broadcasts Hide, in half a second of unscaled time.
/// </summary>
public class FadeOnHide : MonoBehaviour
{
	public void Hide()
	{
		gameObject.TweenAlpha(new TweenSettings<float>() { StartValue = 1f, EndValue = 0, Duration = 0.5f, IgnoreTimeScale = true });
	}
}
