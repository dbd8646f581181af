/*
 * On a coin's first hit on the floor or pusher, plays a drop sound through the main camera's audio
 * unless sound is off; a coin whose name contains BIG asks the coin generator to shake once.
 */
using UnityEngine;

public class CoinScript : MonoBehaviour
{
	public GameObject cameraSound;	
	
	bool shaken = false;
	bool hasFallen = false;
	
	void Start()
	{
		this.rigidbody.isKinematic = false;
		cameraSound =GameObject.Find("Main Camera");
	}
	void OnCollisionEnter(Collision col)
	{
		// Any hit in the first two seconds after load marks the coin as fallen and shaken, so
		// coins present at start never play the sound or trigger a shake.
		if(Time.timeSinceLevelLoad<2) //starting
		{
			hasFallen = true;
			shaken = true;

			return;
		 }
		if(col.transform.name.Equals("floor") || col.transform.name.Equals("pusher"))
		{
			if(!hasFallen && gameObject.audio)
			{
				Debug.Log("play sound here");
				hasFallen = true;	
				
				 if(!NewsettingScript.soundOffStyleFlag)	
				{
					cameraSound.audio.clip=Resources.Load("Sounds/coin_drop1") as AudioClip;
				 	cameraSound.audio.volume=1;
					cameraSound.audio.Play();
				}				
			}			
		}	
		
		if(transform.name.Contains("BIG") && !shaken)
		{
			shaken = true;
			
			GameObject.FindGameObjectWithTag("coinGeneration").SendMessage("Shake");	
		 }
	}
}
