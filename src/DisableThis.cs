/*
 * Deactivates its object timer seconds after each enable, and every frame switches its audio
 * source on or off to follow the global sound-off flag.
 */
using UnityEngine;
using System.Collections;

public class DisableThis : MonoBehaviour {
	public float timer;
	void OnEnable() 
	{
		StartCoroutine(WaitAndPrint(timer));
	}
	
	IEnumerator WaitAndPrint(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		this.gameObject.SetActive(false);
	}
	void Update()
	{
		this.gameObject.GetComponent<AudioSource>().enabled=!NewsettingScript.soundOffStyleFlag;
	}
}
