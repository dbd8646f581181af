/*
 * Holds a coin's position, angles and name, and parses a "(x, y, z)" string into a Vector3; fewer
 * than three comma-separated parts throws.
 */
using UnityEngine;
using System;




public class CoinInfo {
    public Vector3 pos;
    public Vector3 angles;
    public string name;
	
    public static Vector3 Vector3FromString(string Vector3string) {
        string[] sArray = Vector3string.Split(',');
        sArray[0] = sArray[0].Substring(1);
        sArray[2] = sArray[2].Substring(0,sArray[2].Length-1); //For removing )
        //store as a Vector3
        return new Vector3(float.Parse(sArray[0]),float.Parse(sArray[1]),float.Parse(sArray[2]));
    }
}
