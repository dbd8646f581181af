/*
 * Sets banner width and vertical position from the screen height when the object wakes, and fills
 * a two-entry portrait orientation list; the app-id table maps a platform key to an id string.
 */
using UnityEngine;
using System.Collections.Generic;
public class ADs : MonoBehaviour 
{
	public int bannerHeight;
	public int bannerWidth;
	 public int bannerYPos;
	ScreenOrientation[] orientationArray;
	 private static readonly Dictionary<string, string> appIds= new Dictionary<string, string>()
	 {
		 {"Android","YOUR_ANDROID_APP_ID"},
		{"IOS","YOUR_IOS_APP_ID"}
	 };

	RevMob revmob;
	public static RevMobBanner banner;	
	void Awake()
	{
		orientationArray=new ScreenOrientation[2];
		orientationArray[0]=ScreenOrientation.Portrait;
		orientationArray[1]=ScreenOrientation.PortraitUpsideDown;
		// A height of 1024 gets a 768-wide banner at y 975, while 1136 and every other height get
		// 100 and 525.
		if(Screen.height==1136)//iphone5 Size
		{			
			bannerWidth=100;
			bannerYPos=525;
		}
		else if(Screen.height==1024)//ipad Size
		{			
			bannerWidth=768;
			bannerYPos=975;
		}
		else
		{			
			bannerWidth=100;
			bannerYPos=525;
		}
	 }
	
	void ShowBanner()
	{
		
	}
	void HideBanner()
	{
		
	}
	
}
