// Stand-in for Unity: Physics.Raycast against box colliders, BoxCollider, RaycastHit, LayerMask
using System.Collections.Generic;

namespace UnityEngine
{
	public class BoxCollider : Component
	{
		public Vector3 size = Vector3.one;

		/// <summary>The world-space box, centred on the object (axis-aligned; rotation is ignored).</summary>
		internal Bounds bounds
		{
			get
			{
				Vector3 ws = Vector3.Scale(size, transform.lossyScale);
				return new Bounds(transform.position, new Vector3(System.MathF.Abs(ws.x), System.MathF.Abs(ws.y), System.MathF.Abs(ws.z)));
			}
		}
	}

	public struct RaycastHit
	{
		internal BoxCollider collider;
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

		/// <summary>The nearest box collider of an active scene object on a layer in layerMask that the ray
		/// enters within maxDistance; colliders that contain the ray's origin are not hit, as in Unity.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = default;
			float best = float.PositiveInfinity;
			foreach (BoxCollider c in Live<BoxCollider>())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				if (b.Contains(ray.origin) || !b.IntersectRay(ray, out float d) || d > maxDistance || d >= best) continue;
				best = d;
				hitInfo = new RaycastHit { collider = c };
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

		/// <summary>The layer's index, or -1 for a name the project does not define.</summary>
		public static int NameToLayer(string layerName) => layerName != null && _layers.TryGetValue(layerName, out int l) ? l : -1;
	}
}
