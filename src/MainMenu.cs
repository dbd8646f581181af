/*
 * Draws the start menu with Unity's immediate-mode GUI on a 768 by 1024 virtual canvas. Start
 * loads every texture from Resources and picks button sizes from the screen height. OnGUI then
 * draws the background and the play, settings and help buttons. When their flags are set, it also
 * draws a settings panel, a help page and a loading cover. The settings panel reads and writes the
 * static sound, music and notification flags of NewsettingScript, which other scripts also read.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	
		public Texture2D settingBG;
		
		public int x,y;
		
		public int height,width;
		
		public GUIStyle closeBtnStyle,offBtnStyle,onBtnStyle;
		
		public bool showNotificationWindowFlag;
	
		public GameObject backGround,DummyBG;
	
		public bool helpTextFlag;
	
		public Texture2D helpTextBG;
	
		public int xValueSettingBG;
		
		public int widthSettingBG;
	
	
		public int XvalueOfCloseButton;
	
		public AsyncOperation async;
	
		public GameObject loadingBarGM;
	
		public int widthValueOfCloseButton;
		public static bool transparentBgFlag;
		
		
		
		public Texture2D DummyLastBG,bg,welComescreenBG,coinBoxNameBG,loadingBarText,SplashScreenBG;
		
		
		//GUIStyle
		
		public GUIStyle PlayBtnStyle,settingBtnStyle,HelpBtnStyle;
		
		//intValue
		
		public int Height_PlayButton;
		
		public int Height_SettingBtn;
		
		public int Height_ShareBtn;
		
		public int Width_PlayButton;
		
		public int Width_SettingBtn;
		
		public int Width_ShareBtn;
	
		public int heigh_CloseBtn;
	
		public bool LoadingAsSplashScreenFlag;
	
	
	
	/// <summary>
	/// Must finish before the first OnGUI call, which draws with these textures, styles and sizes.
	/// </summary>
	void Start()
		{
			
			
			DummyLastBG=Resources.Load("GUI-HUD/HUD/IMG_0888New") as Texture2D;
			
			bg=Resources.Load("GUI-HUD/GUI/StartScreen/STARTscreen_window_bg") as Texture2D;
	
		Debug.Log ("Screen Height"+Screen.height);
	
		Debug.Log ("Screen Width" + Screen.width);
		SplashScreenBG=Resources.Load("loadingDummy") as Texture2D;
		
		PlayBtnStyle.normal.background=Resources.Load("GUI-HUD/GUI/StartScreen/Play_btn") as Texture2D;
		PlayBtnStyle.active.background=Resources.Load("GUI-HUD/GUI/StartScreen/Play_btn") as Texture2D;
		
		settingBtnStyle.normal.background=Resources.Load("GUI-HUD/GUI/StartScreen/settings_btn") as Texture2D;
		settingBtnStyle.active.background=Resources.Load("GUI-HUD/GUI/StartScreen/settings_btn") as Texture2D;
		 
		HelpBtnStyle.normal.background=Resources.Load("GUI-HUD/GUI/StartScreen/help_btn") as Texture2D;
		HelpBtnStyle.active.background=Resources.Load("GUI-HUD/GUI/StartScreen/help_btn") as Texture2D;
		
			settingBG=Resources.Load("GUI-HUD/Shop/settingsDummy_bg")as Texture2D;
							 
							closeBtnStyle.normal.background=Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;
							closeBtnStyle.active.background=Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;
							
							offBtnStyle.normal.background=
							Resources.Load("GUI-HUD/Shop/switchOFF_btn")as Texture2D;
							offBtnStyle.active.background=Resources.Load("GUI-HUD/Shop/switchOFF_btn")as Texture2D;
							
							 
							onBtnStyle.normal.background=Resources.Load("GUI-HUD/Shop/switchON_btn")as Texture2D;
							onBtnStyle.active.background=Resources.Load("GUI-HUD/Shop/switchON_btn")as Texture2D;
							
							helpTextBG=Resources.Load("GUI-HUD/HelpMenu_dummy2")as Texture2D;
	
	
		
		// Two passes pick the layout. This pass keys on a 1136-pixel height, then the chain below
		// overrides most values by height again. Example at height 1136: Width_SettingBtn becomes
		// 216 here, then 205 in the final else.
		if(Screen.height == 1136){
				Debug.Log("the current device is iphone 5");
				xValueSettingBG = 20;
				widthSettingBG = 725;
				XvalueOfCloseButton = 655;
				widthValueOfCloseButton = 83;
				
				Height_PlayButton = 205;
				
				Height_SettingBtn = 161;
				
				Height_ShareBtn = 135;
				
				heigh_CloseBtn = 62;
				
				Width_SettingBtn = 216;
				
				Width_ShareBtn = 219;
				
				Width_PlayButton = 272; 
				
			
			}else{
					
					
					 xValueSettingBG = 43;
					widthSettingBG = 675;
					
					XvalueOfCloseButton = 647;
					 widthValueOfCloseButton = 70;
					heigh_CloseBtn = 65;
					
					
					Height_PlayButton = 212;
				
					Height_SettingBtn = 170;
				
					Height_ShareBtn = 145;
					
					Width_SettingBtn = 204;
				
					Width_ShareBtn = 204;
				
					Width_PlayButton = 263; 
			}
		
		
		
		 
		 
		 
				Debug.Log(Screen.height);
		 	
			// xValueSettingBG, widthSettingBG, XvalueOfCloseButton, widthValueOfCloseButton and
			// Width_PlayButton come only from the first pass. At height 680, Height_ShareBtn and
			// heigh_CloseBtn also keep their first-pass values.
			if(Screen.height==680){
								
							Height_PlayButton = 232;
							
							Height_SettingBtn = 181;
						
						 	Width_SettingBtn = 205;
							
							Width_ShareBtn = 205;
							
							
					}else if(Screen.height==800){
						
							Height_PlayButton = 205;
						
							Height_SettingBtn = 161;
						
							Height_ShareBtn = 135;
							
							heigh_CloseBtn = 56;
							
							Width_SettingBtn = 205;
							
							Width_ShareBtn = 205;
						
						
					}
					else if(Screen.height==1280){
							Height_PlayButton = 205;
						
							Height_SettingBtn = 153;
						
							Height_ShareBtn = 128;
							
							heigh_CloseBtn = 56;
							
							Width_SettingBtn = 205;
							
							Width_ShareBtn = 205;
						
				
					}
					else{
						
						Debug.Log ("come in else part of android");
						
							Height_PlayButton = 205;
						
							Height_SettingBtn = 161;
						
							Height_ShareBtn = 135;
							
							heigh_CloseBtn = 62;
							
							Width_SettingBtn = 205;
							
							Width_ShareBtn = 205;
					}
					
							
					
		 
		}
		
		void OnGUI()
		{
		 	
				// Every rectangle below is in 768 by 1024 units. On a 1536 by 2048 screen the
				// scale is 2 on both axes, so Rect(241,542,...) lands at pixel (482,1084). Screens
				// that are not 3:4 stretch unevenly.
				GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (
						(Screen.width / 768.0f), (Screen.height / 1024.0f), 1.0f));
				
				// Items are drawn in call order, so later textures and buttons appear on top of
				// earlier ones.
				GUI.DrawTexture(new Rect(0,0,768,1024),DummyLastBG);
				
				GUI.DrawTexture(new Rect(17,0,732,927),bg);
				
				
				if(GUI.Button(new Rect(241,542,Width_PlayButton,Height_PlayButton),"",PlayBtnStyle))
				{
					// Once set, this flag makes every later OnGUI call draw the splash texture
					// over the whole menu.
					LoadingAsSplashScreenFlag=true;
						Application.LoadLevel("Dozer 1");
						
					
						Debug.Log("play button pressed");
				}
				
				
				
				// The settings graphic stays visible while the panel is open. Only the clickable
				// button is withheld, so clicking it then does nothing.
				GUI.Label(new Rect(476,700,Width_SettingBtn,Height_SettingBtn),"",settingBtnStyle);
				
				if(showNotificationWindowFlag==false){
				  		if(GUI.Button(new Rect(476,700,Width_SettingBtn,Height_SettingBtn),"",settingBtnStyle))
						{
				  				showNotificationWindowFlag=true;
						}
				}
			 	
				
				
				// The help button uses the share-button width and the settings-button height.
				if(GUI.Button(new Rect(86,700,Width_ShareBtn,Height_SettingBtn),"",HelpBtnStyle)){
			 		
						helpTextFlag=true;
					
				}
				
				
				
				if(showNotificationWindowFlag)
				{
					
					
					GUI.DrawTexture(new Rect(17,300,732,532), settingBG);
				
					
				
					GUI.Label(new Rect(688,387,widthValueOfCloseButton,heigh_CloseBtn),"",closeBtnStyle);
					
					// The close hit area is an invisible 150 by 150 button starting 30 units left
					// of XvalueOfCloseButton, larger than the drawn close graphic.
					if(GUI.Button(new Rect(XvalueOfCloseButton-30,352,150,150),"",GUIStyle.none)){
						  	
							showNotificationWindowFlag=false;
					}
					
					// Each toggle draws the on style while its off flag is false. A click flips
					// the flag, and the next OnGUI call draws the other style at the same spot.
					if(NewsettingScript.soundOffStyleFlag!=true)
					{
						
						if(GUI.Button(new Rect(492,545,169,70),"",onBtnStyle))
						{
			 					
							NewsettingScript.soundOffStyleFlag=true;
						
						}
					}	
						else
							 						
					{
						
			 				
						if(GUI.Button(new Rect(492,545,169,70),"",offBtnStyle))
						{
							
								NewsettingScript.soundOffStyleFlag=false;
							 
						}
					}
					
			
								
					
						 
 
					if(NewsettingScript.musicOffStyleFlag!=true)
					{
						if(GUI.Button(new Rect(492,623,169,70),"",onBtnStyle))
						{
							
								NewsettingScript.musicOffStyleFlag=true;
								// Turning music off here disables the main camera's AudioListener,
								// whereas NewsettingScript switches the camera's AudioSource.
								// DontDestroyOnLoad follows the flag for its own AudioSource.
								Camera.mainCamera.GetComponent<AudioListener>().enabled=false;
						}
					}
						else 						
					{
							if(GUI.Button(new Rect(492,623,169,70),"",offBtnStyle))
							{
								
									NewsettingScript.musicOffStyleFlag=false;
									
									Camera.mainCamera.GetComponent<AudioListener>().enabled=true;
								  
							}
					}
					
					
					
					if(NewsettingScript.notificationOffStyleFlag != true)
					{
						
						if(GUI.Button(new Rect(492,700,169,70),"",onBtnStyle))
						{
			  					
								NewsettingScript.notificationOffStyleFlag=true;
						}
					
					}else{
						
							Debug.Log("comes here in on button ");
						
						if(GUI.Button(new Rect(492,700,169,70),"",offBtnStyle))
						{
								
								NewsettingScript.notificationOffStyleFlag=false;
						
						}
						
					}
					
				}
			
	
				// The help page is drawn after the settings panel, so if both flags are set it
				// covers the panel.
				if(helpTextFlag==true)
				{
					GUI.DrawTexture(new Rect(17,0,732,927), helpTextBG);
					
					GUI.Label(new Rect(688,83,widthValueOfCloseButton,heigh_CloseBtn), "", closeBtnStyle);
					
						// This invisible 150 by 150 hit area encloses the close graphic drawn at
						// 688,83.
						if(GUI.Button(new Rect(630,58,150,150),"",GUIStyle.none)){
						
					  			
								helpTextFlag=false;
							
						}
					
				}
				// Drawn last, so the splash texture covers the whole canvas, buttons included.
				if(LoadingAsSplashScreenFlag)
				{
					
					GUI.DrawTexture(new Rect(0,0,768,1024), SplashScreenBG);
					
					
				}
		}
	 }
