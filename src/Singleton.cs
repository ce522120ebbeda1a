using UnityEngine;

/// <summary>
/// One instance of T for the whole game, kept through scene loads. Instance is null until one exists,
/// and again once it is destroyed.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T _instance;

	public static T Instance {
		get {
			// Found lazily, so the instance answers even while its own children are waking.
			if (_instance == null) {
				_instance = FindObjectOfType<T>();
			}
			return _instance;
		}
	}

	/// <summary>
	/// Instantiates the Resources prefab named after T when there is one, else a new object with a T.
	/// </summary>
	public static T CreateInstance() {
		if (Instance != null) {
			return _instance;
		}
		T prefab = Resources.Load<T>(typeof(T).Name);
		_instance = prefab != null ? Instantiate(prefab) : new GameObject(typeof(T).Name).AddComponent<T>();
		DontDestroyOnLoad(_instance.gameObject);
		return _instance;
	}
}
