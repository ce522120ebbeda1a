// Stand-in for Unity: Component (a part attached to a GameObject)
namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, started;

		public GameObject gameObject => go;
		public Transform transform => go?.transform;
		internal override string GetName() => go?.name;
		internal override void SetName(string value) => go.name = value;

		public T GetComponent<T>() => go.GetComponent<T>();
		public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => go.GetComponentsInChildren<T>(includeInactive);
		public void SendMessage(string methodName, object value = null) => go.SendMessage(methodName, value);
		public void BroadcastMessage(string methodName, object parameter = null) => go.BroadcastMessage(methodName, parameter);

		/// <summary>What Engine.Describe shows for this component (null: nothing).</summary>
		public virtual string Describe() => null;
	}
}
