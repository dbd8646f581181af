using UnityEngine;
using System;

/// <summary>
/// Times each trip away from the app. PauseGameCount credits the whole minutes of IntervalTime
/// when number is 2, and the welcome-back window shows while flag is set.
/// </summary>
public class pauseGame : MonoBehaviour {
	public static int number;
	public static TimeSpan IntervalTime;
	public static bool flag;
	public static bool EnableSliderScriptFlag;
	
	DateTime pauseTime;
	
	void OnApplicationPause(bool pause)
	{
		if(pause)
		{
			pauseTime = DateTime.Now;
			number = 1;
			EnableSliderScriptFlag = false;
		}
		else
		{
			IntervalTime = DateTime.Now - pauseTime;
			number = 2;
			EnableSliderScriptFlag = true;
			// The window has no button of its own, so it closes itself after 3 seconds.
			flag = true;
			Invoke("flagOff", 3f);
		}
	}
	
	void flagOff()
	{
		flag = false;
	}
}
