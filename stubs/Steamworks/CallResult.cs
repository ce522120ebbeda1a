// Stand-in for Steamworks.NET: CallResult<T>, receives the result of one API call (on a later frame).
namespace Steamworks
{
	public sealed class CallResult<T>
	{
		public delegate void APIDispatchDelegate(T param, bool bIOFailure);

		private APIDispatchDelegate _func;
		private ulong _call;

		private CallResult(APIDispatchDelegate func)
		{
			_func = func;
		}

		public static CallResult<T> Create(APIDispatchDelegate func = null) => new CallResult<T>(func);

		/// <summary>Waits for hAPICall's result; a later Set replaces the call waited for.</summary>
		public void Set(SteamAPICall_t hAPICall, APIDispatchDelegate func = null)
		{
			if (func != null) _func = func;
			ulong call = _call = hAPICall.m_SteamAPICall;
			SteamManager.Instance.Await(call, result =>
			{
				if (_call != call) return;
				_call = 0;
				_func?.Invoke((T)result, false);
			});
		}
	}
}
