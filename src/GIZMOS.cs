using UnityEngine;

public class GIZMOS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	 void OnDrawGizmos() {
        // Drawn in the Scene view, axis-aligned and sized by local scale only.
        Gizmos.DrawCube(this.transform.position,this.transform.localScale);
    }
}
