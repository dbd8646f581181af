/*
 * Draws a settings panel with immediate-mode GUI, using textures loaded from Resources at start,
 * and toggles two static sound and notification flags on NewsettingScript. Each OnGUI pass lays
 * out in a 768 by 1024 reference space scaled to the real screen. The close button disables this
 * component, which stops OnGUI drawing the panel until it is enabled again.
 */
using UnityEngine;

public class mainMenuSetting : MonoBehaviour {


	public Texture2D settingBG;
	public int x, y, height, width;
	
	public GUIStyle closeBtnStyle, offBtnStyle, onBtnStyle;
	
	public bool showNotificationWindowFlag;
	public GameObject shareGM, PlayGM, SettingGM;

	
	// Use this for initialization
	void Start () 
	{
		// Resources.Load gives null for a missing path, and the as cast gives null for a
		// non-texture asset.
		settingBG = Resources.Load("GUI-HUD/Shop/settingsDummy_bg") as Texture2D;
		
		closeBtnStyle.normal.background = Resources.Load("GUI-HUD/HUD/close_btn_01") as Texture2D;
		closeBtnStyle.active.background = Resources.Load("GUI-HUD/HUD/close_btn_01") as Texture2D;
		
		offBtnStyle.normal.background = Resources.Load("GUI-HUD/Shop/switchOFF_btn") as Texture2D;
		offBtnStyle.active.background = Resources.Load("GUI-HUD/Shop/switchOFF_btn") as Texture2D;
		
		onBtnStyle.normal.background = Resources.Load("GUI-HUD/Shop/switchON_btn") as Texture2D;
		onBtnStyle.active.background = Resources.Load("GUI-HUD/Shop/switchON_btn") as Texture2D;
		
		
		
		shareGM = GameObject.Find ("Share");
		PlayGM = GameObject.Find ("Play");
		SettingGM = GameObject.Find ("Setting");
		
	}
	
	void OnGUI ()
	{
		// On a 1536 by 2048 screen both scale factors are 2, so the 668-wide background covers
		// 1336 pixels; other aspect ratios stretch unevenly.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / 768f, Screen.height / 1024f, 1));
		GUI.DrawTexture (new Rect (56, 167, 668, 661), settingBG);

		if (GUI.Button(new Rect (665, 284, 70, 70), string.Empty, closeBtnStyle))
		{
			this.enabled =false;
		}
		
		// While sound is on, the button has no visible style; while off, it shows the off texture,
		// and a click flips the flag for the next pass.
		if (NewsettingScript.soundOffStyleFlag == false)
		{
			if (GUI.Button (new Rect (489, 479, 155, 90), string.Empty, GUIStyle.none))
			{
				
				Debug.Log ("off button ");
				NewsettingScript.soundOffStyleFlag = true;
			}
		}
		else
		{
			if (GUI.Button (new Rect (489, 479, 155, 90), string.Empty, offBtnStyle))
			{
				Debug.Log ("on button ");
				NewsettingScript.soundOffStyleFlag = false;
			}
		}
		
		
		// Here the on texture shows while the flag is false, and an invisible but clickable button
		// shows while it is true.
		if (NewsettingScript.notificationOffStyleFlag == false)
		{
			if (GUI.Button (new Rect (489, 622, 155, 90), string.Empty, onBtnStyle))
			{
				
				Debug.Log ("off button ");
				NewsettingScript.notificationOffStyleFlag = true;
			}
		}
		else
		{
			if (GUI.Button (new Rect (489, 622, 155, 90), string.Empty,GUIStyle.none ))
			{
				Debug.Log ("on button ");
				NewsettingScript.notificationOffStyleFlag = false;
			}
		}
		
	
	}
}
