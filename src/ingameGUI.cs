/*
 * At start, looks up four scene objects by name, sets width to 85, logs the screen width, and
 * moves the two wall objects to fixed x positions.
 */
using UnityEngine;

public class ingameGUI : MonoBehaviour 
{
	public int x, y, width, height;
	public GUIStyle settingBtnStyle, ExitBtnStyle;
	public GameObject leftGM, RightGM, shakeGM, wallGM, levelHUDGM, exitGM;
	// Use this for initialization
	void Start () 
	{
		// GameObject.Find returns null if no active object has that name, so these fields stay
		// null when the scene lacks them.
		shakeGM = GameObject.Find ("shakeBTN");
		wallGM = GameObject.Find ("WallGM");
		levelHUDGM = GameObject.Find ("LevelHUD");
		exitGM = GameObject.Find ("ExitButtn");

		width = 85;
		Debug.Log("my width" + Screen.width);

		// Both switch branches apply the same wall positions.
		int screenHeight = Screen.height;

		// leftGM and RightGM are not looked up here, so they must be assigned in the Inspector
		// before Start runs.
		switch (screenHeight)
		{
		case 1280:
			// Only x changes, because y and z are read back from the current transform.
			leftGM.transform.position = new Vector3 (1.67f, leftGM.transform.position.y, leftGM.transform.position.z);
			RightGM.transform.position = new Vector3 (-1.9f, RightGM.transform.position.y, RightGM.transform.position.z);
			break;
		default:
			leftGM.transform.position = new Vector3 (1.67f, leftGM.transform.position.y, leftGM.transform.position.z);
			RightGM.transform.position = new Vector3 (-1.9f, RightGM.transform.position.y, RightGM.transform.position.z);
			break;
		}
	
	}


}
