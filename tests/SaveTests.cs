using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

public class SaveTests
{
	/// The board's coins from a screen print.
	static string Board (string screen)
	{
		return string.Join ("\n", screen.Split ('\n').Where (l => l.StartsWith ("  object ")));
	}

	[Fact]
	public void PauseSavesTheBoardAndTheNextStartRestoresIt ()
	{
		// Robot charms and pearl crowns won before, each kept under its own key.
		Play p = new Play (2, "{\"ints\":{\"CharmRoboValue\":3,\"CrownPeralValue\":5}}");
		string board = Board (p.Do ("tap 300 750", "tap 3D Button", "tap 3D Button", "pause"));
		Assert.Contains ("object GOLD(Clone)", board);
		p = new Play (2, p.Prefs);
		string screen = p.Do ();
		Assert.Equal (board, Board (screen));
		Assert.Contains ("text coins_left: 98", screen);
		Assert.Equal (3, collisionCheck.CharmRoboValue);
		Assert.Equal (5, collisionCheck.CrownPeralValue);
	}

	[Fact]
	public void WithNothingSavedTheBoardKeepsItsCoins ()
	{
		Play p = new Play ();
		string board = Board (p.Do ("tap 300 750", "tap 3D Button"));
		Assert.Contains ("object ", board);
		// A state script placed on the board loads with no "coins" saved: nothing is cleared.
		Assert.Equal (board, Board (p.Do ("add State StateSaving")));
	}

	[Fact]
	public void WelcomeBackCreditsTheTimeAway ()
	{
		// Quit 90 minutes ago with 20 coins: the coins-collected window offers 90 / 9 = 10.
		Play p = new Play (2, "{\"ints\":{\"coins_left\":20},\"strings\":{\"sysString\":\"" + DateTime.Now.AddMinutes (-90).ToBinary () + "\"}}");
		string screen = p.Do ();
		Assert.Contains ("[WelcomeBack_bg11]", screen);
		Assert.Contains ("\"10\"", screen);
		Assert.Contains ("text coins_left: 30", p.Do ("tap 300 750"));
		// Five minutes in the background: credited once, shown while the window is up.
		p.Do ("pause");
		typeof(pauseGame).GetField ("pauseTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (Play.Get<pauseGame> ("Pause"), DateTime.Now.AddMinutes (-5));
		screen = p.Do ("resume");
		Assert.Contains ("\"5\"", screen);
		Assert.Contains ("text coins_left: 35", screen);
		screen = p.Do ("wait 4");
		Assert.DoesNotContain ("[WelcomeBack_bg11]", screen);
		Assert.Contains ("text coins_left: 35", screen);
		// A pause of 65 minutes credits all 65, hours included.
		p.Do ("pause");
		typeof(pauseGame).GetField ("pauseTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (Play.Get<pauseGame> ("Pause"), DateTime.Now.AddMinutes (-65));
		Assert.Contains ("text coins_left: 100", p.Do ("resume"));
		// Quit a day and 90 minutes ago: (1440 + 90) / 9 = 170.
		p = new Play (2, "{\"ints\":{\"coins_left\":20},\"strings\":{\"sysString\":\"" + DateTime.Now.AddDays (-1).AddMinutes (-90).ToBinary () + "\"}}");
		Assert.Contains ("\"170\"", p.Do ());
	}

	[Fact]
	public void MysteryBoxShowsAVoucherAndAFailedFetchRedeemsNothing ()
	{
		Play p = new Play ();
		TcpListener server = VoucherServer.Start (0);
		HttpClient.DefaultProxy = new WebProxy ("http://" + server.LocalEndpoint);
		MysteryBoxFunctionality box = Play.Get<MysteryBoxFunctionality> ("MysteryBox");
		p.Do ("tap 300 750", "send Tray MysteryBoxScreen");
		for (int i = 0; i < 200 && !box.www.isDone; i++)
			Thread.Sleep (10);
		string code = box.www.text;
		Assert.NotEmpty (code);
		Assert.Contains ("\"" + code + "\"", p.Do ("wait 0.1"));
		Assert.Contains ("OpenURL: http://voucher.example/dev/chinese_new_year/?id=" + code + "\n", p.Do ("tap 500 840"));
		Assert.False (box.gameObject.activeSelf);
		Assert.True (Play.Find ("3D Button").collider.enabled);
		// The server is gone: the next box fails to fetch, shows no code and Redeem opens nothing.
		server.Stop ();
		p.Do ("send Tray MysteryBoxScreen");
		for (int i = 0; i < 200 && !box.www.isDone; i++)
			Thread.Sleep (10);
		string s = p.Do ("wait 0.1");
		Assert.Contains ("WWW Error", s);
		Assert.DoesNotContain (code, s);
		Assert.DoesNotContain ("OpenURL", p.Do ("tap 500 840"));
		Assert.True (box.gameObject.activeSelf);
		p.Do ("tap 200 840");
		Assert.False (box.gameObject.activeSelf);
	}

	[Fact]
	public void TrackMessagesReachTheNativeTracker ()
	{
		Assert.Contains ("tracker: trackAction \"purchase 50 Coins Success  \" revenue 0.69 EUR\n", Play.Run ("{}", "send SYROREL track_50Coins"));
	}

	[Fact]
	public void BannerFollowsTheScreenHeight ()
	{
		Play p = new Play ();
		Assert.Equal (new[] { 768, 975 }, new[] { Play.Get<ADs> ("ADs").bannerWidth, Play.Get<ADs> ("ADs").bannerYPos });
		Screen.height = 1136;
		p.Do ("load 2");
		Assert.Equal (new[] { 100, 525 }, new[] { Play.Get<ADs> ("ADs").bannerWidth, Play.Get<ADs> ("ADs").bannerYPos });
	}
}
