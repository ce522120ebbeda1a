// Stand-in for Stan's Assets (Ultimate Mobile): SA_Singleton<T>, a MonoBehaviour singleton made on demand.
using System;
using System.Collections;
using UnityEngine;

public abstract class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T _instance;

	/// <summary>The instance in the scene, or a new one on its own object kept across scene loads.</summary>
	public static T Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<T>();
				if (_instance == null)
				{
					_instance = new GameObject(typeof(T).FullName).AddComponent<T>();
					DontDestroyOnLoad(_instance.gameObject);
				}
			}
			return _instance;
		}
	}

	// Stand-in only: runs action on the next frame, as the native plug-in's answer would arrive.
	internal void Later(Action action) => StartCoroutine(NextFrame(action));

	private static IEnumerator NextFrame(Action action)
	{
		yield return null;
		action();
	}
}
