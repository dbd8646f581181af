using UnityEngine;

public class DestroyThisImmedite : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Private, so reachable only by name, such as through SendMessage or Invoke.
	/// </summary>
	void DestroyThis()
	{
		Destroy(this.gameObject);
	}
}
