using UnityEngine;

/// <summary>
/// Attached to objects that receive collision callbacks; currently responds to none.
/// </summary>
public class isTriggerON : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		
	}
	
	void OnCollisionEnter (Collision c) {
		
	}
}
