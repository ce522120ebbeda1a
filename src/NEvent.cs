using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Events sent to a game object: listeners register on a target for one payload type.
/// </summary>
public static class NEvent
{
	private static readonly Dictionary<KeyValuePair<GameObject, Type>, Delegate> _listeners = new Dictionary<KeyValuePair<GameObject, Type>, Delegate>();

	public static void AddListener<T>(GameObject target, Action<T> listener) {
		var key = new KeyValuePair<GameObject, Type>(target, typeof(T));
		Delegate listeners;
		_listeners.TryGetValue(key, out listeners);
		_listeners[key] = Delegate.Combine(listeners, listener);
	}

	public static void RemoveListener<T>(GameObject target, Action<T> listener) {
		var key = new KeyValuePair<GameObject, Type>(target, typeof(T));
		Delegate listeners;
		if (_listeners.TryGetValue(key, out listeners)) {
			listeners = Delegate.Remove(listeners, listener);
			if (listeners == null) {
				_listeners.Remove(key);
			}
			else {
				_listeners[key] = listeners;
			}
		}
	}

	/// <summary>
	/// Calls every listener of the target for this payload type.
	/// </summary>
	public static void Dispatch<T>(GameObject target, T payload) {
		Delegate listeners;
		if (_listeners.TryGetValue(new KeyValuePair<GameObject, Type>(target, typeof(T)), out listeners)) {
			((Action<T>)listeners)(payload);
		}
	}
}
