// Stand-in for Unity: Object (base of assets and components; Instantiate, Destroy, the "destroyed equals null" rule)
using System;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string _name;
		internal bool destroyed;

		public string name { get => GetName(); internal set => SetName(value); }
		internal virtual string GetName() => _name;
		internal virtual void SetName(string value) => _name = value;

		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object x ? this == x : o is null && destroyed;
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name + " (" + GetType().Name + ")";
		internal Object Copy() { var o = (Object)MemberwiseClone(); o.destroyed = false; return o; }

		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, default);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, position, rotation);
		public static void Destroy(Object obj) => Engine.QueueDestroy(obj);
		public static void DontDestroyOnLoad(Object target) => Engine.Keep(target);
		public static T FindObjectOfType<T>() where T : Object => (T)Engine.FindObjectsOfType(typeof(T)).FirstOrDefault();
		public static T[] FindObjectsOfType<T>() where T : Object => Engine.FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
	}
}
