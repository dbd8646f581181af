/*
 * Destroys whatever object hits this one, whether through a solid collision or a trigger overlap.
 */
using UnityEngine;

public class DestroyEverting : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	void  OnCollisionEnter(Collision collision){
			Destroy(collision.gameObject);
	}
	void  OnTriggerEnter(Collider other){
			Destroy(other.gameObject);
	}
}
