/*
 * Runs an in-app shop popup. Start sizes the close graphic from the screen height, loads the
 * textures, finds the menu buttons and coinHUD by name, initialises GoogleIAB and queries the five
 * product SKUs. OnGUI draws the shop in a 768×1024 reference space with unstyled buttons laid over
 * the background. Each purchase button passes its SKU to GoogleIAB.purchaseProduct. The close
 * button re-enables the colliders, including coinHUD's, and disables this component.
 */
using UnityEngine;

public class NewShopScript : MonoBehaviour {
	
	
	public Texture2D shopBG;
	
	public int x,y;
	public int height,width;
	
	public GUIStyle closeBtnStyle;
	public GUIStyle buyStyle;
	
	public GameObject exitButtonGM;
	public GameObject shopBtnGM;
	public GameObject settingBtnGM;
	public GameObject prizeBtnGM;
	public GameObject Button3DGM;
	public GameObject shakeGM;
	public GameObject wallGM;
	
	public int widthValueOfCloseButton;
	public int heigh_CloseBtn;
	
	public GameObject coinHUDIAPWindowGM;

	
	
	void Start () {
		
		
		
		// The first block sets only the width that counts, 83 at height 1136 and 70 otherwise. Its
		// 62 height survives only at 680, because the next block overrides it elsewhere (800→56,
		// 1280→55, else 62).
		if(Screen.height==1136){
			widthValueOfCloseButton = 83;
			
			heigh_CloseBtn = 62;
		}else{
			widthValueOfCloseButton = 70;
			
			heigh_CloseBtn = 62;
		}
		
		if(Screen.height==680){
			
		}else if(Screen.height==800){
			heigh_CloseBtn = 56;
			
		}else if(Screen.height==1280){
			heigh_CloseBtn = 55;
		}else{
			
			heigh_CloseBtn = 62;
		}
		
		
		coinHUDIAPWindowGM       =  GameObject.Find("coinHUD");
		
		
		shopBG 					= Resources.Load("GUI-HUD/Shop/ShopDummy_window_Android")as Texture2D;
		
		closeBtnStyle.normal.background   = Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;//different close button
		closeBtnStyle.active.background 	= Resources.Load("GUI-HUD/HUD/close_btn_01") as Texture2D;
		
		buyStyle.normal.background   = Resources.Load("GUI-HUD/Shop/buy_btn")as Texture2D;
		buyStyle.active.background   = Resources.Load("GUI-HUD/Shop/buy_btn")as Texture2D;
		
		exitButtonGM			=	GameObject.Find("ExitButtn");
		settingBtnGM			=	GameObject.Find("settingBtn");
		shopBtnGM				=	GameObject.Find ("ShopBtn");
		prizeBtnGM				=	GameObject.Find("PrizeBtn");
		Button3DGM				=	GameObject.Find("3D Button");
		shakeGM					=	GameObject.Find("shakeBTN");
		wallGM					=	GameObject.Find("WallGM");
		
		
		
		
		string publicKey="YOUR_GOOGLE_PLAY_LICENSE_KEY";
		

		GoogleIAB.init(publicKey);
		
		// These match the five SKUs the purchase buttons request in OnGUI.
		string[] skus = new string[]{"uk.co.garvirix.coinboxchinese.2000coins",
                                       "uk.co.garvirix.coinboxchinese.300coins",
                                       "uk.co.garvirix.coinboxchinese.50coins",
                                       "uk.co.garvirix.coinboxchinese.750coins",
			"uk.co.garvirix.coinboxchinese.removead"};
		
		GoogleIAB.queryInventory(skus);
		

		
		

	}
	
	void OnGUI() {
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(Screen.width/768.0f,Screen.height/1024.0f,1));
		

		GUI.DrawTexture(new Rect(45,0,675,912),shopBG);
		
			// The close graphic is only a label; the clickable area is the larger button below.
			// For a 70×62 graphic it spans 652–722 × 82–144, inside the button's 632–732 × 53–153.
			GUI.Label(new Rect(652,82,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
		
		if(GUI.Button(new Rect(632,53,100,100),string.Empty,GUIStyle.none)){
			
			
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled =true;
			exitButtonGM.GetComponent<BoxCollider>().enabled = true;
			prizeBtnGM.GetComponent<BoxCollider>().enabled = true;
			settingBtnGM.GetComponent<BoxCollider>().enabled = true;
			shopBtnGM.GetComponent<BoxCollider>().enabled = true;
			Button3DGM.GetComponent<BoxCollider>().enabled = true;
			shakeGM.GetComponent<BoxCollider>().enabled = true;
			wallGM.GetComponent<BoxCollider>().enabled = true;
			// Disabling the component stops OnGUI while the object stays active, and Start won't
			// run again if it is re-enabled.
			enabled = false;
			
		}
		
		// Purchase rows step down by 100 units from 269 to 569, and the last row sits at 700.
		if(GUI.Button(new Rect(419,269,171,72),string.Empty,GUIStyle.none)){
			
			GoogleIAB.purchaseProduct("uk.co.garvirix.coinboxchinese.50coins");
			
			
		}
		if(GUI.Button(new Rect(419,369,171,72),string.Empty,GUIStyle.none)){
			
			GoogleIAB.purchaseProduct("uk.co.garvirix.coinboxchinese.300coins");
			
		}
		if(GUI.Button(new Rect(419,469,171,72),string.Empty,GUIStyle.none)){
			
			GoogleIAB.purchaseProduct("uk.co.garvirix.coinboxchinese.750coins");
			
		}
		if(GUI.Button(new Rect(419,569,171,72),string.Empty,GUIStyle.none)){

			GoogleIAB.purchaseProduct("uk.co.garvirix.coinboxchinese.2000coins");
		}
		if(GUI.Button(new Rect(419,700,171,72),string.Empty,GUIStyle.none)){

			GoogleIAB.purchaseProduct("uk.co.garvirix.coinboxchinese.removead");
		}
		
		
		if(GUI.Button(new Rect(299,790,165,60),string.Empty,GUIStyle.none)){
		}
		
	

		
	}
	
	
}
