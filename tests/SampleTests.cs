/*
 * Exercises sample and test scripts by adding them to new objects in the menu scene: swipe paging,
 * iTween moves, callbacks, the URL voucher screen through VoucherServer as proxy, and GUI test
 * screens. Asserts read statics, transforms, component fields and the printed screen.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

public class SampleTests
{
	[Fact]
	public void SwipesMoveThePageCounterWithinItsRange ()
	{
		Play p = new Play (1);
		// Mostly horizontal swipes move the counter; the third stops at 2, the top of its range.
		p.Do ("add Pages RotationControllar", "swipe 100 10", "swipe 100 0", "swipe 100 0");
		Assert.Equal (2, RotationControllar.SwipeCounter);
		// The mostly vertical swipe is ignored, leaving 1.
		p.Do ("swipe -100 0", "swipe 10 -100");
		Assert.Equal (1, RotationControllar.SwipeCounter);
		// The second swipe back stops at 0, not below.
		p.Do ("swipe -100 0", "swipe -100 0");
		Assert.Equal (0, RotationControllar.SwipeCounter);
	}

	[Fact]
	public void TweenSamplesMoveTurnCallBackAndLink ()
	{
		Play p = new Play (1);
		p.Do ("add Mover MoveSample", "add Spin RotateSample", "wait 1");
		// The mover reaches x = 2 after 1 s and is back at 0 by 2 s.
		Assert.Equal (2f, Play.Find ("Mover").transform.position.x, 1);
		p.Do ("wait 0.4");
		Assert.Equal (90f, Play.Find ("Spin").transform.localEulerAngles.x, 0);
		p.Do ("wait 0.6");
		Assert.Equal (0f, Play.Find ("Mover").transform.position.x, 1);
		Assert.Contains ("sound: Cb", p.Do ("add Cb UnityEngine.AudioSource UnityEngine.Renderer CallbackExample", "send Cb PlaySound 0.5", "send Cb ChangeToYellow"));
		// A non-numeric volume throws FormatException and leaves the volume at 0.5.
		Assert.Contains ("FormatException", p.Do ("send Cb PlaySound loud"));
		Assert.Equal (0.5f, Play.Get<AudioSource> ("Cb").volume);
		Assert.Equal (Color.yellow.g, Play.Get<Renderer> ("Cb").material.color.g);
		Assert.Contains ("\"iTween can spin", p.Do ("add Info SampleInfo"));
		Assert.Contains ("OpenURL: http://itween.pixelplacement.com", p.Do ("tap 700 30"));
	}

	[Fact]
	public void UrlScreenFetchesACodeAndSharesIt ()
	{
		TcpListener server = VoucherServer.Start (0);
		HttpClient.DefaultProxy = new WebProxy ("http://" + server.LocalEndpoint);
		Play p = new Play (1);
		p.Do ("add Test URL", "tap 150 120");
		// The fetch runs on its own; wait up to 5 s for it to finish.
		Assert.True (SpinWait.SpinUntil (() => Play.Get<URL> ("Test").www.isDone, 5000));
		string screen = p.Do ("wait 0.1"), code = Play.Get<URL> ("Test").UniqueNumber;
		Assert.NotEmpty (code);
		Assert.Contains ("\"" + code + "\"", screen);
		Assert.Contains ("OpenURL: http://dev.studio.example/dev/chinese_new_year/?id=" + code, p.Do ("tap 250 120"));
		server.Stop ();
	}

	[Fact]
	public void TestScreensCountDownFilterScaleAndReload ()
	{
		Play p = new Play (1);
		// A 1536x2048 screen, so the full-screen texture draws at that size.
		Screen.width = 1536;
		Screen.height = 2048;
		string s = p.Do ("add Test Timmer PathCreator GUITest GeneralGUICheck MyStore ADs2 testNetworkConnection", "wait 5", "tap 50 40", "type ab1c", "tap 150 40", "type 12x3");
		Assert.Contains ("\"00:55\"", s);
		// The first field keeps only letters and the second only digits.
		Assert.Contains ("TextField (20,20 100x40) \"abc\"", s);
		Assert.Contains ("TextField (100,20 100x40) \"123\"", s);
		Assert.Contains ("gui Texture (0,0 326x326)\n", s);
		Assert.Contains ("gui Texture (0,0 1536x2048)\n", s);
		Assert.Contains ("\"Bottom-right\"", s);
		Assert.Contains ("connectionTrue", s);
		Assert.Contains ("\"00:00\"", p.Do ("wait 60"));
		Assert.Contains ("scene 1 \"Menu\" at 0.0 s", p.Do ("tap 150 120"));
	}

	[Fact]
	public void CoinInfoReadsAVector3String ()
	{
		Assert.Equal (new Vector3 (1, 2, 3), CoinInfo.Vector3FromString ("(1, 2, 3)"));
	}
}
