/*
 * Covers the loading scene 0 and the menu scene 1. Taps at screen coordinates press GUI buttons,
 * and each test checks the printed screen, the settings flags in NewsettingScript, or audio
 * components on named objects.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void LoadingScreenCyclesTheBarAndStartsTheMenu ()
	{
		Play p = new Play (0);
		// The loading bar texture advances about once a second.
		Assert.Contains ("texture loadingBar: loading2", p.Do ("wait 1.1"));
		Assert.Contains ("texture loadingBar: loading3", p.Do ("wait 1"));
		// Any tap shows the loading text, and the menu scene follows a second later.
		Assert.Contains ("\"Loading......\"", p.Do ("tap 400 700"));
		Assert.Contains ("scene 1 \"Menu\"", p.Do ("wait 1"));
	}

	[Fact]
	public void MainMenuHelpSettingsAndPlay ()
	{
		Play p = new Play (1);
		Assert.Contains ("[HelpMenu_dummy2]", p.Do ("tap 100 750"));
		Assert.DoesNotContain ("HelpMenu_dummy2", p.Do ("tap 650 100"));
		// Opens settings, then taps the sound and notification switches; both flags end up true.
		Assert.Contains ("[settingsDummy_bg]", p.Do ("tap 650 800", "tap 600 560", "tap 600 720"));
		Assert.True (NewsettingScript.soundOffStyleFlag && NewsettingScript.notificationOffStyleFlag);
		Assert.DoesNotContain ("settingsDummy_bg", p.Do ("tap 700 400"));
		Assert.Contains ("scene 2 \"Dozer 1\"", p.Do ("tap 300 600"));
	}

	[Fact]
	public void SecondMenuHelpSettingsAndPlay ()
	{
		Play p = new Play (0);
		// The second menu exists only once delScript is added to Menu2 in scene 0.
		Assert.Contains ("[HelpMenu_dummy2]", p.Do ("add Menu2 delScript", "tap 100 750"));
		Assert.DoesNotContain ("HelpMenu_dummy2", p.Do ("tap 650 100"));
		Assert.Contains ("[settingsDummy_bg]", p.Do ("tap 650 800", "tap 600 530", "tap 600 620"));
		Assert.True (NewsettingScript.soundOffStyleFlag && NewsettingScript.notificationOffStyleFlag);
		// Sound off also disables the camera's AudioListener.
		Assert.False (Play.Get<AudioListener> ("Main Camera").enabled);
		Assert.DoesNotContain ("settingsDummy_bg", p.Do ("tap 700 400"));
		Assert.Contains ("scene 2 \"Dozer 1\"", p.Do ("tap 300 600"));
	}

	[Fact]
	public void MenuSettingsPanelSwitchesAndCloses ()
	{
		Play p = new Play (1);
		Assert.Contains ("[settingsDummy_bg]", p.Do ("add Panel mainMenuSetting", "tap 600 500", "tap 600 650"));
		Assert.True (NewsettingScript.soundOffStyleFlag && NewsettingScript.notificationOffStyleFlag);
		Assert.DoesNotContain ("settingsDummy_bg", p.Do ("tap 700 300"));
	}

	[Fact]
	public void MenuLayoutPlacesItsObjects ()
	{
		new Play (1);
		Assert.Equal (new Vector3 (0.511f, 1.37f, 0.351f), Play.Find ("BG").transform.position);
		Assert.Equal (new Vector3 (2.869f, 2.869f, 0.001f), Play.Find ("Play").transform.localScale);
		Assert.Equal (new Vector3 (-1.548f, -2.63f, -0.4f), Play.Find ("Share").transform.position);
	}

	[Fact]
	public void MusicSurvivesSceneLoadsAndFollowsTheMusicSwitch ()
	{
		Play p = new Play (0);
		Assert.True (Play.Get<AudioSource> ("Music").isPlaying);
		// Music started in scene 0 keeps playing through the scene change, so no new music line is
		// printed.
		Assert.DoesNotContain ("sound: music", p.Do ("tap 400 700", "wait 1", "tap 650 800", "tap 600 640"));
		Assert.False (Play.Get<AudioListener> ("Main Camera").enabled);
		Assert.Contains ("scene 2", p.Do ("load 2"));
		// With the music switch off, the Music source is disabled after the board loads.
		Assert.False (Play.Get<AudioSource> ("Music").enabled);
		// Switching music back on from the board's settings prints the music sound.
		Assert.Contains ("sound: music", p.Do ("tap 383 755", "tap settingBtn", "tap 570 650"));
	}
}
