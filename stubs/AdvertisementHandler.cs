// Stand-in for the AdvertisementHandler ad plug-in: prints each change the game asks for.
using UnityEngine;

public static class AdvertisementHandler
{
	public static void HideAds ()
	{
		Debug.Log ("ads: hidden");
	}

	public static void ShowAds ()
	{
		Debug.Log ("ads: shown");
	}
}
