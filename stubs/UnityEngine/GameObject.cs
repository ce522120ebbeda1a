// Stand-in for Unity: GameObject (components, active state, Find, messages by name)
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool live, keep;
		bool _active = true;

		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool live)
		{
			this.name = name;
			this.live = live;
			components.Add(new Transform { go = this });
			if (live) Engine.objects.Add(this);
		}

		internal string tag = "Untagged";
		public int layer;

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public bool activeSelf => _active;
		internal bool activeInHierarchy => _active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (_active == value) return;
			bool was = activeInHierarchy;
			_active = value;
			if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		internal Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (r.m_Type0 != null && GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			if (c is Transform t) transform.ReplaceWith(t);
			else components.Add(c);
			if (live && activeInHierarchy) Engine.Wake(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (var c in components) if (c is T t && !c.destroyed) return t;
			return default;
		}
		internal Component GetComponent(Type type)
		{
			foreach (var c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		internal T[] GetComponents<T>()
		{
			var list = new List<T>();
			foreach (var c in components) if (c is T t && !c.destroyed) list.Add(t);
			return list.ToArray();
		}
		public T GetComponentInChildren<T>()
		{
			var all = GetComponentsInChildren<T>(false);
			return all.Length > 0 ? all[0] : default;
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			Collect(this, list, includeInactive);
			return list.ToArray();
		}
		static void Collect<T>(GameObject g, List<T> list, bool includeInactive)
		{
			if (!includeInactive && !g.activeInHierarchy) return;
			foreach (var c in g.components) if (c is T t && !c.destroyed) list.Add(t);
			foreach (var child in g.transform.children) Collect(child.gameObject, list, includeInactive);
		}

		/// <summary>Calls the method of that name (any visibility) on every component of this object.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!Engine.SendToObject(this, methodName, value))
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
		/// <summary>Calls the method of that name on every component of this object and of its children.</summary>
		public void BroadcastMessage(string methodName, object parameter = null)
		{
			if (!Broadcast(this, methodName, parameter))
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}
		static bool Broadcast(GameObject g, string methodName, object parameter)
		{
			if (!g.activeInHierarchy) return false;
			bool any = Engine.SendToObject(g, methodName, parameter);
			foreach (var child in g.transform.children.ToArray()) any |= Broadcast(child.gameObject, methodName, parameter);
			return any;
		}

		/// <summary>The first active scene object with that name (a "a/b" path looks below the root a).</summary>
		public static GameObject Find(string name)
		{
			int slash = name.IndexOf('/');
			foreach (var g in Engine.objects)
			{
				if (g.destroyed || !g.activeInHierarchy) continue;
				if (slash < 0 && g.name == name) return g;
				// A name starting with '/' finds nothing in this stub, while Unity takes it as a
				// path from a root object.
				if (slash > 0 && g.transform.parent == null && g.name == name.Substring(0, slash))
				{
					var t = g.transform.Find(name.Substring(slash + 1));
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
			}
			return null;
		}
	}
}
