/*
 * Shows a voucher popup. On enable it finds seven menu buttons by name, disables their colliders
 * so taps behind the popup are ignored, and starts a WWW request whose coroutine stores the
 * trimmed reply in UniqueNumber. OnGUI draws the popup in a 768×1024 reference space with the code
 * as a label. Later and Redeem both re-enable those colliders and deactivate this object. Redeem
 * also opens shareURL with the escaped code, but only once a code has arrived.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MysteryBoxFunctionality : MonoBehaviour {
	
	
	
	public string UniqueNumber;
	public WWW www;
	public WWW shareWWW;
	public string url = "http://voucher.example/dev/chinese_new_year/price_code";
	public string shareURL = "http://voucher.example/dev/chinese_new_year/?id=";
	public GUIStyle winStyle;
	public Rect windowRect = new Rect(20,20,120,50);
	
	
	
	
	
	
	
	public GameObject exitButtonGM;
	public GameObject shopBtnGM;
	public GameObject settingBtnGM;
	public GameObject prizeBtnGM;
	public GameObject Button3DGM;
	public GameObject shakeGM;
	public GameObject wallGM;
	
	public int widthValueOfCloseButton;
	public int heigh_CloseBtn;
	public GUIStyle closeBtnStyle;
	public GUIStyle helpStyle;
	
	
	public int x,y;
	
	
	public Rect HelpPos_Rect;
	public Texture2D mysteryBoxBG;
	
	
	
	public GUIStyle redeemStyle;
	public GUIStyle LaterStyle;
	public GUIStyle voucherTextStyle;
	
	void Start() {
		// Start runs after the first OnEnable, so the first request uses the serialized url and
		// only later enables use this literal.
		url = "http://voucher.example/dev/chinese_new_year/price_code";

	}
	
	void OnEnable(){
		
		Debug.Log("enabled");
		closeBtnStyle.normal.background   = Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;//different close button
		closeBtnStyle.active.background 	= Resources.Load("GUI-HUD/HUD/close_btn_01") as Texture2D;
		
		settingBtnGM			=	GameObject.Find("settingBtn");
		shopBtnGM				=	GameObject.Find ("ShopBtn");
		prizeBtnGM				=	GameObject.Find("PrizeBtn");
		Button3DGM				=	GameObject.Find("3D Button");
		shakeGM					=	GameObject.Find("shakeBTN");
		wallGM					=	GameObject.Find("WallGM");
		
		exitButtonGM			=	GameObject.Find("ExitButtn");
		
		widthValueOfCloseButton = 70;
		
		// Heights 800 and 1280 give 56 and other heights give 62, while 680 leaves the previous
		// value.
		if(Screen.height==680){
			
		}else if(Screen.height==800){
			heigh_CloseBtn = 56;
			
		}else if(Screen.height==1280){
			heigh_CloseBtn = 56;
			
		}else{
			heigh_CloseBtn = 62;
		}
		
		
		//Disable buttons
		exitButtonGM.GetComponent<BoxCollider>().enabled = false;
		prizeBtnGM.GetComponent<BoxCollider>().enabled = false;
		settingBtnGM.GetComponent<BoxCollider>().enabled = false;
		shopBtnGM.GetComponent<BoxCollider>().enabled = false;
		Button3DGM.GetComponent<BoxCollider>().enabled = false;
		shakeGM.GetComponent<BoxCollider>().enabled = false;
		wallGM.GetComponent<BoxCollider>().enabled = false;
		
		
			// A new request is made on each enable, so every time the box is reopened a new code
			// is fetched; the last box's code is cleared first.
			UniqueNumber = string.Empty;
			www = new WWW(url);
        	StartCoroutine(WaitForRequest(www));
		
		
	}
	

		void OnGUI(){
		// Scales a 768×1024 layout to the screen; on 1536×2048 each axis doubles, so the
		// background rect becomes (34,0,1464,1854).
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(Screen.width/768.0f,Screen.height/1024.0f,1));
		
		
		GUI.DrawTexture(new Rect(17,0,732,927),mysteryBoxBG);
			
		
		// Deactivating the object means the next activation runs OnEnable again, which fetches a
		// fresh code.
		if(GUI.Button(new Rect(137,772,208,87),string.Empty,LaterStyle)){
		
			exitButtonGM.GetComponent<BoxCollider>().enabled = true;
			prizeBtnGM.GetComponent<BoxCollider>().enabled = true;
			settingBtnGM.GetComponent<BoxCollider>().enabled = true;
			shopBtnGM.GetComponent<BoxCollider>().enabled = true;
			Button3DGM.GetComponent<BoxCollider>().enabled = true;
			shakeGM.GetComponent<BoxCollider>().enabled = true;
			wallGM.GetComponent<BoxCollider>().enabled = true;
			
			gameObject.SetActive(false);
		}
		
		// GUI.Button sits left of the &&, so the button is drawn every frame and a click is
		// ignored while UniqueNumber is empty.
		if(GUI.Button(new Rect(417,772,208,87),string.Empty,redeemStyle) && UniqueNumber != string.Empty){
		
			
			// Redeem works only once this box's request has brought a code.
			Application.OpenURL(shareURL + WWW.EscapeURL(UniqueNumber));
			
			exitButtonGM.GetComponent<BoxCollider>().enabled = true;
			prizeBtnGM.GetComponent<BoxCollider>().enabled = true;
			settingBtnGM.GetComponent<BoxCollider>().enabled = true;
			shopBtnGM.GetComponent<BoxCollider>().enabled = true;
			Button3DGM.GetComponent<BoxCollider>().enabled = true;
			shakeGM.GetComponent<BoxCollider>().enabled = true;
			wallGM.GetComponent<BoxCollider>().enabled = true;
			gameObject.SetActive(false);
		}
		
		
		// Shows nothing until the request succeeds, and nothing at all after an error.
		GUI.Label(new Rect(191, 627, 400, 40),string.Empty + UniqueNumber, voucherTextStyle );

	}

    /// <summary>
    /// Resumes once the download finishes. On error UniqueNumber stays empty, which keeps Redeem
    /// inert; deactivating the object stops this coroutine.
    /// </summary>
    IEnumerator WaitForRequest(WWW www) {
		
        Debug.Log(www.progress);
        yield return www;

        // check for errors
        if (www.error == null) {
        	// no errors
            Debug.Log("WWW Ok!: " + www);
			
			// The response body, trimmed, is the code.
			UniqueNumber = www.text.Trim();
			Debug.Log("Unique Number"+UniqueNumber);
			
        } else {
            Debug.Log("WWW Error: "+ www.error);
        }    
    }

    /// <summary>
    /// Writes the reply into the same UniqueNumber field but without trimming it.
    /// </summary>
    IEnumerator WaitForRequest_Share(WWW www) {
		
        Debug.Log(www.progress);
        yield return www;

        // check for errors
        if (www.error == null) {
        	// no errors
            Debug.Log("WWW Ok!: " + www);
			
			UniqueNumber = www.text;
			Debug.Log("Unique Number"+UniqueNumber);
			
        } else {
            Debug.Log("WWW Error: "+ www.error);
        }    
    }
	
	
	/// <summary>
	/// Has the GUI.WindowFunction shape; the label uses the screen-dependent close-button size set
	/// in OnEnable.
	/// </summary>
	void DoMyWindow(int windowID){
				GUI.Label(new Rect(604,100,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
		
		if(GUI.Button(new Rect(604,100,100,100),string.Empty)){
		}
	}
	
}
