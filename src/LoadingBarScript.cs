/*
 * Animates a loading indicator by swapping its material texture once a second through four frames
 * loaded from Resources.
 */
using UnityEngine;

public class LoadingBarScript : MonoBehaviour {
	
	public Texture2D[] textures;
	 
	
	// Use this for initialization
	void Start () {
			textures = new Texture2D[4];
	 
			for(int i = 0; i < 4;i++)
			 {
					// Loads loading1 to loading4 into slots 0 to 3; a missing asset leaves that
					// slot null.
					textures[i] = Resources.Load("GUI-HUD/LoadingScreen/loading"+(i+1))as Texture2D;
				}
		
	 
			// The chain of Invokes shows slots 1, 2, 3 and then 0, and repeats. One full cycle
			// takes four seconds.
			Invoke("chnagePictures1",1f);
	}
	 
	void chnagePictures1()
			{
				
				transform.renderer.material.mainTexture = textures[1];
	 
				Invoke("chnagePictures2",1f);
			}
			
			void chnagePictures2()
			{
				
				transform.renderer.material.mainTexture = textures[2];
	 
				Invoke("chnagePictures3",1f);
			}
			
			void chnagePictures3()
			{
				transform.renderer.material.mainTexture = textures[3];
				Invoke("chnagePictures4",1f);
			}
			
			void chnagePictures4()
			{
				transform.renderer.material.mainTexture = textures[0];
				Invoke("chnagePictures1",1f);
			}
			
	
}
