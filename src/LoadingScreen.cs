/*
 * Draws a full-screen background in a 1136x768 virtual layout with a Start button; pressing it
 * shows a loading label and loads the next scene in build order one second later.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {
	public Texture2D bgImg;
	public int x,y,height,width;
	public GUIStyle lblStyle,startStyle;
	public bool temp,t;
	
	void OnGUI()
	{
		//Scaling following GUI for resolution change.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3((Screen.width/1136f) , (Screen.height/768f),  1)); 
		
		GUI.DrawTexture(new Rect(0f,0f,1136,768),bgImg);
		if(temp)
		GUI.Label(new Rect(529,606,100,50), "Loading......" ,lblStyle);
		if(!t && GUI.Button(new Rect(414,483,438,100), "Start",startStyle))	
		{	
			temp=true;
			Invoke("loadLvel",1f);			
			// t hides the button after the first press, so the load is scheduled only once.
			t=true;
		}
	}
	void loadLvel()
	{
		Application.LoadLevel(Application.loadedLevel+1);			
	}
}
