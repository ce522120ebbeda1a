// Stand-in for Unity: Material, Renderer, MeshRenderer, SpriteRenderer, CanvasGroup and Gizmos (state only, nothing is drawn)
namespace UnityEngine
{
	public class Material : Object
	{
		public Texture mainTexture { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
		[SerializeField] Material _material;

		/// <summary>This renderer's own material (made on first use, as Unity instantiates it).</summary>
		public Material material { get => _material ??= new Material { name = name + " (Instance)" }; set => _material = value; }
	}

	public class MeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;

		public override string Describe() => "color " + color;
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1f;
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}
