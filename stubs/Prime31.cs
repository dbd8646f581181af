// Stand-in for the Prime31 Google In-App Billing plug-in. It answers unpaid: init reports billing supported,
// queryInventory reports no purchases and a GoogleSkuInfo per product asked, purchaseProduct fails.
// Only a test's own call to GoogleIAB.testOnlySucceedNextPurchase() makes the next purchase succeed, once.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
	public string productId;

	public override string ToString ()
	{
		return "GooglePurchase productId: " + productId;
	}
}

public class GoogleSkuInfo
{
	public string productId;

	public override string ToString ()
	{
		return "GoogleSkuInfo productId: " + productId;
	}
}

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	internal static void raiseBillingSupported ()
	{
		billingSupportedEvent?.Invoke ();
	}

	internal static void raiseQueryInventorySucceeded (List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
	{
		queryInventorySucceededEvent?.Invoke (purchases, skus);
	}

	internal static void raisePurchaseSucceeded (GooglePurchase purchase)
	{
		purchaseSucceededEvent?.Invoke (purchase);
	}

	internal static void raisePurchaseFailed (string error)
	{
		purchaseFailedEvent?.Invoke (error);
	}
}

public static class GoogleIAB
{
	static bool succeedNextPurchase;

	public static void init (string publicKey)
	{
		GoogleIABManager.raiseBillingSupported ();
	}

	public static void queryInventory (string[] skus)
	{
		List<GoogleSkuInfo> infos = new List<GoogleSkuInfo> ();
		foreach (string sku in skus)
			infos.Add (new GoogleSkuInfo { productId = sku });
		GoogleIABManager.raiseQueryInventorySucceeded (new List<GooglePurchase> (), infos);
	}

	public static void purchaseProduct (string sku)
	{
		if (succeedNextPurchase) {
			succeedNextPurchase = false;
			GoogleIABManager.raisePurchaseSucceeded (new GooglePurchase { productId = sku });
		} else {
			GoogleIABManager.raisePurchaseFailed ("purchase not paid (billing stand-in)");
		}
	}

	// TEST ONLY: makes the next purchaseProduct succeed, once. Only a test's own call sets it;
	// the host and the game never call it.
	public static void testOnlySucceedNextPurchase ()
	{
		succeedNextPurchase = true;
	}
}

namespace Prime31
{
	public static class Utils
	{
		// Logs each item of a list.
		public static void logObject (object obj)
		{
			foreach (object item in (IEnumerable)obj)
				Debug.Log (item);
		}
	}
}
