// Stand-in for Unity: Camera (orthographic view math; nothing is drawn) and TransparencySortMode
namespace UnityEngine
{
	public enum TransparencySortMode { Default, Orthographic = 2 }

	/// <summary>Orthographic, as every camera of this 2D game is.</summary>
	public class Camera : Behaviour
	{
		const float NearClipPlane = 0.3f;

		public float orthographicSize = 5f;
		public Color backgroundColor = new Color(0.192f, 0.302f, 0.475f, 0f);
		public TransparencySortMode transparencySortMode;
		public override string Describe() => "background " + backgroundColor;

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

		public float aspect => (float)Screen.width / Screen.height;

		/// <summary>The ray along the view direction through a screen point (in pixels), from the near plane.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float x = (position.x / Screen.width * 2f - 1f) * orthographicSize * aspect, y = (position.y / Screen.height * 2f - 1f) * orthographicSize;
			Vector3 forward = transform.rotation * Vector3.forward;
			return new Ray(transform.position + transform.rotation * new Vector3(x, y, NearClipPlane), forward);
		}
	}
}
