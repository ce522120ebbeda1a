// Stand-in for Unity: Debug (log lines on standard output)
using System;
using System.Globalization;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(Text(message));
		public static void LogWarning(object message) => Console.WriteLine("Warning: " + Text(message));
		/// <summary>
		/// This is internal in this stub, unlike Unity, where Debug.LogError is public.
		/// </summary>
		internal static void LogError(object message) => Console.WriteLine("Error: " + Text(message));
		public static void LogFormat(string format, params object[] args) => Log(string.Format(CultureInfo.InvariantCulture, format, args));
		static string Text(object message) => message == null ? "Null" : Convert.ToString(message, CultureInfo.InvariantCulture);
	}
}
