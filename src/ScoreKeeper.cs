/*
 * Shows collisionCheck.HUDScore as a percentage on the TextMesh every frame, and on first run
 * stores a target_score of 5 in PlayerPrefs before loading it into targetScore.
 */
using UnityEngine;
[RequireComponent (typeof (TextMesh))]
public class ScoreKeeper : MonoBehaviour {
	public static int score = 0;
	TextMesh txtMesh;
	public static int targetScore;

	
	// Use this for initialization
	void Start () {
	
		txtMesh = transform.GetComponent(typeof(TextMesh)) as TextMesh;
	
		if (!PlayerPrefs.HasKey ("target_score")) {
			PlayerPrefs.SetInt ("target_score",5);
		}
		targetScore = PlayerPrefs.GetInt ("target_score");

	}
	
	// Update is called once per frame
	void Update () {
	
		txtMesh.text = "    " + collisionCheck.HUDScore + "%";
		
	}
}
