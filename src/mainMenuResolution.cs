/*
 * Places six main menu objects at fixed world positions and scales once at start, so the layout
 * does not depend on where they were left in the scene.
 */
using UnityEngine;

public class mainMenuResolution : MonoBehaviour 
{
	public GameObject bgGM, coinBoxNameGM, playButtonGM, settingButtonGM, WelcomeLabelGM, shareButtonGM;
	// Use this for initialization
	void Start () 
	{
		// Every reference must be assigned in the Inspector, or Start throws at the first
		// unassigned one and later objects keep their scene placement.
		bgGM.transform.position = new Vector3 (0.511f, 1.37f, 0.351f);
		// A z scale near zero keeps each flat object thin along the depth axis.
		bgGM.transform.localScale = new Vector3 (8.23f, 15.05f, 0.001f);

		coinBoxNameGM.transform.position = new Vector3 (0.43f, 3.33f, -0.238f);
		coinBoxNameGM.transform.localScale = new Vector3 (6.0f, 2.85f, 0.001f);

		playButtonGM.transform.position = new Vector3 (0.404f, -0.34272f, -0.165f);
		playButtonGM.transform.localScale = new Vector3 (2.869f, 2.869f, 0.001f);

		settingButtonGM.transform.position = new Vector3 (2.498f, -2.66f, -0.635f);
		settingButtonGM.transform.localScale = new Vector3 (1.8649f, 1.8649f, -0.001f);

		shareButtonGM.transform.position = new Vector3 (-1.548f, -2.63f, -0.4f);
		shareButtonGM.transform.localScale = new Vector3 (1.62f, 1.62f,  0.001f);

		WelcomeLabelGM.transform.position = new Vector3 (0.511f, 5.8f, -0.81f);
		WelcomeLabelGM.transform.localScale = new Vector3 (4.4f, 0.56f, 0.001f);
	
	}
}
