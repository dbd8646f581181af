using UnityEngine;

/// <summary>
/// Holds a camera reference set in the inspector.
/// </summary>
public class UniversalScript : MonoBehaviour {
	public Camera cam;

	// Use this for initialization
	void Start () {
	
	}

}
