/*
 * Spends one stored shake per click on this object, vibrates the device, sends "Shake" to the
 * coin-generation object and updates the on-screen count from collisionCheck.shakeCounter.
 */
using UnityEngine;

public class shake : MonoBehaviour
{
	public GameObject shakeCounterObject;
	public GameObject coinGenerationOBject;

	void Start () {
		shakeCounterObject.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("shakeCounter").ToString();
	}

	public bool tt;

	void OnMouseDown ()
	{
		if(collisionCheck.shakeCounter > 0 && tt == false)
		{
			iPhoneUtils.Vibrate ();
			collisionCheck.shakeCounter --;
			shakeCounterObject.GetComponent<TextMesh>().text = collisionCheck.shakeCounter.ToString();
			coinGenerationOBject.SendMessage("Shake", SendMessageOptions.DontRequireReceiver);
			// tt blocks further spends until makefalse clears it one second later.
			Invoke("makefalse", 1);
			tt = true;
		}
	}

	void Update()
	{
		shakeCounterObject.GetComponent<TextMesh>().text = collisionCheck.shakeCounter.ToString();
	}

	void makefalse()
	{
		tt = false;
	}
}
