using UnityEngine;

/// <summary>
/// Countdown label with a restart button; it is redrawn in every OnGUI call.
/// </summary>
public class Timmer : MonoBehaviour
{
	public int countDownSeconds = 60;            // Start value

	private float startTime;            // Time when start
	private float restSeconds;          // restSeconds with decimals
	private int roundedRestSeconds;     // restSeconds rounded up
	private int displaySeconds;
	private int displayMinutes;
	public string text;

	void Start()
	{
		// Overrides any Inspector value, so the countdown always starts at 60.
		countDownSeconds = 60;            // Start value
		startTime = Time.time;
	}

	void OnGUI()
	{
		// Calculate the rest time
		float timeSinceStart = Time.time - startTime;
		// Stops at zero once time runs out.
		restSeconds = Mathf.Max (0, countDownSeconds - timeSinceStart);

		// Round restseconds up
		// We need it also as int
		roundedRestSeconds = Mathf.CeilToInt ( restSeconds );

		// Calculate rest minutes and seconds from restSeconds
		displaySeconds = roundedRestSeconds % 60;
		// Integer split: 125 seconds shows as 02:05.
		displayMinutes = roundedRestSeconds / 60;

		// format to display it as usual like 02:25
		text = string.Format("{0:00}:{1:00}", displayMinutes, displaySeconds);
		GUI.Label( new Rect( 0, 25, 100, 30), text);

		// Restart the level
		if ( GUI.Button( new Rect( 100, 100, 100, 50), "Restert") )
		{
			// Reloading the scene runs Start again, resetting startTime.
			Application.LoadLevel (Application.loadedLevel);
		}
	}
}
