/*
 * Makes a short-lived object that destroys coins and one named mesh when it collides with them,
 * then removes itself after five seconds, spawning the effect prefab each time.
 */
using UnityEngine;

public class DynamiteDest : MonoBehaviour {

	public GameObject effect;
	
	// Use this for initialization
	void Start () {
			// Invoke finds the method by its name string, so renaming DestroyThisObject would stop
			// the timed self-destruct.
			Invoke("DestroyThisObject",5f);
	}
	
	void  OnCollisionEnter( Collision col  ){
			if(col.collider.tag == "coin")
			{
				// The effect appears where the hit object was but takes this object's rotation.
				Instantiate(effect,col.collider.transform.position,transform.rotation);
				Destroy(col.collider.gameObject);
			}
			
			if(col.collider.name == "BLUETeddy_geo"){
				Instantiate(effect,col.collider.transform.position,transform.rotation);
				Destroy(col.collider.gameObject);
			}
		}
		
	void DestroyThisObject(){
			Instantiate(effect,transform.position,transform.rotation);
			Destroy(gameObject);
	}
}
