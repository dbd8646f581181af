using System;
using UnityEngine;

class GC : MonoBehaviour
{
	public int frameFreq = 30;
    // Use this for initialization	
		
    void Start()
    {
		Debug.Log("Screen width"+Screen.height);
						    
    }
    // Update is called once per frame
    void Update()
    {
						// With frameFreq 30, collects every 30th frame; a zero frameFreq throws
						// DivideByZeroException.
						if (Time.frameCount % frameFreq == 0)
						System.GC.Collect();
						
    }
}
