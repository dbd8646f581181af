/*
 * Draws a store background that fills a 1024 by 768 landscape virtual canvas, scaled to the real
 * screen, with the store skin applied.
 */
using UnityEngine;

public class MyStore : MonoBehaviour {
		
		public GUISkin storeSkin;
		
		public Texture2D bg;
		// Use this for initialization
		void Start () {
		
		}
		
		void  OnGUI () {
		  					GUI.skin = storeSkin;
							 GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(
							(Screen.width/1024.0f), (Screen.height/768.0f), 1.0f));
						  
							   
							  
							   GUI.DrawTexture(new Rect(0,0,1024,768),bg);
		}
}
