/*
 * Each test builds a fresh game through Play from a PlayerPrefs JSON, issues tap, hit, wait, send
 * and add commands, and then checks the printed output and screen, game statics or object
 * transforms. Play puts statics back to their first values and seeds Unity's random generator with
 * 1, and the assembly turns test parallelism off, so a static such as CoinGeneration.coinsLeft
 * reflects only the current test. Prefs places items on the saved board by name. Tests that reach
 * the mystery box start VoucherServer on a free port and route HttpClient through it as a proxy.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// The board, "Dozer 1": coins, tray, side, power-ups and its set-up scripts.
public class BoardTests
{
	/// PlayerPrefs with these int entries and a saved board holding these items (by name).
	static string Prefs (string ints, params string[] board)
	{
		// Each name becomes a CoinInfo element, and the tests then address the restored object as
		// that name plus "(Clone)".
		string items = string.Concat (board.Select (n => "<CoinInfo><name>" + n + "</name></CoinInfo>"));
		// The comma is added only when ints is not empty. For example, Prefs("\"score\":99",
		// "GOLD") gives
		// {"ints":{"score":99,"coins":1},"strings":{"InfoArray":"<ArrayOfCoinInfo><CoinInfo><name>GOLD</name></CoinInfo></ArrayOfCoinInfo>"}}.
		return "{\"ints\":{" + ints + (ints == "" ? "" : ",") + "\"coins\":" + board.Length + "},\"strings\":{\"InfoArray\":\"<ArrayOfCoinInfo>" + items + "</ArrayOfCoinInfo>\"}}";
	}

	[Fact]
	public void FourthQuickDropLocksTheButtonForTwoSecondsAndEveryTenthIsSpecial ()
	{
		Play p = new Play ();
		// With empty prefs the first drop shows 99, so a new game starts with 100 coins.
		string s = p.Do ("tap 3D Button");
		Assert.Contains ("coins_left: 99", s);
		// Either coin kind is accepted, even with the seeded random generator.
		Assert.Matches ("object (GOLD|SILVER)\\(Clone\\) x1", s);
		Assert.Contains ("star1: star_off", s);
		p.Do ("tap 3D Button", "tap 3D Button", "tap 3D Button");
		// One tap and then three more drop four coins; the fifth tap in the same instant is
		// refused, so coinsLeft stays at 96.
		Assert.Contains ("star4: star_off", p.Do ("tap 3D Button"));
		Assert.Equal (96, CoinGeneration.coinsLeft);
		// A drop once the button is free locks it again; both locks and the star timer walk the
		// count back to 0, not below, so the next drop dims the first star.
		Assert.Contains ("star1: star_off", p.Do ("wait 2.1", "tap 3D Button", "wait 6", "tap 3D Button"));
		// Drops five and six came from the previous step, so drops seven to ten each wait out the
		// two-second lock; ten drops leave 100 - 10 = 90.
		for (int i = 7; i <= 10; i++)
			p.Do ("wait 2.1", "tap 3D Button");
		Assert.Equal (90, CoinGeneration.coinsLeft);
		// The tenth drop brings a special item instead of a coin.
		Assert.Matches ("object (PRIZE|SHAKE|GATE)\\(Clone\\) x1", p.Do ());
	}

	[Fact]
	public void NoCoinsLeftOpensTheOutOfCoinsDialogWithCloseAndBuy ()
	{
		// Scene 2 with coins_left at 0, so the first tap has nothing to drop.
		Play p = new Play (2, "{\"ints\":{\"coins_left\":0}}");
		string s = p.Do ("tap 3D Button");
		Assert.Contains ("[OutofCoinsDummy_UI]", s);
		Assert.DoesNotContain ("(Clone)", s);
		// The tap at 680,300 is Close; the second dialog's tap at 300,560 is Buy and opens the
		// shop.
		Assert.DoesNotContain ("OutofCoins", p.Do ("tap 680 300"));
		p.Do ("tap 3D Button");
		Assert.Contains ("[ShopDummy_window_Android]", p.Do ("tap 300 560"));
	}

	[Fact]
	public void RefillCreditsMinutesAwayThenACoinEachPeriodBelow42 ()
	{
		// The stamp holds the date too, so a gap across midnight counts.
		int away = 3;
		// lastActive is stamped three minutes ago, so loading credits 10 + 3 = 13.
		Play p = new Play (2, "{\"ints\":{\"coins_left\":10,\"teddyVal0\":5,\"teddyVal1\":5,\"teddyVal2\":5,\"teddyVal3\":5},\"strings\":{\"lastActive\":\"" + DateTime.Now.AddMinutes (-away) + "\"}}");
		Assert.Contains ("coins_left: " + (10 + away), p.Do ());
		// The saved stamp is rewritten and begins with today's short date.
		Assert.Contains ("\"lastActive\":\"" + DateTime.Today.ToShortDateString (), p.Prefs);
		// The next coin arrives within 31 seconds and the one after within 5 more, giving 14 and
		// then 15.
		Assert.Contains ("coins_left: " + (11 + away), p.Do ("wait 31"));
		Assert.Contains ("coins_left: " + (12 + away), p.Do ("wait 5"));
		// 45 is above the 42 limit, so no coin arrives and the waiting-time text is empty.
		p = new Play (2, "{\"ints\":{\"coins_left\":45}}");
		string s = p.Do ("wait 31");
		Assert.Contains ("coins_left: 45", s);
		Assert.Contains ("coins_waitingTime: \n", s);
	}

	[Fact]
	public void TrayScoresCoinsAndFillsTheHudBar ()
	{
		Play p = new Play (2, Prefs ("", "GOLD", "SILVER", "BIG"));
		// The three tray hits raise the coins from 100 to 103 and the score to 8%.
		string s = p.Do ("hit Tray GOLD(Clone)", "hit Tray SILVER(Clone)", "hit Tray BIG(Clone)", "wait 1");
		Assert.Contains ("coins_left: 103", s);
		Assert.Contains ("Score:     8%", s);
		Assert.DoesNotMatch ("(GOLD|SILVER|BIG)\\(Clone\\)", s);
		Assert.Matches ("object (nice|Good)\\(Clone\\) x1", s);
		// The HUD bar's x scale is the percent times 0.0111309, so 8% gives about 0.089.
		Assert.Equal (8 * 0.0111309f, Play.Find ("HUD").transform.localScale.x, 4);
	}

	[Fact]
	public void TrayCountsPrizesAddsChargesDropsPrizesAndBringsACoinShower ()
	{
		Play p = new Play (2, Prefs ("", "GREENlollipop", "PINKTeddy", "SHAKE", "GATE", "PRIZE", "PRIZE", "PRIZE", "GOLD", "GOLD", "GOLD"));
		Assert.Contains ("sound: special_collect", p.Do ("hit Tray GREENlollipop(Clone)"));
		string s = p.Do ("hit Tray PINKTeddy(Clone)", "hit Tray SHAKE(Clone)", "hit Tray GATE(Clone)", "hit Tray PRIZE(Clone)", "hit Tray PRIZE(Clone)", "hit Tray PRIZE(Clone)");
		// The lollipop and the teddy each raise their own static counter to 1.
		Assert.Equal (1, collisionCheck.sweet2Val);
		Assert.Equal (1, collisionCheck.teddy3Val);
		// A new game has 6 shake and 4 wall charges, since one spend shows 5 and 3 in the Shake
		// and Wall tests; one collected charge each gives 7 and 5.
		Assert.Contains ("shakeCounter: 7", s);
		Assert.Contains ("wallCounter: 5", s);
		Assert.Contains ("lollipop(Clone)", s);
		Assert.Contains ("object GOLD(Clone) x3", s);
		// Every GOLD hit removes that coin, so the five GOLD and one BIG counted next are newly
		// dropped coins.
		s = p.Do ("hit Tray GOLD(Clone)", "hit Tray GOLD(Clone)", "hit Tray GOLD(Clone)");
		Assert.Contains ("object GOLD(Clone) x5", s);
		Assert.Contains ("object BIG(Clone) x1", s);
	}

	[Fact]
	public void LevelUpAt100BringsRewardsAndTheMysteryBoxOpensTheVoucherScreenLater ()
	{
		Play p = new Play (2, Prefs ("\"score\":99", "GOLD"));
		// Port 0 lets the system choose a free port; the proxy sends the box's requests to it.
		TcpListener server = VoucherServer.Start (0);
		HttpClient.DefaultProxy = new WebProxy ("http://" + server.LocalEndpoint);
		// One point takes the score from 99 to 100: level 1, and the bar goes back to 0%.
		string s = p.Do ("hit Tray GOLD(Clone)");
		Assert.Contains ("LevelNumber: 1", s);
		Assert.Contains ("Score:     0%", s);
		Assert.Matches ("object levelUp[123]\\(Clone\\) x1", s);
		Assert.Contains ("object mysteryBox(Clone) x1", s);
		Assert.Contains ("object BIG(Clone) x1", p.Do ("wait 0.6"));
		// The voucher screen is still hidden 6.5 seconds after the box is hit and shown by 6.8
		// seconds.
		p.Do ("hit Tray mysteryBox(Clone)", "wait 6.5");
		Assert.False (Play.Find ("MysteryBox").activeSelf);
		p.Do ("wait 0.3");
		Assert.True (Play.Find ("MysteryBox").activeSelf);
		// Stopping the listener ends VoucherServer's accept loop.
		server.Stop ();
	}

	[Fact]
	public void NotificationsOffHideTrayAndSidePopups ()
	{
		Play p = new Play (2, Prefs ("", "GOLD", "SILVER"));
		// Opens settings, switches notifications off at 550,730 and closes at 700,430.
		p.Do ("tap settingBtn", "tap 550 730", "tap 700 430");
		string s = p.Do ("hit Tray GOLD(Clone)", "hit Side SILVER(Clone)");
		// The hit still scores; only the popups are hidden.
		Assert.Contains ("Score:     1%", s);
		Assert.DoesNotContain ("(Clone)", s);
	}

	[Fact]
	public void SideRemovesItemsWithATeasingPopupAtMostEveryTwoSeconds ()
	{
		Play p = new Play (2, Prefs ("", "GOLD", "SILVER", "PINKcat"));
		string s = p.Do ("hit Side GOLD(Clone)", "hit Side SILVER(Clone)");
		Assert.DoesNotMatch ("(GOLD|SILVER)\\(Clone\\)", s);
		// The pattern is anchored at the end, so the two side hits leave exactly one popup as the
		// last line.
		Assert.Matches ("object (aww|on_no)\\(Clone\\) x1\n$", s);
		// After two seconds a second popup is allowed.
		s = p.Do ("wait 2", "hit Side PINKcat(Clone)");
		Assert.Matches ("object (unlucky|whatAShame)\\(Clone\\) x1\n$", s);
	}

	[Fact]
	public void RobotPartsLeaveWholeByTheirTaggedCollider ()
	{
		Play p = new Play ();
		// The generated part is hit through its tagged collider, and every Robo_ object leaves
		// with it.
		string s = p.Do ("send Coin Generation Script SPLPrizeRobotPartGenerate", "hit robotPart Tray");
		Assert.DoesNotContain ("Robo_", s);
		Assert.Contains ("object Wow(Clone) x1", s);
		s = p.Do ("send Coin Generation Script SPLPrizeRobotPartGenerate", "hit robotPart Side");
		Assert.DoesNotContain ("Robo_", s);
		Assert.Matches ("object (unlucky|whatAShame)\\(Clone\\) x1", s);
	}

	[Fact]
	public void CoinPlaysTheDropSoundOnItsFirstLandingAndABigCoinShakes ()
	{
		Play p = new Play (2, Prefs ("", "GOLD", "BIG"));
		p.Do ("wait 2");
		Assert.Contains ("sound: coin_drop1", p.Do ("hit GOLD(Clone) floor"));
		// The second contact plays no sound, and a GOLD coin does not shake the floor; only the
		// BIG hit adds an iTween there.
		Assert.DoesNotContain ("sound:", p.Do ("wait 1", "hit GOLD(Clone) pusher"));
		Assert.Null (Play.Get<iTween> ("floor"));
		p.Do ("hit BIG(Clone) pusher");
		Assert.NotNull (Play.Get<iTween> ("floor"));
	}

	[Fact]
	public void ShakeSpendsAChargeAndPunchesTheBoard ()
	{
		Play p = new Play ();
		string s = p.Do ("tap shakeBTN");
		Assert.Contains ("vibrate", s);
		Assert.Contains ("shakeCounter: 5", s);
		Assert.NotNull (Play.Get<iTween> ("floor"));
		Assert.NotNull (Play.Get<iTween> ("Main Camera"));
		// A second tap right away spends nothing; after one second it spends again.
		Assert.Contains ("shakeCounter: 5", p.Do ("tap shakeBTN"));
		Assert.Contains ("shakeCounter: 4", p.Do ("wait 1", "tap shakeBTN"));
	}

	[Fact]
	public void WallSpendsAChargeAndRaisesTheGateForTheCatTime ()
	{
		Play p = new Play ();
		Assert.Contains ("wallCounter: 3", p.Do ("tap WallGM", "wait 1"));
		Transform gate = Play.Find ("Gate").transform;
		// The gate is up at 1 s and still up at 7.5 s, and it is back at 0 by 9 s.
		Assert.Equal (1f, gate.position.y, 3);
		p.Do ("wait 6.5");
		Assert.Equal (1f, gate.position.y, 3);
		p.Do ("wait 1.5");
		Assert.Equal (0f, gate.position.y, 3);
	}

	[Fact]
	public void ScoreTextShowsTheHudPercentAndTargetStartsAtFive ()
	{
		Play p = new Play (2, "{\"ints\":{\"score\":247}}");
		// A score of 247 shows as 47%, with the hundreds dropped.
		Assert.Contains ("text Score:     47%", p.Do ("wait 0.1"));
		Assert.Contains ("\"target_score\":5", p.Prefs);
	}

	[Fact]
	public void DynamiteDestroysCoinsItTouchesAndItselfAfterFiveSeconds ()
	{
		Play p = new Play (2, Prefs ("", "GOLD"));
		// Adds DynamiteDest to an object named Dynamite, which then destroys the GOLD it touches.
		string s = p.Do ("add Dynamite DynamiteDest", "hit Dynamite GOLD(Clone)");
		Assert.DoesNotContain ("GOLD(Clone)", s);
		Assert.Contains ("object effect(Clone) x1", s);
		// Five seconds later a second effect appears and the Dynamite object is gone.
		Assert.Contains ("object effect(Clone) x2", p.Do ("wait 5"));
		Assert.Null (Play.Find ("Dynamite"));
	}

	[Fact]
	public void RemovalHelpersDestroyAndDisableOnTime ()
	{
		Play p = new Play (2, Prefs ("", "GOLD", "SILVER"));
		string s = p.Do ("hit Tray GOLD(Clone)", "hit KillZone SILVER(Clone)");
		Assert.DoesNotContain ("SILVER(Clone)", s);
		Assert.Matches ("object (nice|Good)\\(Clone\\) x1", s);
		// The tray popup is still there at 0.6 s, while coinDropSound has been switched on.
		p.Do ("tap 3D Button", "wait 0.6");
		Assert.True (Play.Find ("coinDropSound").activeSelf);
		s = p.Do ("wait 1.5");
		// By 2.1 s the popup has been destroyed and the sound object disabled.
		Assert.DoesNotMatch ("(nice|Good)\\(Clone\\)", s);
		Assert.False (Play.Find ("coinDropSound").activeSelf);
		// The component name is used exactly as it stands.
		p.Do ("add Boom DestroyThisImmedite", "send Boom DestroyThis");
		Assert.Null (Play.Find ("Boom"));
	}

	[Fact]
	public void BoardSetUpRunsAt30FpsPlacesTheWallsAndSpinsTheMysteryBox ()
	{
		Play p = new Play (2, Prefs ("", "mysteryBox"));
		// The set-up scripts force at least one generation-0 collection, which this count shows.
		int collections = System.GC.CollectionCount (0);
		string s = p.Do ("tap pusher", "hit Tray mysteryBox(Clone)", "wait 3");
		Assert.DoesNotContain ("Exception", s);
		Assert.Equal (30, Application.targetFrameRate);
		Assert.Equal (1.67f, Play.Find ("Left").transform.position.x);
		Assert.Equal (-1.9f, Play.Find ("Right").transform.position.x);
		Assert.True (System.GC.CollectionCount (0) > collections);
		Transform box = Play.Find ("MysteryBoxAnimation(Clone)").transform;
		// The box turns as it shows: 10 to 20 degrees after 3 s, about 90 after 6 s.
		Assert.InRange (box.localEulerAngles.y, 10f, 20f);
		p.Do ("wait 3");
		Assert.InRange (box.localEulerAngles.y, 88f, 92f);
	}
}
