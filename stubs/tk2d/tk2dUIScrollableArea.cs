// Stand-in for 2D Toolkit (tk2d): tk2dUIScrollableArea, a scroll area whose position is Value (0..1).
using UnityEngine;

public class tk2dUIScrollableArea : MonoBehaviour
{
	[SerializeField] private float _value;

	public float Value { get => _value; set => _value = Mathf.Clamp01(value); }

	public override string Describe() => "value " + _value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
}
