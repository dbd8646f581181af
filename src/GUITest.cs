/*
 * Draws one styled button each frame, sized in hundredths of the screen, and on start copies the
 * screen size into ScaleRect's custom dimensions.
 */
using UnityEngine;
 public class GUITest : MonoBehaviour {
	private float sw;
	private float sh;
	private float width, height;
	
	public GUIStyle btnStyle;
	public int x,y,height1,width1;	
	void Start()
	{
		width = Screen.width;
        height = Screen.height;
        sw = width / 100;
        sh = height / 100;
		ScaleRect.customHeight=Screen.height;
		ScaleRect.customWidth=Screen.width;
	}
	void OnGUI()
	{
		GUI.Button(new Rect(sh*57, sw*width1, sh*10, sw*10),"",btnStyle);
	}
}
