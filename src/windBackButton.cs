/*
 * While doWindow0 is set, shows a yes/no exit window and keeps the HUD buttons blocked by
 * disabling their box colliders; pressing Escape sets it. Start loads the tick and cross textures,
 * finds the scene objects by name and picks button sizes from the screen height. Choosing yes
 * saves state and prize values, re-enables the colliders, stores the current time in PlayerPrefs
 * and quits. Choosing no closes the window and re-enables the colliders.
 */
using UnityEngine;

public class windBackButton : MonoBehaviour {
	public bool doWindow0;
	public Texture2D CrossExitBtn;
	public Texture2D TickExitBtn;
	public GUIStyle winStyle;
	public int widthForCloseBtn;
	public int yPositionOfCloseButton;
	public int widthofCrossNTickBtn;
	public int xValueOfTickBtn;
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
	public GameObject coinHUDIAPWindowGM;
	public int heigh_CloseBtn;
	public int x;
	public int y;
	 public int width;
	 public int height;
	
	
	
	
	/// <summary>
	/// GameObject.Find returns null when a name is missing, and the later GetComponent calls on
	/// that object would then throw, so these names must match objects in the scene.
	/// </summary>
	void Start() {
		CrossExitBtn= Resources.Load("GUI-HUD/GUI/cross_btn") as Texture2D;
		TickExitBtn= Resources.Load("GUI-HUD/GUI/tick_btn") as Texture2D;
		statesaveGm = GameObject.Find("State");
		prizeGM = GameObject.Find("prizeGM");
		coinGenerationGM = GameObject.Find("Coin Generation Script");
		coinHUDIAPWindowGM = GameObject.Find("coinHUD");
		exitButtonGM = GameObject.Find("ExitButtn");
		shopGM = GameObject.Find("ShopBtn");
		settingGM = GameObject.Find("settingBtn");
		prizeBtnGM = GameObject.Find("PrizeBtn");
		Button3DGM = GameObject.Find("3D Button");
		 shakeGM = GameObject.Find("shakeBTN");
		 wallGM = GameObject.Find("WallGM");
 		// A height of 680 keeps the inspector values; 800 and 1280 use a close height of 45 and
 		// other heights 40, and only 1280 moves the tick button to x 170.
 		if(Screen.height==680)
		{
		}
		else if(Screen.height==800)//nexus
		{
			heigh_CloseBtn=45;
			widthofCrossNTickBtn=212;
			xValueOfTickBtn=175;
		}
		else if(Screen.height==1280)//tablet
		{
			heigh_CloseBtn=45;
			widthofCrossNTickBtn=212;
			xValueOfTickBtn=170;			
		}
		else //others
		{
			heigh_CloseBtn=40;
			widthofCrossNTickBtn=212;
			xValueOfTickBtn=175;
		}
		Debug.Log("screen"+Screen.width);
	}

	/// <summary>
	/// Window callback whose coordinates are relative to the window's top-left at (68,139); each
	/// invisible GUIStyle.none button sits over its drawn texture so only the texture is seen.
	/// </summary>
	void DoWindow0 (int windowID) {
		GUI.DrawTexture(new Rect(xValueOfTickBtn, 268,  widthofCrossNTickBtn, 88), TickExitBtn);
     	if (GUI.Button(new Rect(xValueOfTickBtn, 268, widthofCrossNTickBtn, 95),"",GUIStyle.none))
		{
			Debug.Log("yes");
			// State and prize values are sent before Application.Quit so they are written before
			// exit; Quit has no effect in the editor.
			statesaveGm.SendMessage("SaveState");
			coinGenerationGM.SendMessage("savePrizesValue");
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=true;
			exitButtonGM.GetComponent<BoxCollider>().enabled=true;
			settingGM.GetComponent<BoxCollider>().enabled=true;
			
			shopGM.GetComponent<BoxCollider>().enabled=true;			
			Button3DGM.GetComponent<BoxCollider>().enabled=true;
			shakeGM.GetComponent<BoxCollider>().enabled=true;
			wallGM.GetComponent<BoxCollider>().enabled=true;
			// DateTime.ToBinary gives a long that keeps the DateTime kind, stored here as decimal
			// text, so reading it back needs long.Parse followed by DateTime.FromBinary.
			PlayerPrefs.SetString("sysString",System.DateTime.Now.ToBinary().ToString());
			Application.Quit();
		}
		GUI.DrawTexture(new Rect(521, 268, widthofCrossNTickBtn, 88), CrossExitBtn);
     	if (GUI.Button(new Rect(521, 268, 160, 95),"",GUIStyle.none))
		{
			Debug.Log("no");
			doWindow0=false;
			// Re-enables the same eight colliders that the Escape branch disabled.
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=true;
			exitButtonGM.GetComponent<BoxCollider>().enabled=true;
			settingGM.GetComponent<BoxCollider>().enabled=true;
			shopGM.GetComponent<BoxCollider>().enabled=true;			
			Button3DGM.GetComponent<BoxCollider>().enabled=true;
			shakeGM.GetComponent<BoxCollider>().enabled=true;
			wallGM.GetComponent<BoxCollider>().enabled=true;
			prizeBtnGM.GetComponent<BoxCollider>().enabled=true;
		}
	}
void OnGUI ()
	{		
		// All GUI below is laid out in a 1024x768 virtual screen and stretched; on a 2048x1536
		// screen each unit becomes 2 pixels on both axes.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3((Screen.width/1024f) , (Screen.height/768f), 1)); 
		
		if (doWindow0)
		{
			GUI.Window(0, new Rect(68, 139, 887, 424),DoWindow0 , "",winStyle);
		}
		
		// GetKey is true on every frame the key is held, so this runs again on each of those
		// frames; it only opens the window and never closes it.
		if(Input.GetKey(KeyCode.Escape))
		{	
			doWindow0=true;
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=false;
			exitButtonGM.GetComponent<BoxCollider>().enabled=false;
			settingGM.GetComponent<BoxCollider>().enabled=false;
			shopGM.GetComponent<BoxCollider>().enabled=false;			
			Button3DGM.GetComponent<BoxCollider>().enabled=false;
			shakeGM.GetComponent<BoxCollider>().enabled=false;
			wallGM.GetComponent<BoxCollider>().enabled=false;
			prizeBtnGM.GetComponent<BoxCollider>().enabled=false;
		}
	}
}
