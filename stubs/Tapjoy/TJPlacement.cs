// Stand-in for the Tapjoy SDK (TapjoyUnity.TJPlacement): a request makes content ready on a later frame; showing it shows and then dismisses it.
using UnityEngine;

namespace TapjoyUnity
{
	public sealed class TJPlacement
	{
		public delegate void OnRequestSuccessHandler(TJPlacement placement);
		public delegate void OnRequestFailureHandler(TJPlacement placement, string error);
		public delegate void OnContentReadyHandler(TJPlacement placement);
		public delegate void OnContentShowHandler(TJPlacement placement);
		public delegate void OnContentDismissHandler(TJPlacement placement);

		public static event OnRequestSuccessHandler OnRequestSuccess;
		public static event OnRequestFailureHandler OnRequestFailure;
		public static event OnContentReadyHandler OnContentReady;
		public static event OnContentShowHandler OnContentShow;
		public static event OnContentDismissHandler OnContentDismiss;

		// A new world (Engine.Start) drops the handlers of the old one, as a new player process would.
		[RuntimeInitializeOnLoadMethod]
		private static void Reset()
		{
			OnRequestSuccess = null;
			OnRequestFailure = null;
			OnContentReady = null;
			OnContentShow = null;
			OnContentDismiss = null;
		}

		private readonly string _name;
		private bool _available;
		private bool _ready;

		private TJPlacement(string name)
		{
			_name = name;
		}

		public static TJPlacement CreatePlacement(string placementName) => new TJPlacement(placementName);

		public string GetName() => _name;

		public bool IsContentAvailable() => _available;

		public bool IsContentReady() => _ready;

		/// <summary>On the next frame: OnRequestSuccess and OnContentReady, or OnRequestFailure when Tapjoy is not connected.</summary>
		public void RequestContent()
		{
			TapjoyComponent.Later(() =>
			{
				if (!Tapjoy.IsConnected)
				{
					OnRequestFailure?.Invoke(this, "Tapjoy is not connected");
					return;
				}
				_available = true;
				OnRequestSuccess?.Invoke(this);
				_ready = true;
				OnContentReady?.Invoke(this);
			});
		}

		/// <summary>Shows ready content (OnContentShow next frame), watched to the end (OnContentDismiss the frame after).</summary>
		public void ShowContent()
		{
			if (!_ready)
			{
				Debug.LogWarning("Tapjoy: content not ready: " + _name);
				return;
			}
			_ready = _available = false;
			TapjoyComponent.Later(() =>
			{
				OnContentShow?.Invoke(this);
				TapjoyComponent.Later(() => OnContentDismiss?.Invoke(this));
			});
		}
	}
}
