/*
 * Shows two text fields of at most 15 characters each and strips everything but letters from the
 * first and everything but digits from the second.
 */
using System;
using UnityEngine;
using System.Text.RegularExpressions;
public class PathCreator : MonoBehaviour {
	
	public string name;
	
	public string number;
	
	
	void OnGUI(){
		
		
		name=GUI.TextField(new Rect (20,20,100,40),name,15);
		 
		Regex regexText = new Regex("[^a-zA-Z]");
		// This runs on every OnGUI call, so a rejected character disappears before the field is
		// drawn again.
		name=regexText.Replace(name, string.Empty);
	
		
		
		
		number=GUI.TextField(new Rect (100,20,100,40),number,15);
		Regex regexText2=new Regex("[^0-9]");
		number=regexText2.Replace(number,string.Empty );
	}
}
