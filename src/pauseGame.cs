using UnityEngine;
using System;

/// <summary>
/// Times each trip away from the app. PauseGameCount credits the whole minutes of IntervalTime
/// when pauseState is 2, and the welcome-back window shows while welcomeBackFlag is set.
/// </summary>
public class pauseGame : MonoBehaviour {
	public static int pauseState;
	public static TimeSpan IntervalTime;
	public static bool welcomeBackFlag;
	public static bool EnableSliderScriptFlag;
	
	DateTime pauseTime;
	
	void OnApplicationPause(bool pause)
	{
		if(pause)
		{
			pauseTime = DateTime.Now;
			pauseState = 1;
			EnableSliderScriptFlag = false;
		}
		else
		{
			IntervalTime = DateTime.Now - pauseTime;
			pauseState = 2;
			EnableSliderScriptFlag = true;
			// The window has no button of its own, so it closes itself after 3 seconds.
			welcomeBackFlag = true;
			Invoke("flagOff", 3f);
		}
	}
	
	void flagOff()
	{
		welcomeBackFlag = false;
	}
}
