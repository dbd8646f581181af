/*
 * Every frame, sets isConnectedToInternet true only for local-area-network reachability; carrier
 * data or no network gives false. Logs the result each frame.
 */
using UnityEngine;

public class testNetworkConnection : MonoBehaviour
{
	public bool isConnectedToInternet;
	private bool thereIsConnection;

	void Start () {
		isConnectedToInternet = false;
	}

	void Update ()
	{
		// check if connection through wifi
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
		{
			isConnectedToInternet = true;
		}
		else
		{
			isConnectedToInternet = false;
		}
		Debug.Log("connection" + isConnectedToInternet);
	}
}
