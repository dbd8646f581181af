/*
 * Callback targets: one parses a string into the AudioSource volume and plays it, another tints
 * the material yellow.
 */
using UnityEngine;

public class CallbackExample : MonoBehaviour {
	
	void PlaySound (string volume){
		Debug.Log ("called back");
		//play sound:
		GetComponent<AudioSource>().volume = float.Parse(volume);
		GetComponent<AudioSource>().Play();
	}
	
	void ChangeToYellow (){
		renderer.material.color = Color.yellow;
	}
}
