/*
 * Keeps a text mesh showing the current currency amount, refreshing it on enable and whenever
 * Currency raises OnValueChanged. It shows an optional in-app button only where
 * PlatformManager.InApp is true, and keeps an optional icon to the left of the text.
 */
using UnityEngine;

[RequireComponent(typeof(tk2dTextMesh))]
public class CurrencyLabel : MonoBehaviour
{
    [SerializeField]
    private float IconPadding;
    [SerializeField]
    private GameObject _currencyIcon;
    [SerializeField]
    private GameObject _InappButton;

    private tk2dTextMesh _label;

    private void Awake()
    {
        _label = GetComponent<tk2dTextMesh>();
		if (_InappButton != null)
		{
			_InappButton.SetActive(PlatformManager.InApp);
		}
    }

    private void OnEnable()
    {
        Currency.OnValueChanged += UpdateValue;
        // Subscribing alone would leave the text stale until the next change, so the label is
        // filled at once.
        UpdateValue();
    }

    private void OnDisable()
    {
        Currency.OnValueChanged -= UpdateValue;
    }

    public void OnInAppClick()
    {
        InAppMenu.Show();
    }

    private void UpdateValue()
    {
        _label.text = Currency.Current.ToString();
        if (_currencyIcon != null)
        {
            // The icon's x is minus the estimated text width minus IconPadding. For a string 40
            // wide with padding 5, the icon sits at -45, just left of text that starts at the
            // local origin.
            _currencyIcon.transform.SetXLocalPosition(-_label.GetEstimatedMeshBoundsForString(_label.text).size.x - IconPadding);
        }
    }
}
