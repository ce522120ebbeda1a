// Stand-in for 2D Toolkit (tk2d): tk2dSprite, a sprite that keeps its tint colour.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	[SerializeField] private Color _color = Color.white;

	public Color color { get => _color; set => _color = value; }

	public override string Describe() => "color " + _color;
}
