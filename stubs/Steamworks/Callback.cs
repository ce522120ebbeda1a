// Stand-in for Steamworks.NET: Callback<T>, receives every Steam callback of type T (on a later frame).
namespace Steamworks
{
	public sealed class Callback<T>
	{
		public delegate void DispatchDelegate(T param);

		private readonly DispatchDelegate _func;

		private Callback(DispatchDelegate func)
		{
			_func = func;
			SteamManager.Instance.Listen(typeof(T), data => _func((T)data));
		}

		public static Callback<T> Create(DispatchDelegate func) => new Callback<T>(func);
	}
}
