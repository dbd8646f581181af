using UnityEngine;

public class FPS : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Application.targetFrameRate=30;
		// One physics step per rendered frame at the 30 fps target.
		Time.fixedDeltaTime=0.033333333f;
	}
	
}
