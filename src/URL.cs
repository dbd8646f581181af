/*
 * Fetches a text value from a fixed address when the "Send " button is pressed and stores it in
 * UniqueNumber. The label shows that value, and the "Share " button appends it to shareURL and
 * opens the result.
 */
using UnityEngine;
using System.Collections;

public class URL : MonoBehaviour {
	
	public string url="http://dev.studio.example/dev/chinese_new_year/price_code";
	public string shareURL ="http://dev.studio.example/dev/chinese_new_year/?id=";
	public string UniqueNumber;
	public WWW www;
	public WWW shareWWW;
	// Use this for initialization
	void Start () {
		// Start overwrites any url value set in the Inspector.
		url="http://dev.studio.example/dev/chinese_new_year/price_code";
	}
	
	void OnGUI() {
		if(GUI.Button(new Rect(100,100,100,40),"Send "))
			
		{
			www = new WWW(url);
	        StartCoroutine(WaitForRequest(www));
		}
		
		if(GUI.Button(new Rect(200,100,100,40),"Share "))
			
		{
			Application.OpenURL(shareURL+UniqueNumber);
		}
		
		
		GUI.Label(new Rect(0,0, 400, 40), string.Empty+UniqueNumber);
	}

    IEnumerator WaitForRequest(WWW www)
    {   
		Debug.Log(www.progress);
        // Yielding the WWW suspends the coroutine until the download finishes; a null error then
        // means the body text became UniqueNumber.
        yield return www;

        if (www.error==null)
        {
            Debug.Log("WWW Ok!: " + www);
			
			UniqueNumber=www.text;
			Debug.Log("Unique Number"+UniqueNumber);
        }
        else
        {
            Debug.Log("WWW Error: "+ www.error);
        }    
    }
	
	
	IEnumerator WaitForRequest_Share(WWW www)
	{   
		Debug.Log(www.progress);
		yield return www;
		
		if (www.error==null)
		{
			Debug.Log("WWW Ok!: " + www);
			
			UniqueNumber=www.text;
			Debug.Log("Unique Number"+UniqueNumber);
		}
		else
		{
			Debug.Log("WWW Error: "+ www.error);
		}    
	}
}
