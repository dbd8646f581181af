/*
 * Draws a 100-by-100 scroll view at (10,300) over a 220-by-200 content area holding four corner
 * buttons, keeping the scroll offset in scrollPosition between frames.
 */
using UnityEngine;

public class ADs2 : MonoBehaviour {
	public Vector2 scrollPosition =Vector2.zero ;
	void OnGUI()
	{
    scrollPosition = GUI.BeginScrollView(new Rect(10,300,100,100), scrollPosition,new Rect(0,0,220,200));
    GUI.Button(new Rect(0,0,100,20), "Top-left");
    GUI.Button(new Rect(120,0,100,20), "Top-right");
    GUI.Button(new Rect(0,180,100,20), "Bottom-left");
    GUI.Button(new Rect(120,180,100,20), "Bottom-right");
    GUI.EndScrollView();
	}
}
