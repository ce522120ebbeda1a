// Stand-in for Ultimate Mobile (Stan's Assets): UM_NotificationController, local notifications kept in a list and logged (nothing is shown).
using System.Collections.Generic;

public class UM_NotificationController : SA_Singleton<UM_NotificationController>
{
	private readonly SortedDictionary<int, (string title, string message, int seconds)> _scheduled = new SortedDictionary<int, (string, string, int)>();
	private int _lastId;

	/// <summary>Stand-in only, for reading back: the pending notifications by id, with their text and delay.</summary>
	public IReadOnlyDictionary<int, (string title, string message, int seconds)> ScheduledNotifications => _scheduled;

	/// <summary>Schedules a notification seconds from now; returns its id (1, 2, ...).</summary>
	public int ScheduleLocalNotification(string title, string message, int seconds)
	{
		_scheduled[++_lastId] = (title, message, seconds);
		UnityEngine.Debug.Log("Notification " + _lastId + " in " + seconds + " s: " + title);
		return _lastId;
	}

	public void CancelLocalNotification(int id)
	{
		if (_scheduled.Remove(id)) UnityEngine.Debug.Log("Notification " + id + " cancelled");
	}
}
