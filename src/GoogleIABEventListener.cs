/*
 * Attaches handlers to the billing manager's static events while enabled and detaches them when
 * disabled. Most handlers only log; inventory-query failure and purchase failure also send
 * tracking messages to SYRORELTrackObject. A successful purchase is matched by product id: coin
 * packs add to CoinGeneration.coinsLeft and reset the regeneration limit, and the ad-removal
 * product stores a flag and hides ads. A successful consume shows ads again.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GoogleIABEventListener : MonoBehaviour
{
	public GameObject ADSGM,SYRORELTrackObject;
	/// <summary>
	/// Each += here has a matching -= in OnDisable; an event added without its removal would leave
	/// a static delegate still pointing at this object after it is disabled or destroyed.
	/// </summary>
	void OnEnable()
	{
		// Listen to all billing events
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent+=purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent-=purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
	
	
	void billingSupportedEvent()
	{
		Debug.Log( "billingSupportedEvent" );
	}
	
	
	void billingNotSupportedEvent( string error )
	{
		Debug.Log( "billingNotSupportedEvent: " + error );
	}
	
	
	/// <summary>
	/// Only logs the counts and contents; nothing found in the inventory is granted or consumed
	/// here.
	/// </summary>
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
		Debug.Log( "queryInventoryFailedEvent: " + error );
		// DontRequireReceiver lets a tracking object with no matching method skip the message, but
		// SYRORELTrackObject itself must be assigned or the call throws a NullReferenceException.
		SYRORELTrackObject.SendMessage("track_purchaseCancelled", SendMessageOptions.DontRequireReceiver);
	}
	
	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Debug.Log( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );		
	}
	
	
	void purchaseSucceededEvent(GooglePurchase purchase )
	{
		Debug.Log("purchaseSucceededEvent: " + purchase);
		// A product id that matches no case falls through the switch with no coins, no flag and no
		// tracking message.
		switch(purchase.productId)
		{
			case "uk.co.garvirix.coinboxchinese.2000coins":
				// The regeneration limit becomes the new balance plus 10 and is saved to
				// PlayerPrefs; for example 120 coins plus the 2000 pack gives coinsLeft 2120 and
				// coinRegenLimit 2130.
				CoinGeneration.coinsLeft+=2000;
				CoinGeneration.coinRegenLimit=CoinGeneration.coinsLeft+10;
				PlayerPrefs.SetInt("coinRegenLimit",CoinGeneration.coinRegenLimit);
				SYRORELTrackObject.SendMessage("track_2000Coins", SendMessageOptions.DontRequireReceiver);
				break;
			// The 50, 300 and 750 packs repeat the same three steps with their own amounts and
			// tracking message names.
			case "uk.co.garvirix.coinboxchinese.50coins":
				CoinGeneration.coinsLeft+=50;
				CoinGeneration.coinRegenLimit=CoinGeneration.coinsLeft+10;
				PlayerPrefs.SetInt("coinRegenLimit",CoinGeneration.coinRegenLimit);
				SYRORELTrackObject.SendMessage("track_50Coins", SendMessageOptions.DontRequireReceiver);
				break;
			case "uk.co.garvirix.coinboxchinese.300coins":
				CoinGeneration.coinsLeft+=300;
				CoinGeneration.coinRegenLimit=CoinGeneration.coinsLeft+10;
				PlayerPrefs.SetInt("coinRegenLimit",CoinGeneration.coinRegenLimit);
				SYRORELTrackObject.SendMessage("track_300Coins", SendMessageOptions.DontRequireReceiver);
				break;
			case "uk.co.garvirix.coinboxchinese.750coins":
				CoinGeneration.coinsLeft+=750;
				CoinGeneration.coinRegenLimit=CoinGeneration.coinsLeft+10;
				PlayerPrefs.SetInt("coinRegenLimit",CoinGeneration.coinRegenLimit);
				SYRORELTrackObject.SendMessage("track_750Coins", SendMessageOptions.DontRequireReceiver);
				break;
			// Writes RemoveADFlag as 1 to PlayerPrefs and hides ads at once; coin values are left
			// unchanged.
			case "uk.co.garvirix.coinboxchinese.removead":
				PlayerPrefs.SetInt("RemoveADFlag",1);
				AdvertisementHandler.HideAds();
				SYRORELTrackObject.SendMessage("track_RemoveADS", SendMessageOptions.DontRequireReceiver);
				break;
		}
	}
	void purchaseFailedEvent(string error)
	{
		Debug.Log("purchaseFailedEvent: " + error);
		// A failed purchase changes no coin or flag state; it only logs and sends the failure
		// tracking message.
		SYRORELTrackObject.SendMessage("track_purchasepurchaseFailed", SendMessageOptions.DontRequireReceiver);
		
	}
	
	
	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "consumePurchaseSucceededEvent: " + purchase );
		 // Ads are shown again after any successful consume, whatever product was consumed.
		 AdvertisementHandler.ShowAds();
	}
	
	
	void consumePurchaseFailedEvent( string error )
	{
		Debug.Log( "consumePurchaseFailedEvent: " + error );
	}
}
