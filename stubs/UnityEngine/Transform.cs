// Stand-in for Unity: Transform (position, rotation and scale in a parent hierarchy)
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		Vector3 _localPosition;
		Quaternion _localRotation = Quaternion.identity;
		Vector3 _localScale = Vector3.one;
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform() { }

		public Vector3 localPosition { get => _localPosition; set => _localPosition = value; }
		public Quaternion localRotation { get => _localRotation; set => _localRotation = value; }
		public Vector3 localScale { get => _localScale; set => _localScale = value; }
		internal Vector3 localEulerAngles => _localRotation.eulerAngles;

		public Vector3 position
		{
			get => _parent == null ? _localPosition : _parent.TransformPoint(_localPosition);
			set => _localPosition = _parent == null ? value : _parent.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => _parent == null ? _localRotation : _parent.rotation * _localRotation;
			set => _localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value;
		}
		public Vector3 eulerAngles => rotation.eulerAngles;
		/// <summary>
		/// Here lossyScale is a plain per-axis product of the parents' scales, unlike Unity, which
		/// derives it from the world matrix, so a rotated parent with non-uniform scale gives a
		/// different value.
		/// </summary>
		internal Vector3 lossyScale => _parent == null ? _localScale : Vector3.Scale(_parent.lossyScale, _localScale);

		internal Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
		internal Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 s = lossyScale, v = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
		}

		/// <summary>Moves along this transform's own axes.</summary>
		public void Translate(Vector3 translation) => position += rotation * translation;
		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
		/// <summary>Rotates about this transform's own axes by Euler angles in degrees.</summary>
		public void Rotate(Vector3 eulers) => _localRotation = _localRotation * Quaternion.Euler(eulers);

		public Transform parent => _parent;
		internal Transform root => _parent == null ? this : _parent.root;
		/// <summary>
		/// An index out of range throws List's ArgumentOutOfRangeException here; Unity throws its
		/// own "Transform child out of bounds" exception instead.
		/// </summary>
		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent, bool worldPositionStays = true)
		{
			if (parent == _parent) return;
			Vector3 p = position, s = lossyScale;
			Quaternion r = rotation;
			bool was = gameObject.activeInHierarchy;
			_parent?.children.Remove(this);
			_parent = parent;
			parent?.children.Add(this);
			if (worldPositionStays)
			{
				position = p;
				rotation = r;
				Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
				_localScale = new Vector3(ps.x == 0 ? s.x : s.x / ps.x, ps.y == 0 ? s.y : s.y / ps.y, ps.z == 0 ? s.z : s.z / ps.z);
			}
			if (was != gameObject.activeInHierarchy) Engine.ActiveChanged(gameObject, !was);
		}

		/// <summary>A child by name; "a/b" goes down a path.</summary>
		internal Transform Find(string name)
		{
			Transform t = this;
			foreach (var part in name.Split('/'))
			{
				Transform next = null;
				foreach (var c in t.children) if (c.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}

		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

		/// <summary>Puts t (a RectTransform, say) in this transform's place on its object.</summary>
		internal void ReplaceWith(Transform t)
		{
			t._localPosition = _localPosition; t._localRotation = _localRotation; t._localScale = _localScale;
			t._parent = _parent;
			if (_parent != null) _parent.children[_parent.children.IndexOf(this)] = t;
			foreach (var c in children) { c._parent = t; t.children.Add(c); }
			children.Clear();
			go.components[0] = t;
			destroyed = true;
		}
	}
}
