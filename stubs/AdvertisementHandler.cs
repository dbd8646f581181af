// Stand-in for the AdvertisementHandler ad plug-in: prints each change and keeps whether ads show.
using UnityEngine;

public static class AdvertisementHandler
{
	public static bool adsShowing = true;

	public static void HideAds ()
	{
		adsShowing = false;
		Debug.Log ("ads: hidden");
	}

	public static void ShowAds ()
	{
		adsShowing = true;
		Debug.Log ("ads: shown");
	}
}
