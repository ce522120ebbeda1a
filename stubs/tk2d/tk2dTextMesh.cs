// Stand-in for 2D Toolkit (tk2d): tk2dTextMesh, a text label (text, colour, maxChars, estimated bounds).
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	// Fixed glyph size of the stand-in font, in local units.
	const float CharWidth = 10, LineHeight = 20;

	[SerializeField] private string _text = "";
	[SerializeField] private Color _color = Color.white;
	[SerializeField] private int _maxChars = 16;

	public string text { get => _text; set => _text = value ?? ""; }
	public Color color { get => _color; set => _color = value; }
	/// <summary>Characters shown; the rest of text is kept but not drawn.</summary>
	public int maxChars { get => _maxChars; set => _maxChars = value; }

	/// <summary>Local bounds the string would take, anchored at its upper left corner (min.x = 0).</summary>
	public Bounds GetEstimatedMeshBoundsForString(string str)
	{
		string[] lines = (str ?? "").Split('\n');
		int longest = 0;
		foreach (string line in lines)
			if (line.Length > longest) longest = line.Length;
		float width = longest * CharWidth, height = lines.Length * LineHeight;
		return new Bounds(new Vector3(width / 2, -height / 2, 0), new Vector3(width, height, 0));
	}

	public override string Describe()
	{
		return "\"" + (_text.Length > _maxChars ? _text.Substring(0, System.Math.Max(0, _maxChars)) : _text) + "\"";
	}
}
