/*
 * Builds a start menu with immediate-mode GUI. Start loads textures from Resources and picks
 * button sizes from the exact screen height, and OnGUI then draws each frame on a fixed 768x1024
 * canvas scaled to the screen. Play raises a flag that covers the menu with a loading texture and
 * loads another scene. Settings and help set flags that overlay panels, each closed by an
 * invisible button over a close image. The settings panel toggles static flags on
 * NewsettingScript.
 */
using UnityEngine;

public class delScript : MonoBehaviour {

	public Texture2D bg;
	public Texture2D settingBG;
	public int x = 0;
	public int y = 0;
	public int height = 0;
	public int width = 0;
	
	public GUIStyle closeBtnStyle;
	public GUIStyle offBtnStyle;
	public GUIStyle onBtnStyle;
	
	/// <summary>
	/// Drives the settings overlay in OnGUI; set by the settings button, cleared by the overlay's
	/// close hit area.
	/// </summary>
	public bool showNotificationWindowFlag = false;
	
	public GameObject backGround;
	public GameObject DummyBG;
	
	public bool helpTextFlag = false;
	
	public Texture2D welComescreenBG;
	public Texture2D helpTextBG;
	public Texture2D coinBoxNameBG;
	
	public int xValueSettingBG = 0;
	public int widthSettingBG = 0;
	
	public int XvalueOfCloseButton = 0;
	
	public AsyncOperation async;
	
	public GameObject loadingBarGM;
	
	public int widthValueOfCloseButton = 0;
	
	public Texture2D loadingBarText;
	
	public static bool transparentBgFlag;
	public Texture2D SplashScreenBG;
	public Texture2D DummyLastBG;
	
	public GUIStyle PlayBtnStyle;
	public GUIStyle settingBtnStyle;
	public GUIStyle HelpBtnStyle;
	
	/// <summary>
	/// Button heights in virtual-canvas units, chosen in Start by screen height; Height_ShareBtn
	/// stays 0 when the height is 680.
	/// </summary>
	public int Height_PlayButton = 0;
	public int Height_SettingBtn = 0;
	public int Height_ShareBtn = 0;
	public int heigh_CloseBtn = 0;
	
	/// <summary>
	/// Once true, OnGUI draws the loading texture over everything on each later pass.
	/// </summary>
	public bool LoadingAsSplashScreenFlag = false;
	
	// Use this for initialization
	void Start () {
		
		
		
		DummyLastBG = Resources.Load("GUI-HUD/HUD/IMG_0888New") as Texture2D;
		bg = Resources.Load("GUI-HUD/GUI/StartScreen/STARTscreen_window_bg") as Texture2D;
		
		Debug.Log("Screen Height"+Screen.height);
		Debug.Log("Screen Width"+Screen.width);
		
		
			
		SplashScreenBG = Resources.Load("loadingDummy")  as Texture2D;
		
		// Normal and active states share one texture, so these buttons look the same while
		// pressed.
		PlayBtnStyle.normal.background = Resources.Load("GUI-HUD/GUI/StartScreen/Play_btn")  as Texture2D;
		PlayBtnStyle.active.background = Resources.Load("GUI-HUD/GUI/StartScreen/Play_btn")  as Texture2D;
		
		settingBtnStyle.normal.background = Resources.Load("GUI-HUD/GUI/StartScreen/settings_btn")  as Texture2D;
		settingBtnStyle.active.background = Resources.Load("GUI-HUD/GUI/StartScreen/settings_btn")  as Texture2D;
		
		HelpBtnStyle.normal.background = Resources.Load("GUI-HUD/GUI/StartScreen/help_btn")  as Texture2D;
		HelpBtnStyle.active.background = Resources.Load("GUI-HUD/GUI/StartScreen/help_btn")  as Texture2D;
		
		settingBG = Resources.Load("GUI-HUD/Shop/settingsDummy_bg")  as Texture2D;
		closeBtnStyle.normal.background = Resources.Load("GUI-HUD/HUD/close_btn_01")  as Texture2D;;
		closeBtnStyle.active.background = Resources.Load("GUI-HUD/HUD/close_btn_01")  as Texture2D;;
		
		offBtnStyle.normal.background = Resources.Load("GUI-HUD/Shop/switchOFF_btn")  as Texture2D;
		offBtnStyle.active.background = Resources.Load("GUI-HUD/Shop/switchOFF_btn")  as Texture2D;;
		
		onBtnStyle.normal.background = Resources.Load("GUI-HUD/Shop/switchON_btn")  as Texture2D;
		onBtnStyle.active.background = Resources.Load("GUI-HUD/Shop/switchON_btn")  as Texture2D;;
		
		helpTextBG = Resources.Load("GUI-HUD/HelpMenu_dummy2")  as Texture2D;
		
		
		widthValueOfCloseButton = 92;
		
		// Only an exact match counts; any height other than 1136 takes the else branch.
		if(Screen.height == 1136){
			
			Debug.Log("the current device is iphone 5");
			
			xValueSettingBG = 20;
			widthSettingBG = 725;
			XvalueOfCloseButton = 655;
			
			widthValueOfCloseButton = 83;
			
			heigh_CloseBtn = 62;
			
		}
		
		else{
			xValueSettingBG = 43;
			widthSettingBG = 675;
			XvalueOfCloseButton = 647;
			widthValueOfCloseButton = 70;
			
			heigh_CloseBtn = 70;
		}
		
		Debug.Log(Screen.height);
		
		// This second chain runs after the first and overrides heigh_CloseBtn except at 680; e.g.
		// height 800 gets 70 above, then 56 here.
		if(Screen.height == 680){
			
			Height_PlayButton = 232;
			Height_SettingBtn = 181;
		
		}
		else if(Screen.height == 800){
			
			Height_PlayButton = 205;
			Height_SettingBtn = 161;
			Height_ShareBtn = 135;
			
			heigh_CloseBtn = 56;
			
		}
		
		else if(Screen.height == 1280){
			
			Height_PlayButton = 205;
			Height_SettingBtn = 153;
			Height_ShareBtn = 128;
			
			heigh_CloseBtn = 56;
		
		}
		
		else{
			
			Height_PlayButton = 205;
			Height_SettingBtn = 161;
			Height_ShareBtn = 135;
			
			heigh_CloseBtn = 62;
		}
		
	}
	
	void OnGUI () {
		
		// Scales a 768x1024 layout to the screen, so all Rects below are in those units; e.g. a
		// 1536x2048 screen doubles every size.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity,new Vector3 (Screen.width / 768.0f,
		Screen.height / 1024.0f, 1.0f));
		
		GUI.DrawTexture(new Rect(0,0,768,1024),DummyLastBG);
		
		GUI.DrawTexture (new Rect(17,0,732,927),bg);
		
		if (GUI.Button (new Rect(241,542,272,Height_PlayButton), string.Empty,PlayBtnStyle))
		{
			// Set before loading so the splash block at the end of this pass draws over the menu.
			LoadingAsSplashScreenFlag = true;
			Application.LoadLevel("Dozer 1");
			Debug.Log("play button pressed");
		}
		
		
		if (GUI.Button (new Rect(476,700,201,Height_SettingBtn), string.Empty,settingBtnStyle))
		{
			showNotificationWindowFlag = true;
		}
		
		
		if (GUI.Button (new Rect(86,700,201,Height_SettingBtn), string.Empty,HelpBtnStyle))
		{
			
			helpTextFlag = true;
		}
		
		if(showNotificationWindowFlag)
		{
			// Settings and help overlays are independent, so both can show at once, with help
			// drawn on top.
			GUI.DrawTexture (new Rect(17,316,732,473),settingBG);
			// The close image is only a label; the invisible 150x150 button below is the real hit
			// area, e.g. 617 to 767 in x when XvalueOfCloseButton is 647.
			GUI.Label(new Rect(688, 387, 70, heigh_CloseBtn), string.Empty,closeBtnStyle);
			if (GUI.Button (new Rect(XvalueOfCloseButton-30,352,150,150), string.Empty, GUIStyle.none))
			{
			
				
				showNotificationWindowFlag = false;
			
			}
			
			// The static flag lives on NewsettingScript, so toggle state is read from and written
			// to that class; when false the on style shows.
			if(NewsettingScript.soundOffStyleFlag == false){
				
				if (GUI.Button (new Rect(492,524,169,70), string.Empty,onBtnStyle))
				{
					
					Debug.Log("off button ");
					NewsettingScript.soundOffStyleFlag = true;
					// Muting is done by disabling the main camera's AudioListener rather than
					// individual sources.
					Camera.mainCamera.GetComponent<AudioListener>().enabled = false;
				
				}
			
			}
			
			else{
				
				if (GUI.Button (new Rect(492,524,169,70), string.Empty,offBtnStyle))
				{
					
					Debug.Log("on button ");
					NewsettingScript.soundOffStyleFlag = false;
					Camera.mainCamera.GetComponent<AudioListener>().enabled = true;
			
				}
			
			}
			
			// The notification toggle only flips the shared flag; nothing else here reacts to it.
			if(NewsettingScript.notificationOffStyleFlag == false){
				
				if (GUI.Button (new Rect(492,610,169,70), string.Empty,onBtnStyle))
				{
					
					NewsettingScript.notificationOffStyleFlag = true;
				
					
				}
			
			}
			
			else{
				
				if (GUI.Button (new Rect(492,610,169,70), string.Empty,offBtnStyle))
		
				{
					NewsettingScript.notificationOffStyleFlag = false;
					
				}
			
			}
			
		}
		
		//****************helptext label 
		
		if(helpTextFlag == true){
			GUI.DrawTexture (new Rect(17,0,732,927),helpTextBG);
			// Unlike the settings close label, this one uses the screen-dependent width chosen in
			// Start.
			GUI.Label(new Rect(688, 83, widthValueOfCloseButton, heigh_CloseBtn), string.Empty,closeBtnStyle);
			
			if (GUI.Button (new Rect(630,58,150,150), string.Empty, GUIStyle.none))
			{
				helpTextFlag = false;
				Debug.Log("help button pressed");
			
				
			}
		}
		
		if(LoadingAsSplashScreenFlag == true){
		
			// Drawn last so it covers the menu and any open overlay.
			GUI.DrawTexture(new Rect(0,0,768,1024),SplashScreenBG);
			
		}
		
		
	}
	
}
