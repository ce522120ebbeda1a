using System;
using UnityEngine;

/// <summary>
/// A ship's health points, kept in PlayerPrefs. Below the maximum, one point comes back each
/// interval of the ship's persisted timer, also for the time the game was closed.
/// </summary>
public class ShipHealth
{
	private ShopShip _ship;
	private Timer _timer;
	private int _current;

	public ShipHealth(ShopShip ship)
	{
		_ship = ship;
		_current = PlayerPrefs.GetInt("ShipHealth." + ship.ID + ".Current", ship.MaxHealth);
		var timerID = "ShipHealth." + ship.ID;
		_timer = TimerManager.GetTimer(timerID) ?? TimerManager.CreateTimer(timerID);
		_timer.IntervalLengthInSeconds = ship.HealthReplenishIntervalInSeconds;
		_timer.IntervalComplete += OnIntervalComplete;
		// The intervals missed while the game was closed count at once, so the health is current
		// from its first read.
		_timer.Update();
	}

	public int Current {
		get { return _current; }
		private set {
			_current = Mathf.Clamp(value, 0, Max);
			PlayerPrefs.SetInt("ShipHealth." + _ship.ID + ".Current", _current);
		}
	}

	public int Max {
		get { return _ship.MaxHealth; }
	}

	/// <summary>
	/// Time to the next point, as m:ss.
	/// </summary>
	public string TimeLeftToReplenish {
		get {
			var left = _timer.IntervalTimeLeft;
			if (left < TimeSpan.Zero) {
				left = TimeSpan.Zero;
			}
			return string.Format("{0}:{1:00}", (int)left.TotalMinutes, left.Seconds);
		}
	}

	/// <summary>
	/// The price in chips of the missing points; costs are doubled in the free edition.
	/// </summary>
	public int FullReplenishCost {
		get { return (Max - Current) * _ship.HealthPointReplenishCost * PlatformManager.CostMultiplier; }
	}

	public void FullReplenish()
	{
		Current = Max;
	}

	/// <summary>
	/// Schedules a local notification for the moment the ship is full again; at full health it only
	/// clears a pending one.
	/// </summary>
	public void NotifyWhenFull()
	{
		_timer.SetLocalNotification(Max - Current, Game.Language.GetLocalization("notify_health_title"), Game.Language.GetLocalization("notify_health_text"));
	}

	public void Hit()
	{
		// Refilling starts a whole interval after the first point is lost.
		if (Current == Max) {
			_timer.ResetStartTime();
		}
		Current--;
	}

	private void OnIntervalComplete(int intervalsCount)
	{
		if (Current < Max) {
			Current += intervalsCount;
		}
	}
}
