/*
 * A repeating interval timer that persists its length, start time and scheduled-notification ID in
 * PlayerPrefs under keys prefixed with its ID, and restores them when constructed. Update detects
 * how many whole intervals have passed, moves the start time forward by that many and raises
 * IntervalComplete with the count. Update also cancels any scheduled local notification.
 * SetLocalNotification schedules a device notification for the moment a given number of intervals
 * since the start will have elapsed.
 */
using UnityEngine;
using System;

public class Timer
{
	const int LocalNotificationNotRegistered = -1;
	string _ID;
	DateTime _intervalStartTime;
	float _intervalLengthInSeconds;
	/// <summary>
	/// -1 marks "no notification scheduled".
	/// </summary>
	int _localNotificationID = LocalNotificationNotRegistered;
	
	public Timer(string ID)
	{
		_ID = ID;
		Load();
	}
	
	public event IntervalCompleteHandler IntervalComplete;
	public float IntervalLengthInSeconds
	{
		get { return _intervalLengthInSeconds; }
		set {
			_intervalLengthInSeconds = value;
			PlayerPrefs.SetFloat("Timer." + _ID + ".IntervalLengthInSeconds", _intervalLengthInSeconds);
		}
	}
	public DateTime IntervalStartTime
	{
		get { return _intervalStartTime; }
		private set {
			_intervalStartTime = value;
			// Written with DateTime.ToString and read back with Convert.ToDateTime, both using the
			// current culture's format.
			PlayerPrefs.SetString("Timer." + _ID + ".StartTime", value.ToString());
		}
	}
	public int LocalNotificationId
	{
		get { return _localNotificationID; }
		set {
			_localNotificationID = value;
			PlayerPrefs.SetInt("Timer." + _ID + ".NotificationID", _localNotificationID);
		}
	}
	
	public TimeSpan IntervalTimeLeft
	{
		// Becomes negative once the interval is overdue.
		get { return TimeSpan.FromSeconds(IntervalLengthInSeconds) - (DateTime.Now - IntervalStartTime); }
	}
	private void Load()
	{
		_localNotificationID = PlayerPrefs.GetInt("Timer." + _ID + ".NotificationID", LocalNotificationNotRegistered);
		// With nothing stored, the length is 1 second and the start time is now.
		_intervalLengthInSeconds = PlayerPrefs.GetFloat("Timer." + _ID + ".IntervalLengthInSeconds", 1);
		_intervalStartTime = Convert.ToDateTime(PlayerPrefs.GetString("Timer." + _ID + ".StartTime", DateTime.Now.ToString()));
	}
	
	public void Update()
	{
		// Example: a 60 s interval started 150 s ago gives 2 elapsed intervals; the start moves
		// forward 120 s, leaving 30 s into the next interval, and listeners receive 2.
		if (IntervalTimeLeft.TotalSeconds < 0)
		{
			TimeSpan totalElapsedTime = DateTime.Now - _intervalStartTime;
			int totalIntervalElapsed = (int)(totalElapsedTime.TotalSeconds / _intervalLengthInSeconds);
			IntervalStartTime = _intervalStartTime + TimeSpan.FromSeconds(_intervalLengthInSeconds * totalIntervalElapsed);
			NotifyIntervalComplete(totalIntervalElapsed);
		}
		// Every Update clears a pending notification.
		if (LocalNotificationId != LocalNotificationNotRegistered)
		{
			ClearLocalNotification();
		}
	}
	
	private void NotifyIntervalComplete(int intervalsCount)
	{
		if (IntervalComplete != null)
		{
			IntervalComplete(intervalsCount);
		}
	}
	
	public void SetLocalNotification(int intervalCount, string title, string message)
	{
		if (LocalNotificationId != LocalNotificationNotRegistered)
		{
			ClearLocalNotification();
		}
		
		// Zero or a negative count only clears the existing notification.
		if (intervalCount <= 0)
		{
			return;
		}

		// Example: a 60 s interval, count 3 and 50 s elapsed give a notification 130 s from now.
		float lengthToCallback = IntervalLengthInSeconds * intervalCount;
		TimeSpan secondsLeftToIntervalCompleteNotification = TimeSpan.FromSeconds(lengthToCallback) - GetElapsedTimeSinceStart();
		LocalNotificationId = UM_NotificationController.Instance.ScheduleLocalNotification(title, message, (int)secondsLeftToIntervalCompleteNotification.TotalSeconds);
	}
	private TimeSpan GetElapsedTimeSinceStart()
	{
		return DateTime.Now - IntervalStartTime;
	}
	
	public void ClearLocalNotification()
	{
		if (LocalNotificationId !=  LocalNotificationNotRegistered)
		{
			UM_NotificationController.Instance.CancelLocalNotification(LocalNotificationId);
			LocalNotificationId = LocalNotificationNotRegistered;
		}
	}
	public void ResetStartTime()
	{
		IntervalStartTime = DateTime.Now;
	}
}
