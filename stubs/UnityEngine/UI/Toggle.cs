// Stand-in for Unity UI: Toggle (an on/off control; nothing is drawn)
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Toggle : MonoBehaviour
	{
		public class ToggleEvent
		{
			readonly List<Action<bool>> _listeners = new List<Action<bool>>();
			public void AddListener(Action<bool> call) => _listeners.Add(call);
			public void RemoveListener(Action<bool> call) => _listeners.Remove(call);
			public void Invoke(bool value) { foreach (var l in _listeners.ToArray()) l(value); }
		}

		[SerializeField] bool m_IsOn = true;
		public ToggleEvent onValueChanged = new ToggleEvent();

		/// <summary>Setting a different value tells the onValueChanged listeners.</summary>
		public bool isOn
		{
			get => m_IsOn;
			set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); }
		}
	}
}
