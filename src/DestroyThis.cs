using UnityEngine;

public class DestroyThis : MonoBehaviour {
	public float timer;
	// Use this for initialization
	void Start () 
	{
		// Scheduled once at Start; changing timer afterwards has no effect.
		Destroy(this.gameObject,timer);
	}	
}
