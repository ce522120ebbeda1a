using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
	/// <summary>
	/// The values one pattern run and its actions share, by key ("node_N.output_name"). A key can hold
	/// a number, a colour, a path, or a set of enemies or bullets.
	/// </summary>
	public class Blackboard
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		private readonly Dictionary<string, Action<Blackboard, object>> _listeners = new Dictionary<string, Action<Blackboard, object>>();

		/// <summary>
		/// Sets key and tells its listeners; setting the value it already holds tells no one, so
		/// boards that forward to each other settle.
		/// </summary>
		public void SetValue(string key, object value) {
			object old;
			if (_values.TryGetValue(key, out old) && Equals(old, value)) {
				return;
			}
			_values[key] = value;
			Action<Blackboard, object> listeners;
			if (_listeners.TryGetValue(key, out listeners)) {
				listeners(this, value);
			}
		}

		/// <summary>
		/// The value under key, null when it was never set.
		/// </summary>
		public object GetValue(string key) {
			object value;
			_values.TryGetValue(key, out value);
			return value;
		}

		/// <summary>
		/// Evaluates input once; when it returns a key, the value under that key.
		/// </summary>
		public object GetValue(InputFunc input) {
			return GetValue(input, 0f, 0f, 0f, 0f, 0f, 0f);
		}

		/// <summary>
		/// Evaluates input for one element (count, index, time, length, caster count, caster index);
		/// when it returns a key, the value under that key.
		/// </summary>
		internal object GetValue(InputFunc input, float c, float i, float t, float l, float castc, float casti) {
			object value = input == null ? null : input(c, i, t, l, castc, casti);
			string key = value as string;
			return IsKey(key) ? GetValue(key) : value;
		}

		/// <summary>
		/// Calls onChange with this board and the new value each time key changes from now on.
		/// </summary>
		public void SubscribeForChanges(string key, Action<Blackboard, object> onChange) {
			Action<Blackboard, object> listeners;
			_listeners.TryGetValue(key, out listeners);
			_listeners[key] = listeners + onChange;
		}

		internal static bool IsKey(string value) {
			return value != null && value.StartsWith("node_", StringComparison.Ordinal);
		}

		/// <summary>
		/// The elements a value stands for, lists flattened: enemies still alive, bullets still
		/// flying, and anything else (positions) as it is.
		/// </summary>
		internal static List<object> Elements(object value) {
			var elements = new List<object>();
			Add(elements, value);
			return elements;
		}

		static void Add(List<object> elements, object value) {
			if (value is IList) {
				foreach (object item in (IList)value) {
					Add(elements, item);
				}
			} else if (value is ParticleBullet) {
				var bullet = (ParticleBullet)value;
				if (!bullet.IsNull && !bullet.IsDead) {
					elements.Add(bullet);
				}
			} else if (value is UnityEngine.Object) {
				if ((UnityEngine.Object)value != null) {
					elements.Add(value);
				}
			} else if (value != null) {
				elements.Add(value);
			}
		}
	}
}
