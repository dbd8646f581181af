/*
 * Draws the bg texture each frame in a ScaleRect-scaled 163-by-163 rectangle at the origin.
 */
using UnityEngine;

public class GeneralGUICheck : MonoBehaviour {
	
	public int x,y;
	public Texture2D bg;
	
	void OnGUI()
	{		
		GUI.DrawTexture(ScaleRect.scaledRect(0f,0f, 163, 163),bg);
	}
}
