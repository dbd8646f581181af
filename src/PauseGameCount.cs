/*
 * Credits coins for time spent away and shows the welcome-back panel. Update turns a finished
 * pause, signalled by pauseGame.pauseState reaching 2, into coins added to
 * CoinGeneration.coinsLeft. OnGUI draws the panel while OffLineCoinFlag is false and picks its
 * image by whether coinsLeft exceeds 42. In the second case it also derives an offline reward from
 * PrizeScript.difference. Its continue button adds that reward, restores the time scale and
 * re-enables the scene buttons' colliders.
 */
using UnityEngine;
public class PauseGameCount : MonoBehaviour {
	public static int PauseTime;
	public Texture2D welComeWindow;
	public Texture2D CoinCollectedWindow;
	
	public int x;
	public int y;
	public int width;
	public int height;
	
	public GUIStyle pauseCounterStyle;
	
	float Hour_Exit;
	float Min_Exit;
	int ExitCoins;
	
	/// <summary>
	/// Static, so every instance shares it; Start resets it to false, which keeps the panel up
	/// until the continue button sets it true.
	/// </summary>
	public static bool OffLineCoinFlag;
	
	
	 public GameObject exitButtonGM;
	public GameObject settingBtnGM;
	public GameObject shopBtnGM;
	public GameObject prizeBtnGM;
	public GameObject wallGM;
	public GameObject Object3DGM;
	public GameObject ShakeGM;
	
	// Use this for initialization
	void Start () {
		
		// GameObject.Find matches active objects by exact name and gives null when none matches;
		// OnGUI needs these references to turn each button's BoxCollider back on.
		exitButtonGM = GameObject.Find("ExitButtn");
		settingBtnGM = GameObject.Find("settingBtn");
		shopBtnGM = GameObject.Find("ShopBtn");
		prizeBtnGM = GameObject.Find("PrizeBtn");
		wallGM = GameObject.Find("WallGM");
		ShakeGM = GameObject.Find("shakeBTN");
		Object3DGM = GameObject.Find("3D Button");
	
		welComeWindow = (Texture2D)Resources.Load ("GUI-HUD/Shop/WelcomeBackDummy_bg2");
		CoinCollectedWindow = (Texture2D)Resources.Load ("GUI-HUD/Shop/WelcomeBack_bg11");
		OffLineCoinFlag = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(pauseGame.pauseState == 2)
		{
			// Whole minutes of the interval, so a 1 h 5 min pause credits 65 coins.
			PauseTime = (int)pauseGame.IntervalTime.TotalMinutes ;
			CoinGeneration.coinsLeft += PauseTime;
			// Moving pauseState to 3 makes this credit run once per pause instead of every frame.
			pauseGame.pauseState = 3;
		}
	}
	
	void OnGUI()
	{
		// Scales a 768 by 1024 reference layout to the screen, so on a 1536 by 2048 screen every
		// Rect below is drawn at twice its size.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(Screen.width/768f, Screen.height/1024f, 1));
		
		if(pauseGame.welcomeBackFlag == true)
		{
			if(CoinGeneration.coinsLeft > 42)
			{
				
				GUI.DrawTexture(new Rect (45,0,676,912),welComeWindow);
			}
			else 
			{
				
				GUI.DrawTexture(new Rect (45,0,676,912),CoinCollectedWindow);
				GUI.Label(new Rect (381,323,width,height),""+PauseTime,pauseCounterStyle);
			}
		}
		
		// While the flag is false this block runs on every OnGUI pass, so the panel and its button
		// stay on screen until pressed.
		if( OffLineCoinFlag == false)
		{
			if(CoinGeneration.coinsLeft > 42)
			{
				
				
				GUI.DrawTexture(new Rect (45,0,676,912),welComeWindow);
				
				
				if (GUI.Button (new Rect (206,712,355,86), "", GUIStyle.none))
				{
					// Restores normal time flow and turns the scene buttons' colliders back on so
					// they take clicks again.
					Time.timeScale = 1;
					exitButtonGM.GetComponent<BoxCollider>().enabled = true;
					prizeBtnGM.GetComponent<BoxCollider>().enabled = true;
					settingBtnGM.GetComponent<BoxCollider>().enabled = true;
					shopBtnGM.GetComponent<BoxCollider>().enabled = true;
					ShakeGM.GetComponent<BoxCollider>().enabled = true;
					wallGM.GetComponent<BoxCollider>().enabled = true;
					Object3DGM.GetComponent<BoxCollider>().enabled = true;
					OffLineCoinFlag = true;
				}
			}
			
			
			
			else 
			{
				if (GUI.Button (new Rect (206,712,355,86), "", GUIStyle.none))
				{
					Debug.Log ("welcome back in exit continue");
					Time.timeScale = 1;
					exitButtonGM.GetComponent<BoxCollider>().enabled = true;
					prizeBtnGM.GetComponent<BoxCollider>().enabled = true;
					settingBtnGM.GetComponent<BoxCollider>().enabled = true;
					shopBtnGM.GetComponent<BoxCollider>().enabled = true;
					ShakeGM.GetComponent<BoxCollider>().enabled = true;
					wallGM.GetComponent<BoxCollider>().enabled = true;
					Object3DGM.GetComponent<BoxCollider>().enabled = true;
					
					// ExitCoins holds the value computed on the previous OnGUI pass; difference
					// does not change after PrizeScript.Start, so it matches the number shown.
					CoinGeneration.coinsLeft += ExitCoins;
					OffLineCoinFlag = true;
				}
				Debug.Log ("difference"+PrizeScript.difference);
				Hour_Exit = (int)PrizeScript.difference.TotalHours;
				Min_Exit = PrizeScript.difference.Minutes;
				// Adds whole hours, days included, as minutes, so 1 day 2 h 30 min counts as 1590
				// minutes.
				Min_Exit = Min_Exit + (Hour_Exit*60);
				
				
				
				// The cast applies to Min_Exit before the integer division, so 1590 minutes gives
				// 176 coins, and a zero span, as when no quit time was read, gives 0.
				ExitCoins = (int)Min_Exit/9;
				GUI.DrawTexture(new Rect (45,0,676,912),CoinCollectedWindow);
				GUI.Label(new Rect (381,323,width,height),""+ExitCoins,pauseCounterStyle);
				
				
				
				
			}
		}
	}
	
}
