// Stand-in for 2D Toolkit (tk2d): tk2dUIManager, the scene's UI manager that knows the UI cameras.
using System.Collections.Generic;
using UnityEngine;

public class tk2dUIManager : MonoBehaviour
{
	private static tk2dUIManager _instance;

	[SerializeField] private List<Camera> uiCameras = new List<Camera>();

	/// <summary>The manager of the scene, made on demand when the scene has none.</summary>
	public static tk2dUIManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<tk2dUIManager>();
				if (_instance == null)
					_instance = new GameObject("tk2dUIManager").AddComponent<tk2dUIManager>();
			}
			return _instance;
		}
	}

	/// <summary>The first active UI camera registered with this manager, or null.</summary>
	public Camera GetUICameraForControl(GameObject go)
	{
		foreach (var cam in uiCameras)
			if (cam != null && cam.gameObject.activeInHierarchy && cam.enabled)
				return cam;
		return null;
	}
}
