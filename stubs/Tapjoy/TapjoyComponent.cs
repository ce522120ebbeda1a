// Stand-in for the Tapjoy SDK's hidden host object (TapjoyUnity): runs the ad service's answers on a later frame.
using System;
using System.Collections;
using UnityEngine;

namespace TapjoyUnity
{
	internal sealed class TapjoyComponent : MonoBehaviour
	{
		private static TapjoyComponent _host;

		internal bool connected;

		internal static bool Exists => _host != null;

		/// <summary>The host, made on demand and kept across scene loads; a new world starts a new one.</summary>
		internal static TapjoyComponent Host
		{
			get
			{
				if (_host == null)
				{
					_host = new GameObject("TapjoyUnity").AddComponent<TapjoyComponent>();
					DontDestroyOnLoad(_host.gameObject);
				}
				return _host;
			}
		}

		internal static void Later(Action action) => Host.StartCoroutine(NextFrame(action));

		private static IEnumerator NextFrame(Action action)
		{
			yield return null;
			action();
		}
	}
}
