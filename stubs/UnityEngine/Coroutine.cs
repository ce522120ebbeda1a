// Stand-in for Unity: Coroutine, WaitForSeconds, CustomYieldInstruction
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A routine running on a MonoBehaviour; yielding it waits for its end.</summary>
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal double resumeAt;
		internal int frame = -1;
		internal bool done;
	}

	/// <summary>Waits that many seconds of scaled time.</summary>
	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>Waits while keepWaiting is true.</summary>
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current => null;
		public bool MoveNext() => keepWaiting;
		public virtual void Reset() { }
	}
}
