/*
 * Spends one stored wall move per click, sending "Gates" to the coin-generation object and showing
 * collisionCheck.wallMoveCounter. tt locks out further clicks for 8.6 seconds until makefalse
 * clears it.
 */
using UnityEngine;

public class wall : MonoBehaviour
{
	public GameObject wallCounterObject;
	public GameObject coinGenerationOBject;

	void Start () {
		wallCounterObject.GetComponent<TextMesh>().text = PlayerPrefs.GetInt("wallCounter").ToString();
	}

	void Update()
	{
		wallCounterObject.GetComponent<TextMesh>().text = collisionCheck.wallMoveCounter.ToString();
	}

	public bool tt;

	void OnMouseDown ()
	{
		if(collisionCheck.wallMoveCounter > 0 && tt == false)
		{
			collisionCheck.wallMoveCounter --;
			wallCounterObject.GetComponent<TextMesh>().text = collisionCheck.wallMoveCounter.ToString();
			coinGenerationOBject.SendMessage("Gates", SendMessageOptions.DontRequireReceiver);
			Invoke("makefalse", 8.6f);
			tt = true;
		}
	}

	void makefalse()
	{
		tt = false;
	}
}
