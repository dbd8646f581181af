using UnityEngine;

/// <summary>
/// On the board's gate: each frame moves it up to its raised place while raised is true, and back
/// down to where it started while not.
/// </summary>
public class WallUpDown : MonoBehaviour {
	public static bool raised;
	
	Vector3 downPosition;
	
	void Start()
	{
		downPosition = transform.position;
	}
	
	void Update()
	{
		// Raised place: 1 unit above the start, reached at 2 units a second.
		Vector3 target = downPosition;
		if(raised)
			target.y += 1f;
		transform.position = Vector3.MoveTowards(transform.position, target, 2f * Time.deltaTime);
	}
}
