/*
 * Holds timers by ID in a singleton created at runtime load and calls Update on each registered
 * timer every frame. CreateTimer throws on a duplicate ID through Dictionary.Add; GetTimer returns
 * null for an unknown ID.
 */
using System.Collections.Generic;
using UnityEngine;

public class TimerManager : Singleton<TimerManager>
{
	protected TimerManager() { }
	#region Static
	[RuntimeInitializeOnLoadMethod()]
	public static void Init()
	{
		TimerManager.CreateInstance();
	}

    public static Timer GetTimer(string timerID)
    {
        Timer value;
        if (Instance._timers.TryGetValue(timerID, out value)) {
            return value;
        }
	    return null;
    }

    public static Timer CreateTimer(string timerID)
    {
        Timer timer = new Timer(timerID);
        Instance._timers.Add(timerID, timer);
		return timer;
	}
	#endregion

	private Dictionary<string, Timer> _timers = new Dictionary<string, Timer>();

	void Update() {
		foreach (var timer in _timers.Values) {
			timer.Update();
		}
	}

}
