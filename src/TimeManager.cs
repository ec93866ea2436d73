using System;
using UnityEngine;

/// <summary>
/// The clock of the offline earnings. No time server is named, so it is the device clock at start
/// plus the time the app has run since.
/// </summary>
public class TimeManager : SA.Pattern.Singleton<TimeManager>
{
	private DateTime mStartTime = DateTime.Now;
	private float mStartReal;

	public void startGetServerTime()
	{
		mStartTime = DateTime.Now;
		mStartReal = Time.realtimeSinceStartup;
	}

	public DateTime Now
	{
		get { return mStartTime.AddSeconds(Time.realtimeSinceStartup - mStartReal); }
	}
}
