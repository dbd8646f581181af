/*
 * Holds a reference to a pusher object. Its mouse-down handler has no body.
 */
using UnityEngine;

public class MouseDown : MonoBehaviour {
	
	public GameObject pusher;
	
		void  OnMouseDown (){
							
				
		}
}
