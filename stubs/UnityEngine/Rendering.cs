// Stand-in for Unity: Material, Renderer, MeshRenderer, SpriteRenderer, CanvasGroup and Gizmos (state only, nothing is drawn)
namespace UnityEngine
{
	public class Material : Object
	{
		public Texture mainTexture { internal get; set; }
	}

	public class Renderer : Component
	{
		[SerializeField] Material _material;

		/// <summary>This renderer's own material (made on first use, as Unity instantiates it).</summary>
		public Material material => _material ??= new Material { name = name + " (Instance)" };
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
		public static Color color { set { } }
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}
