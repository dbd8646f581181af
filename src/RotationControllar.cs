/*
 * Reads the first touch and adds each scaled drag delta to inputX and inputY. When the touch ends,
 * a mostly horizontal last delta moves the static SwipeCounter up for right or down for left, kept
 * within 0 to 2, and then the delta is cleared.
 */
using UnityEngine;

public class RotationControllar : MonoBehaviour
{
	public float swipeSpeed = .05f;

	private float inputX;
	public float inputY;
	Vector3 touchDeltaPosition;

	public bool flag;

	/// <summary>
	/// Shared by all instances; each instance's Awake resets it to 0.
	/// </summary>
	public static int SwipeCounter;
	
	void Awake ()
	{
		SwipeCounter = 0;
		resetValue ();
	}

	void Update () {
		if (Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				// Get movement of the finger since last fraMe
				touchDeltaPosition = Input.GetTouch(0).deltaPosition;
				inputX += touchDeltaPosition.x * swipeSpeed;
				inputY += touchDeltaPosition.y * swipeSpeed;
			}
		}
		
		if (Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				
				// Uses only the last Moved frame's delta. For example (12,-3) counts as a right
				// swipe, taking the counter from 1 to 2, and at 2 it stays.
				if(Mathf.Abs(touchDeltaPosition.x) > Mathf.Abs(touchDeltaPosition.y)){
					if(touchDeltaPosition.x > 0)
					{
						
						if(SwipeCounter < 2)
						{
							SwipeCounter++;
							Debug.Log("Swipe Right code here");
						}
						
						
					}
					if(touchDeltaPosition.x < 0)
					{
						
						if(SwipeCounter > 0)
						{
							SwipeCounter--;
							Debug.Log("Swipe Left code here");
						}
					}
				}
				resetValue ();
			}
		}
	}

	void resetValue	()
	{
	touchDeltaPosition = new Vector3 (0, 0, 0);
	}
	

}
