// Stand-in for Unity: Physics.Raycast against box colliders, Collider, BoxCollider, RaycastHit, LayerMask
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		/// <summary>The world-space box (axis-aligned; rotation is ignored).</summary>
		public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale, ws = Vector3.Scale(size, s);
				return new Bounds(transform.position + Vector3.Scale(center, s), new Vector3(Mathf.Abs(ws.x), Mathf.Abs(ws.y), Mathf.Abs(ws.z)));
			}
		}
	}

	public struct RaycastHit
	{
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
		public Collider collider { get; internal set; }
		public Transform transform => collider != null ? collider.transform : null;
	}

	public static class Physics
	{
		/// <summary>The components of type T on active objects in the scene, in scene order.</summary>
		internal static IEnumerable<T> Live<T>() where T : Component
		{
			foreach (GameObject g in Engine.objects.ToArray())
				if (!g.destroyed && g.activeInHierarchy)
					foreach (T c in g.GetComponents<T>()) yield return c;
		}

		public const int IgnoreRaycastLayer = 1 << 2;
		public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;

		/// <summary>The nearest enabled box collider of an active scene object on a layer in layerMask that the ray
		/// enters within maxDistance; colliders that contain the ray's origin are not hit, as in Unity.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			hitInfo = default;
			float best = float.PositiveInfinity;
			foreach (BoxCollider c in Live<BoxCollider>())
			{
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				if (b.Contains(ray.origin) || !b.IntersectRay(ray, out float d) || d > maxDistance || d >= best) continue;
				best = d;
				hitInfo = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c };
			}
			return hitInfo.collider != null;
		}
	}

	public struct LayerMask
	{
		static readonly Dictionary<string, int> _layers = new Dictionary<string, int>
		{
			{ "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 }, { "Button", 8 },
		};

		public int value;
		public static implicit operator int(LayerMask m) => m.value;
		public static implicit operator LayerMask(int v) => new LayerMask { value = v };
		/// <summary>The layer's index, or -1 for a name the project does not define.</summary>
		public static int NameToLayer(string layerName) => layerName != null && _layers.TryGetValue(layerName, out int l) ? l : -1;
	}
}
