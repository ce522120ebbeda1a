// Stand-in for Unity: Behaviour and MonoBehaviour (enabled state, coroutines, Invoke)
using System.Collections;

namespace UnityEngine
{
	public class Behaviour : Component
	{
		bool _enabled = true;

		public bool enabled
		{
			get => _enabled;
			set
			{
				if (_enabled == value) return;
				bool was = Engine.IsRunning(this);
				_enabled = value;
				Engine.EnabledChanged(this, was);
			}
		}
		/// <summary>
		/// This is internal in this stub, unlike Unity, where isActiveAndEnabled is a public
		/// property.
		/// </summary>
		internal bool isActiveAndEnabled => _enabled && go != null && go.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public void StopAllCoroutines() => Engine.StopCoroutines(this);
		public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time, -1);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddInvoke(this, methodName, time, repeatRate);
	}
}
