/*
 * Handles taps on the main menu buttons and the exit confirmation dialog, and records the quit
 * time used for offline rewards. Start looks up the scene objects, loads textures and reads the
 * saved quit time into the static difference, which PauseGameCount reads to size its reward.
 * OnMouseDown dispatches on the clicked collider's name. Most cases save state, disable the other
 * buttons' colliders and enable a window component, while the exit case raises exitWindowFlag.
 * OnGUI then draws the dialog; confirming saves state and the current time before quitting, and
 * declining restores the colliders.
 */
using UnityEngine;
using System;

// This script being used for exit button and coin button 
public class PrizeScript : MonoBehaviour 
{	
	public GameObject statesaveGm;
	
	public GameObject prizeGM;
	public GameObject coinGenerationGM;
	
	public GameObject exitButtonGM;
	public GameObject settingGM;
	public GameObject shopGM;
	public GameObject prizeBtnGM;
	public GameObject Button3DGM;
	public GameObject shakeGM;
	public GameObject wallGM;
	
	public bool exitWindowFlag;
	
	public Rect ExitwindowRect;
	
	
	public int x;
	public int y;
	public int width;
	public int height;
	public GUIStyle exitStyle;
	
	public GUIStyle windowStyle;
	public GUISkin mySkin;
	
	public int widthForCloseBtn;
	public int yPositionOfCloseButton;
	
	public int widthofCrossNTickBtn;
	public int xValueOfTickBtn;
	
	
	public GameObject coinHUDIAPWindowGM;
	
	public Texture2D CrossExitBtn;
	public Texture2D TickExitBtn;
	
	public GameObject BackButtonCamera;
	
public int heigh_CloseBtn;
	
	DateTime currentDate;
	DateTime oldDate;
	/// <summary>
	/// Static and shared; it stays TimeSpan.Zero until a saved quit time has been read
	/// successfully.
	/// </summary>
	public static TimeSpan difference ;
	void Start () 
	{
		try
		{
			currentDate = System.DateTime.Now;
			// When the key is absent or holds no number, the conversion throws and the empty catch
			// leaves difference unchanged.
			long temp = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
			// Reads the value written by ToBinary on exit.
			DateTime quitDate = DateTime.FromBinary(temp);
			difference = currentDate.Subtract(quitDate);
		}
		catch(Exception)
		{
		}
		BackButtonCamera = GameObject.Find("Main Camera");
		CrossExitBtn = (Texture2D)Resources.Load ("GUI-HUD/GUI/cross_btn");
		TickExitBtn = (Texture2D)Resources.Load ("GUI-HUD/GUI/tick_btn");
		
		statesaveGm = GameObject.Find ("State");
		
		prizeGM = GameObject.Find ("prizeGM");
		coinGenerationGM = GameObject.Find ("Coin Generation Script");
		
		coinHUDIAPWindowGM = GameObject.Find ("coinHUD");
		
		exitButtonGM = GameObject.Find ("ExitButtn");
		shopGM = GameObject.Find ("ShopBtn");
		settingGM = GameObject.Find ("settingBtn");
		prizeBtnGM = GameObject.Find ("PrizeBtn");
		Button3DGM = GameObject.Find ("3D Button");
		
		shakeGM = GameObject.Find ("shakeBTN");
		wallGM = GameObject.Find ("WallGM");
		
		ExitwindowRect = new Rect (330,250,400,250);
		exitStyle.normal.background = (Texture2D)Resources.Load("GUI-HUD/HUD/close_btn_01");
		exitStyle.active.background = (Texture2D)Resources.Load("GUI-HUD/HUD/close_btn_01");
		
		// Sizes the tick and cross buttons by screen height. At 680 the inspector values are kept.
		// Every other height sets the same width and x, and only the close-button height differs,
		// 45 or 40.
		if (Screen.height == 680)
		{
		}
		else if (Screen.height == 800)
		{
			heigh_CloseBtn = 45;
			widthofCrossNTickBtn = 212;
			xValueOfTickBtn = 263;
		}
		else if (Screen.height == 1280)
		{
			heigh_CloseBtn = 45;
			widthofCrossNTickBtn = 212;
			xValueOfTickBtn = 263;
		}
		else
		{
			heigh_CloseBtn = 40;
			widthofCrossNTickBtn = 212;
			xValueOfTickBtn = 263;
		}
		
	}
	void OnGUI()
	{
		// Uses a 1024 by 768 landscape reference, so on a 2048 by 1536 screen the
		// Rect(68,139,887,424) panel is drawn at twice that size.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(Screen.width/1024f, Screen.height/768f, 1));
		
		if (exitWindowFlag == true)
		{
			// Colliders are switched off on each OnGUI pass while the dialog is open, so taps
			// cannot reach the 3D buttons behind it.
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled = false;
		exitButtonGM.GetComponent<BoxCollider>().enabled = false;
		settingGM.GetComponent<BoxCollider>().enabled = false;
		shopGM.GetComponent<BoxCollider>().enabled = false;
		Button3DGM.GetComponent<BoxCollider>().enabled = false;
		shakeGM.GetComponent<BoxCollider>().enabled = false;
		wallGM.GetComponent<BoxCollider>().enabled = false;
		prizeBtnGM.GetComponent<BoxCollider>().enabled = false;
		
		
			GUI.Label(new Rect(68, 139, 887, 424), "", windowStyle);
			
			GUI.DrawTexture(new Rect(xValueOfTickBtn,400 ,widthofCrossNTickBtn,88), TickExitBtn);
			
			
			// The hit area covers the drawn tick image, widthofCrossNTickBtn wide from xValueOfTickBtn.
			if (GUI.Button (new Rect(xValueOfTickBtn,400, widthofCrossNTickBtn, 95), "", GUIStyle.none))
			{
				Debug.Log ("Exit YES");
				// RequireReceiver makes Unity log an error if no component on the target handles
				// the message, unlike the DontRequireReceiver calls in OnMouseDown.
				statesaveGm.SendMessage ("SaveState", SendMessageOptions.RequireReceiver);
				coinGenerationGM.SendMessage ("savePrizesValue", SendMessageOptions.RequireReceiver);
				coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled  = true;
				exitButtonGM.GetComponent<BoxCollider>().enabled  = true;
				settingGM.GetComponent<BoxCollider>().enabled  = true;
				shopGM.GetComponent<BoxCollider>().enabled  = true;
				Button3DGM.GetComponent<BoxCollider>().enabled  = true;
				shakeGM.GetComponent<BoxCollider>().enabled  = true;
				wallGM.GetComponent<BoxCollider>().enabled  = true;
				// Stores the time as the ToBinary long written as text, which Start converts back
				// on the next launch to measure time away.
				PlayerPrefs.SetString("sysString",System.DateTime.Now.ToBinary().ToString());  
				print ("Saving this date to prefs: "+System.DateTime.Now);
				Application.Quit();
				
				
			}
			
		
			GUI.DrawTexture(new Rect(586,400,widthofCrossNTickBtn,88), CrossExitBtn);
			
			if(GUI.Button(new Rect(586, 400, 150, 95), "", GUIStyle.none))
			{
				Debug.Log ("Exit NO");
				// Clearing the flag hides the dialog on the next pass, and the back-button handler
				// on the main camera, disabled when the dialog opened, is enabled again.
				exitWindowFlag = false;
				coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled  = true;
				exitButtonGM.GetComponent<BoxCollider>().enabled  = true;
				settingGM.GetComponent<BoxCollider>().enabled  = true;
				shopGM.GetComponent<BoxCollider>().enabled  = true;
				Button3DGM.GetComponent<BoxCollider>().enabled  = true;
				shakeGM.GetComponent<BoxCollider>().enabled  = true;
				wallGM.GetComponent<BoxCollider>().enabled  = true;
				prizeBtnGM.GetComponent<BoxCollider>().enabled  = true;
				BackButtonCamera.GetComponent<windBackButton>().enabled = true;

			}

		}
			
	
	}
	/// <summary>
	/// Unity calls this when the collider of the object carrying this script is clicked; the switch
	/// on its name lets one script serve several buttons.
	/// </summary>
	void OnMouseDown()
	{
		switch(collider.name)
		{	
		case "ExitButtn":
			// The exit button keeps its collider, and the camera's back-button handler stays off
			// until the dialog is declined.
			exitButtonGM.GetComponent<BoxCollider>().enabled  = true;
			BackButtonCamera.GetComponent<windBackButton>().enabled = false;
					
			exitWindowFlag = true;
				
		
			break;
			
		case "PrizeBtn":
			// Each menu case saves game state and prize values first, so both are written before
			// its window component is enabled.
			statesaveGm.SendMessage ("SaveState", SendMessageOptions.DontRequireReceiver);
			coinGenerationGM.SendMessage ("savePrizesValue", SendMessageOptions.DontRequireReceiver);
			
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled  = false;
			exitButtonGM.GetComponent<BoxCollider>().enabled  = false;
			settingGM.GetComponent<BoxCollider>().enabled  = false;
			shopGM.GetComponent<BoxCollider>().enabled  = false;
		Button3DGM.GetComponent<BoxCollider>().enabled  = false;
		shakeGM.GetComponent<BoxCollider>().enabled  = false;
		wallGM.GetComponent<BoxCollider>().enabled  = false;
			// Enabling the newPrizes component on prizeGM hands input to it; the prize button's
			// own collider is not among those disabled in this case.
			prizeGM.gameObject.GetComponent<newPrizes>().enabled = true;
			
			break;
		case "ShopBtn":
			
			
			statesaveGm.SendMessage ("SaveState", SendMessageOptions.DontRequireReceiver);
			coinGenerationGM.SendMessage ("savePrizesValue", SendMessageOptions.DontRequireReceiver);
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled  = false;
			exitButtonGM.GetComponent<BoxCollider>().enabled  = false;
			settingGM.GetComponent<BoxCollider>().enabled  = false;
			prizeBtnGM.GetComponent<BoxCollider>().enabled  = false;
		Button3DGM.GetComponent<BoxCollider>().enabled  = false;
		shakeGM.GetComponent<BoxCollider>().enabled  = false;
		wallGM.GetComponent<BoxCollider>().enabled  = false;
			prizeGM.gameObject.GetComponent<NewShopScript>().enabled = true;
			
			
			
			
			break;
		case "settingBtn":
			
			statesaveGm.SendMessage ("SaveState", SendMessageOptions.DontRequireReceiver);
			coinGenerationGM.SendMessage ("savePrizesValue", SendMessageOptions.DontRequireReceiver);
			prizeGM.gameObject.GetComponent<NewsettingScript>().enabled = true;
			
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled  = false;
			prizeBtnGM.GetComponent<BoxCollider>().enabled  = false;
			exitButtonGM.GetComponent<BoxCollider>().enabled  = false;
		Button3DGM.GetComponent<BoxCollider>().enabled  = false;
		shopGM.GetComponent<BoxCollider>().enabled  = false;
		shakeGM.GetComponent<BoxCollider>().enabled  = false;
		wallGM.GetComponent<BoxCollider>().enabled  = false;
			
			break;
		// The coin HUD enables the same NewShopScript component as the shop button, after the same
		// save and collider steps.
		case "coinHUD":
			
			statesaveGm.SendMessage ("SaveState", SendMessageOptions.DontRequireReceiver);
			coinGenerationGM.SendMessage ("savePrizesValue", SendMessageOptions.DontRequireReceiver);
			
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled  = false;
			exitButtonGM.GetComponent<BoxCollider>().enabled  = false;
			settingGM.GetComponent<BoxCollider>().enabled  = false;
			prizeBtnGM.GetComponent<BoxCollider>().enabled  = false;
		Button3DGM.GetComponent<BoxCollider>().enabled  = false;
		shakeGM.GetComponent<BoxCollider>().enabled  = false;
		wallGM.GetComponent<BoxCollider>().enabled  = false;
			prizeGM.gameObject.GetComponent<NewShopScript>().enabled = true;
				
			break;
			
		}
		
		
	}
}
