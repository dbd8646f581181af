// The board's screens: HUD buttons, exit prompt and back key, prize screens, shop and settings.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests that need the native tracker's lines use Play.Run in a separate process; the rest drive
/// Play in this process.
/// </summary>
public class ScreenTests
{
	/// <summary>
	/// Screen coordinates of buttons that several tests use.
	/// </summary>
	const string Welcome = "tap 383 755", CloseScreen = "tap 690 100", CloseSetting = "tap 700 430", SellButton = "tap 500 615";

	static string Run (string ints, params string[] commands)
	{
		// Every Run first dismisses the welcome window, then runs the given commands on prefs
		// holding only these ints.
		return Play.Run ("{\"ints\":{" + ints + "}}", new[] { Welcome }.Concat (commands).ToArray ());
	}

	[Fact]
	public void HudButtonsSaveAndOpenTheirScreens ()
	{
		Play p = new Play ();
		string s = p.Do (Welcome, "tap 3D Button", "tap PrizeBtn", "tap ShopBtn");
		Assert.Contains ("[content_bg]", s);
		Assert.DoesNotContain ("[ShopDummy_window_Android]", s);
		// Opening the prize screen saves the board with its one dropped coin.
		Assert.Contains ("\"coins\":1", p.Prefs);
		Assert.Contains ("[ShopDummy_window_Android]", p.Do (CloseScreen, "tap coinHUD"));
		Assert.Contains ("[settingsDummy_bg]", p.Do (CloseScreen, "tap settingBtn"));
	}

	[Fact]
	public void ExitPromptNoReturnsAndYesSavesAndQuits ()
	{
		Play p = new Play ();
		Assert.DoesNotContain ("[content_bg]", p.Do (Welcome, "tap ExitButtn", "tap PrizeBtn"));
		// 490,590 is No: the prompt closes and drops work again.
		Assert.Contains ("coins_left: 99", p.Do ("tap 490 590", "tap 3D Button"));
		p.Do ("tap ExitButtn", "tap 280 590");
		// 280,590 is Yes: the game quits after saving the board and the sysString stamp.
		Assert.True (Engine.quit);
		Assert.Contains ("\"coins\":1", p.Prefs);
		Assert.Contains ("\"sysString\"", p.Prefs);
	}

	[Fact]
	public void BackKeyNoClosesAndYesSavesAndQuits ()
	{
		Play p = new Play ();
		Assert.Contains ("coins_left: 99", p.Do (Welcome, "key Escape", "tap 500 600", "tap 3D Button"));
		p.Do ("key Escape", "tap 265 600");
		Assert.True (Engine.quit);
		Assert.Contains ("\"coins\":1", p.Prefs);
		Assert.Contains ("\"sysString\"", p.Prefs);
	}

	[Fact]
	public void PrizeScreenCountsHelpsSellsScrollsAndCloses ()
	{
		string s = Run ("\"teddyVal0\":1,\"teddyVal1\":2,\"teddyVal2\":3,\"teddyVal3\":1,\"catVal1\":4,\"coins_left\":100",
			"tap PrizeBtn", "screen", "swipe 0 800", "screen", "swipe 0 -800", "tap 600 720", "screen", "tap 690 300", "tap 160 740", SellButton, "screen", CloseScreen);
		// Each screen print begins with "scene 2", so shots[n] is the nth screen, shots[0] holds
		// the output before the first one, and the last shot comes from the final screen that Run
		// appends.
		string[] shots = s.Split ("scene 2");
		Assert.Contains ("(155,800 100x100) \"3\"", shots [1]);
		Assert.Contains ("(489,800 100x100) \"2\"", shots [1]);
		// Two parts means exactly one TierStar_on.
		Assert.Equal (2, shots [1].Split ("TierStar_on").Length);
		Assert.Contains ("(266,886 100x100) \"4\"", shots [2]);
		Assert.Contains ("[TeddyBonus_txt]", shots [3]);
		Assert.Contains ("(155,800 100x100) \"2\"", shots [4]);
		// Selling one teddy adds 10 to the 100 coins.
		Assert.Contains ("coins_left: 110", shots [4]);
		Assert.Contains ("tracker: trackAction \"Earn 10 Coins buy selling Teddy \"", s);
		Assert.DoesNotContain ("  gui ", shots [5]);
	}

	[Fact]
	public void SpecialPrizePagesSellRobotPartsAndClose ()
	{
		string s = Run ("\"RobotHeartvalue\":1,\"Robot_L_ArmValue\":2,\"coins_left\":100",
			"tap PrizeBtn", "tap 380 290", "tap 520 740", "tap 450 600", "screen", "tap 600 270", "tap 450 600", "screen",
			"tap 590 510", "screen", "tap 690 300", "tap 150 160", "tap 380 420", "screen", "tap 150 160", "tap 380 540", "screen", CloseScreen);
		string[] shots = s.Split ("scene 2");
		Assert.Contains ("tracker: trackAction \"Earn 25 Coins buy selling Robot  Heart \"", s);
		Assert.Contains ("tracker: trackAction \"Earn 17 Coins buy selling Robot Part  \"", s);
		// The heart sells for 25 (100 to 125) and a part for 17 (125 to 142).
		Assert.Contains ("coins_left: 125", shots [1]);
		Assert.DoesNotContain ("[roboHeart]", shots [1]);
		Assert.Contains ("coins_left: 142", shots [2]);
		Assert.Contains ("[RobotBonus_txt]", shots [3]);
		Assert.Contains ("[Crown_UI]", shots [4]);
		Assert.Contains ("[GUI_Prizes_Special_Charmtest1]", shots [5]);
		Assert.DoesNotContain ("  gui ", shots [6]);
	}

	[Fact]
	public void SpecialSetChooserOpensSetsGoesBackAndCloses ()
	{
		Play p = new Play ();
		Assert.Contains ("[newSplPrizeBG]", p.Do (Welcome, "enable prizeGM newSplPrizeScript"));
		Assert.Contains ("[roboLarge 2]", p.Do ("tap 380 300"));
		Assert.Contains ("[content_bg]", p.Do (CloseScreen, "enable prizeGM newSplPrizeScript", "tap 150 160"));
		Assert.DoesNotContain ("  gui ", p.Do (CloseScreen, "enable prizeGM newSplPrizeScript", CloseScreen));
	}

	[Fact]
	public void ShopPaidAnswersCreditCoinsOrRemoveAds ()
	{
		Play p = new Play ();
		p.Do (Welcome, "tap ShopBtn");
		// Makes only the next purchase succeed, so each buy needs its own call.
		GoogleIAB.testOnlySucceedNextPurchase ();
		Assert.Contains ("coins_left: 400", p.Do ("tap 500 400"));
		GoogleIAB.testOnlySucceedNextPurchase ();
		Assert.Contains ("ads: hidden", p.Do ("tap 500 730"));
		// The 400 bought coins also raise the regeneration limit to 410.
		Assert.Contains ("\"coinRegenLimit\":410", p.Prefs);
		Assert.Contains ("\"RemoveADFlag\":1", p.Prefs);
		Assert.DoesNotContain ("  gui ", p.Do (CloseScreen));
	}

	[Fact]
	public void SettingsSwitchFlagsAndSoundObjectsFollow ()
	{
		Play p = new Play ();
		// Split gives one more part than there are matches, so the minus one counts three OFF
		// switches.
		Assert.Equal (3, p.Do (Welcome, "tap settingBtn", "tap 570 580", "tap 570 650", "tap 570 730").Split ("switchOFF_btn").Length - 1);
		Assert.True (NewsettingScript.soundOffStyleFlag && NewsettingScript.musicOffStyleFlag && NewsettingScript.notificationOffStyleFlag);
		Assert.False (Play.Get<AudioSource> ("Main Camera").enabled);
		Assert.Contains ("coins_left: 99", p.Do (CloseSetting, "tap 3D Button", "wait 1.6"));
		Assert.DoesNotContain ("sound: coin_drop1", p.Do ("tap 3D Button", "wait 1.6"));
		// Turning sound back on restores the drop sound.
		Assert.Contains ("sound: coin_drop1", p.Do ("tap settingBtn", "tap 570 580", CloseSetting, "tap 3D Button", "wait 1.6"));
		// Music off switches the camera's source off, and the tray's sounds play through it.
		Assert.DoesNotContain ("sound: coin_collect2", p.Do ("hit Tray GOLD(Clone)"));
		Assert.Contains ("sound: coin_collect2", p.Do ("tap settingBtn", "tap 570 650", CloseSetting, "hit Tray GOLD(Clone)"));
	}

	[Fact]
	public void ShopAnswersUnpaid ()
	{
		// No success is primed, so the purchase fails and the coins stay at 100.
		string s = Run ("\"coins_left\":100", "tap ShopBtn", "tap 500 300", "tap 500 600");
		Assert.Contains ("tracker: trackAction \"Coin Purchase Failed \"", s);
		Assert.Contains ("coins_left: 100", s);
	}

	[Fact]
	public void SellingWithNoneOwnedOpensNoSale ()
	{
		Play p = new Play ();
		Assert.DoesNotContain ("[Sell_btn]", p.Do (Welcome, "tap PrizeBtn", "tap 160 740"));
		// With no robot heart owned, its page shows no heart and no Sell button, and the coins
		// stay at 100.
		string s = p.Do ("tap 380 290", "tap 520 740", SellButton);
		Assert.DoesNotContain ("[roboHeart]", s);
		Assert.DoesNotContain ("[Sell_btn]", s);
		Assert.Contains ("coins_left: 100", s);
	}
}
