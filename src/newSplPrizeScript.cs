/*
 * Draws a prize-selection panel with immediate-mode GUI in a fixed 768x1024 layout that is scaled
 * to the real screen. Start loads button textures, sizes the close-button art by screen height and
 * looks up HUD objects by name. OnGUI draws the background and invisible click areas. Closing
 * hides the panel and turns the BoxColliders of those HUD objects back on. Each of the three
 * option rows sets static flags on SPLPrizeUI and hands over to that component, and the back
 * button hands over to newPrizes. Every handover disables this component and enables another one
 * on the same GameObject.
 */
using UnityEngine;

public class newSplPrizeScript : MonoBehaviour
{
	public Texture2D newSplPrizeBG;
	public GUIStyle closeBtnStyle;
	public int widthValueOfCloseButton;
	public int heigh_CloseBtn;

	/// <summary>
	/// Resources.Load returns null for a path it cannot find, so a wrong path leaves that style
	/// without a background instead of stopping here.
	/// </summary>
	void Start () {
		robotBtnPressedStyle.normal.background = Resources.Load("GUI-HUD/Shop/Robot_btn") as Texture2D;
		robotBtnPressedStyle.active.background = Resources.Load("GUI-HUD/Shop/Robot_btn") as Texture2D;
		charmBtnPressedStyle.normal.background = Resources.Load("GUI-HUD/Shop/Robot_btn") as Texture2D;
		charmBtnPressedStyle.active.background = Resources.Load("GUI-HUD/Shop/Robot_btn") as Texture2D;
		CrownBtnPressedStyle.normal.background = Resources.Load("GUI-HUD/Shop/Robot_btn") as Texture2D;
		CrownBtnPressedStyle.active.background = Resources.Load("GUI-HUD/Shop/Robot_btn") as Texture2D;
		closeBtnStyle.normal.background = Resources.Load("GUI-HUD/HUD/close_btn_01") as Texture2D;
		closeBtnStyle.active.background = Resources.Load("GUI-HUD/HUD/close_btn_01") as Texture2D;
		backBtnStyle.normal.background = Resources.Load("newSplPrize/back_btn") as Texture2D;
		backBtnStyle.active.background = Resources.Load("newSplPrize/back_btn") as Texture2D;

		// Only the close-button width depends on this test: 83 on 1136-high screens, 70 on every
		// other height.
		if(Screen.height == 1136)
		{
			widthValueOfCloseButton = 83;
			heigh_CloseBtn = 62;
		}
		else
		{
			widthValueOfCloseButton = 70;
			heigh_CloseBtn = 62;
		}

		// This chain sets the height again: 56 on 800- and 1280-high screens, 62 on any other.
		if(Screen.height == 800)
		{
			heigh_CloseBtn = 56;
		}
		else if(Screen.height == 1280)
		{
			heigh_CloseBtn = 56;
		}
		else
		{
			heigh_CloseBtn = 62;
		}
		// GameObject.Find matches active objects by name and runs only once, here. The close
		// button later calls GetComponent<BoxCollider>() on every one of these, so each named
		// object must be active when Start runs and must carry a BoxCollider.
		coinHUDIAPWindowGM = GameObject.Find("coinHUD");
		settingBtnGM = GameObject.Find("settingBtn");
		shopBtnGM = GameObject.Find("ShopBtn");
		prizeBtnGM = GameObject.Find("PrizeBtn");
		Button3DGM = GameObject.Find("3D Button");
		shakeGM = GameObject.Find("shakeBTN");
		wallGM = GameObject.Find("WallGM");
		exitButtonGM = GameObject.Find("ExitButtn");
	}

	public GameObject shopBtnGM;
	public GameObject settingBtnGM;
	public GameObject prizeBtnGM;
	public GameObject Button3DGM;
	public GameObject shakeGM;
	public GameObject wallGM;
	public GameObject exitButtonGM;

	public GameObject coinHUDIAPWindowGM;

	void OnGUI ()
	{
		// All rects below are in 768x1024 layout units. On a 1536x2048 screen both scale factors
		// are 2, so the background at x=45 lands at pixel 90 and is 1350 pixels wide.
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / 768.0f, Screen.height / 1024.0f, 1));

		GUI.DrawTexture(new Rect(45, 0, 675, 912), newSplPrizeBG);
		// The label only paints the close art. The 100x100 transparent button drawn over it is the
		// real click area, spanning 632–732 across and 53–153 down.
		GUI.Label(new Rect(652, 73, widthValueOfCloseButton, heigh_CloseBtn), "", closeBtnStyle);
		if(GUI.Button(new Rect(632, 53, 100, 100), "", GUIStyle.none))
		{
			// With the component disabled Unity stops calling OnGUI, so the panel is gone from the
			// next GUI pass.
			this.enabled = false;
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled = true;
			exitButtonGM.GetComponent<BoxCollider>().enabled = true;
			prizeBtnGM.GetComponent<BoxCollider>().enabled = true;
			settingBtnGM.GetComponent<BoxCollider>().enabled = true;
			shopBtnGM.GetComponent<BoxCollider>().enabled = true;
			Button3DGM.GetComponent<BoxCollider>().enabled = true;
			shakeGM.GetComponent<BoxCollider>().enabled = true;
			wallGM.GetComponent<BoxCollider>().enabled = true;
		}

		// The three rows are 313x77 and start at y 271, 366 and 462. Row one clears all three
		// flags. Row two sets the charm and robot-off flags and clears crown. Row three sets the
		// crown and robot-off flags and clears charm.
		if(GUI.Button(new Rect(227, 271, 313, 77), "", GUIStyle.none))
		{
			SPLPrizeUI.SPLPrizeRobotOffFlag = false;
			SPLPrizeUI.SPLprizeCharmFlag = false;
			SPLPrizeUI.SPLPrizeCrownFlag = false;
			this.enabled = false;
			// The flags are static, so the values just set remain visible to SPLPrizeUI after this
			// component is switched off.
			GetComponent<SPLPrizeUI> ().enabled = true;
		}

		if(GUI.Button(new Rect(227, 366, 313, 77), "", GUIStyle.none))
		{
			SPLPrizeUI.SPLprizeCharmFlag = true;
			SPLPrizeUI.SPLPrizeCrownFlag = false;
			SPLPrizeUI.SPLPrizeRobotOffFlag = true;
			this.enabled = false;
			GetComponent<SPLPrizeUI> ().enabled = true;
		}

		if(GUI.Button(new Rect(227, 462, 313, 77), "", GUIStyle.none))
		{
			SPLPrizeUI.SPLPrizeCrownFlag = true;
			SPLPrizeUI.SPLPrizeRobotOffFlag = true;
			SPLPrizeUI.SPLprizeCharmFlag = false;
			this.enabled = false;
			GetComponent<SPLPrizeUI> ().enabled = true;
		}

		GUI.Label(new Rect(86, 155, 116, 25), "", backBtnStyle);
		// The back click area is 154x68 and encloses the smaller label that paints the back art at
		// 160.
		if(GUI.Button(new Rect(82, 129, 154, 68), "", GUIStyle.none))
		{
			this.enabled = false;
			GetComponent<newPrizes> ().enabled = true;
		}
	}

	public int x;
	public int y;
	public int width;
	public int height;

	public GUIStyle robotBtnPressedStyle;
	public GUIStyle charmBtnPressedStyle;
	public GUIStyle CrownBtnPressedStyle;
	public GUIStyle backBtnStyle;
}
