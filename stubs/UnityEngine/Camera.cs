// Stand-in for Unity: Camera (view math for orthographic and perspective cameras; nothing is drawn) and TransparencySortMode
namespace UnityEngine
{
	public enum TransparencySortMode { Default, Perspective, Orthographic }

	public class Camera : Behaviour
	{
		/// <summary>True by default here (Unity's default is perspective): every camera of this 2D game is orthographic.</summary>
		public bool orthographic = true;
		public float orthographicSize = 5f;
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public Color backgroundColor = new Color(0.192f, 0.302f, 0.475f, 0f);
		public override string Describe() => "background " + backgroundColor;
		public TransparencySortMode transparencySortMode;

		/// <summary>The enabled camera of an active scene object tagged "MainCamera", else the first enabled one.</summary>
		public static Camera main
		{
			get
			{
				Camera first = null;
				foreach (Camera c in Physics.Live<Camera>())
				{
					if (!c.isActiveAndEnabled) continue;
					if (c.gameObject.tag == "MainCamera") return c;
					if (first == null) first = c;
				}
				return first;
			}
		}

		public float aspect => Screen.height > 0 ? (float)Screen.width / Screen.height : 1f;
		public int pixelWidth => Screen.width;
		public int pixelHeight => Screen.height;

		// Half extents of the view at distance 1 (perspective) or in world units (orthographic).
		Vector2 HalfView()
		{
			float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			return new Vector2(h * aspect, h);
		}
		// Screen pixels to -1..1 on both axes.
		static Vector2 ToNdc(Vector3 p) => new Vector2(p.x / Screen.width * 2f - 1f, p.y / Screen.height * 2f - 1f);

		/// <summary>A point at distance position.z in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector2 n = ToNdc(position), h = HalfView();
			float k = orthographic ? 1f : position.z;
			return transform.position + transform.rotation * new Vector3(n.x * h.x * k, n.y * h.y * k, position.z);
		}

		/// <summary>Screen pixels (x, y) and distance in front of the camera (z).</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			Vector2 h = HalfView();
			float k = orthographic ? 1f : l.z;
			return new Vector3((l.x / (h.x * k) + 1f) * 0.5f * Screen.width, (l.y / (h.y * k) + 1f) * 0.5f * Screen.height, l.z);
		}

		/// <summary>The ray from the near plane through a screen point.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(origin, orthographic ? transform.rotation * Vector3.forward : origin - transform.position);
		}
	}
}
