using UnityEngine;

//class that serves as the informational box containing the iTween and website links:
public class SampleInfo : MonoBehaviour {

	/// <summary>
	/// GUILayout places these controls one after another at the top left with no fixed rects.
	/// </summary>
	void OnGUI () {

		GUILayout.Label ("iTween can spin, shake, punch, move, handle audio, fade color and transparency \nand much more with each task needing only one line of code.");
		
		// Label and link button share one row until EndHorizontal.
		GUILayout.BeginHorizontal();
		
		GUILayout.Label ("iTween works with C#, JavaScript and Boo. For full documentation and examples visit:");
		
		// Button text and target are the same link, so a tap opens what is shown.
		if(GUILayout.Button("http://itween.pixelplacement.com")){
			Application.OpenURL ("http://itween.pixelplacement.com");
		}
		
		GUILayout.EndHorizontal();
	}
}
