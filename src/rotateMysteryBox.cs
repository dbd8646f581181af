using UnityEngine;

/// <summary>
/// Spins the object around its Y axis from 2.5 to 5.5 seconds after it starts.
/// </summary>
public class rotateMysteryBox : MonoBehaviour {

	/// <summary>
	/// Public, so rotation can also be switched from the inspector or other scripts.
	/// </summary>
	public bool flag;
	// Use this for initialization
	void Start () {
		Invoke("makeTrue",2.5f);
		Invoke("makefalse",5.5f);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(flag) {
			// One degree per frame, so the spin speed depends on the frame rate.
			transform.Rotate(0 , 1, 0);
		}
	}
	void makeTrue(){
		flag=true;
	}
	void makefalse(){
		flag=false;
	}
}
