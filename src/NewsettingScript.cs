/*
 * Shows the in-game settings panel and owns the static sound, music and notification flags that
 * MainMenu and DontDestroyOnLoad also read or write. Start finds the scene's buttons by name and
 * loads the panel textures. OnGUI then draws the panel on a 768 by 1024 virtual canvas with one
 * on/off toggle per flag. The close button turns the BoxColliders of eight found objects back on
 * and disables this component, which stops its OnGUI calls until it is enabled again.
 */
using UnityEngine;

public class NewsettingScript : MonoBehaviour {
	
		public  Texture2D settingBG;
		
		public int x,y;
		
		public int height,width;
		
		public GUIStyle closeBtnStyle,sliderBgStyle,sliderThumbStyle,offBtnStyle,onBtnStyle;
		
		public GameObject exitButtonGM;
		
		public GameObject shopBtnGM,settingBtnGM,prizeBtnGM,Button3DGM,shakeGM,wallGM;
		
		/// <summary>
		/// These flags are static, so each value survives scene loads and is shared by every script
		/// that reads it. Each starts as false.
		/// </summary>
		public static bool soundOffStyleFlag;
		
		public static bool musicOffStyleFlag;
		
		public static bool notificationOffStyleFlag;
		
		public int widthValueOfCloseButton;
		
		public int heigh_CloseBtn;
		
		public GameObject coinHUDIAPWindowGM;
		
		
		
		
		// Use this for initialization
		void Start () {
				
				
				// GameObject.Find matches an exact name and returns null when no active object has
				// it. Any null found here makes the close button throw when it reaches that
				// object.
				exitButtonGM=GameObject.Find("ExitButtn");
				// The close graphic is 83 wide at height 1136 and 70 otherwise. Its height ends up
				// 56 at heights 800 and 1280 and 62 at all others.
				if(Screen.height == 1136){
							widthValueOfCloseButton = 83;
							heigh_CloseBtn = 62;
						
				}else{
						widthValueOfCloseButton = 70;
						heigh_CloseBtn = 62;
				}
				 
				
				if(Screen.height==680){
								
							
				}else if(Screen.height==800){
						
							heigh_CloseBtn = 56;
						
					}
					else if(Screen.height==1280){
						
							heigh_CloseBtn = 56;
						
				
					}
					else{
						
						heigh_CloseBtn = 62;
						
					}
			
				coinHUDIAPWindowGM=GameObject.Find("coinHUD");
				
				settingBG=Resources.Load("GUI-HUD/Shop/settingsDummy_bg")as Texture2D;
								 
								closeBtnStyle.normal.background=Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;
								closeBtnStyle.active.background=Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;
								
								offBtnStyle.normal.background=
								Resources.Load("GUI-HUD/Shop/switchOFF_btn")as Texture2D;
								offBtnStyle.active.background=Resources.Load("GUI-HUD/Shop/switchOFF_btn")as Texture2D;
								
								 
								onBtnStyle.normal.background=Resources.Load("GUI-HUD/Shop/switchON_btn")as Texture2D;
								onBtnStyle.active.background=Resources.Load("GUI-HUD/Shop/switchON_btn")as Texture2D;
								
								settingBtnGM=GameObject.Find("settingBtn");
								 
								shopBtnGM=GameObject.Find("ShopBtn");
								prizeBtnGM=GameObject.Find("PrizeBtn");
								Button3DGM=GameObject.Find("3D Button");
								shakeGM=GameObject.Find("shakeBTN");
								wallGM=GameObject.Find("WallGM");
							 
		}
		
		
		
		 void  OnGUI () {
		 		
				GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (
						(Screen.width / 768.0f), (Screen.height / 1024.0f), 1.0f));
				
				
				GUI.DrawTexture(new Rect(17,300,732,532), settingBG);
				
			 	
				GUI.Label(new Rect(681,392,widthValueOfCloseButton,heigh_CloseBtn), "", closeBtnStyle);
				
				 // An invisible 100 by 100 hit area sits over the close graphic drawn at 681,392.
				 if(GUI.Button(new Rect(651,382,100,100),"",GUIStyle.none)){
						
				 	coinHUDIAPWindowGM.GetComponent< BoxCollider >().enabled=true;
			 		prizeBtnGM.GetComponent< BoxCollider >().enabled=true;
					 settingBtnGM.GetComponent< BoxCollider >().enabled=true;
					 shopBtnGM.GetComponent< BoxCollider >().enabled=true;
					 Button3DGM.GetComponent< BoxCollider >().enabled=true;
					 shakeGM.GetComponent< BoxCollider >().enabled=true;
					 wallGM.GetComponent< BoxCollider >().enabled=true;
					  exitButtonGM.GetComponent< BoxCollider >().enabled=true;
				  
					// A disabled component gets no OnGUI calls, which hides the panel.
					enabled=false;
				 }
				 // Shows the on style while sound is not off. One click flips the static flag,
				 // which every script that checks it then sees.
				 if(soundOffStyleFlag!=true){
					
					if(GUI.Button(new Rect(492,545,169,70),"",onBtnStyle))
				 	{
			 					
						soundOffStyleFlag=true;
						
					 
					}
				 }	else{
 				
					if(GUI.Button(new Rect(492,545,169,70),"",offBtnStyle))
					 {
							soundOffStyleFlag=false;
						 
					 }
				 }
			
								
					
						 
 
				if(musicOffStyleFlag!=true){
					if(GUI.Button(new Rect(492,623,169,70),"",onBtnStyle))
					 {
							musicOffStyleFlag=true;
							// Besides setting the flag, switches the main camera's AudioSource
							// directly.
							Camera.mainCamera.GetComponent<AudioSource>().enabled=false;
					 }
				 }	else{
						if(GUI.Button(new Rect(492,623,169,70),"",offBtnStyle))
						 {
								musicOffStyleFlag=false;
								
								Camera.mainCamera.GetComponent<AudioSource>().enabled=true;
							  
						 }
				}
			
	
				if(notificationOffStyleFlag!=true){
				
						if(GUI.Button(new Rect(492,700,169,70),"",onBtnStyle))
						{
			  					
									notificationOffStyleFlag=true;
							
						
						}
				
				}else{
						
						Debug.Log("comes here in on button ");
				
						if(GUI.Button(new Rect(492,700,169,70),"",offBtnStyle))
						{
								
								notificationOffStyleFlag=false;
						
						}
				
				}
				
			}
}
