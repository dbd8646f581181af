/*
 * Keeps this object and its AudioSource across scene loads, with the AudioSource enabled only
 * while the shared music-off flag is false.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {
	 void  Awake (){
		
		
		gameObject.GetComponent<AudioSource>().enabled=!NewsettingScript.musicOffStyleFlag;
	 DontDestroyOnLoad (transform.gameObject);
	}
	
	void  Update (){
		// The flag is checked every frame, so a toggle in either settings screen takes effect on
		// the next frame.
		gameObject.GetComponent<AudioSource>().enabled=!NewsettingScript.musicOffStyleFlag;
	}
}
