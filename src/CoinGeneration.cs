/*
 * Runs a coin-drop game: each call to GenerateCoin spends one coin from the shared static
 * coinsLeft and drops a gold or silver coin under the touch or mouse point, and every tenth drop
 * is swapped for a prize, shake or gate coin. Awake loads prefabs and textures, writes PlayerPrefs
 * defaults on a first run and credits one coin for each minute since the saved "lastActive" time.
 * After that, Update counts down once per second and adds a coin each time the wait reaches zero.
 * The wait length comes from the smallest teddy count and the wall timer from the smallest cat
 * count, both read from PlayerPrefs keys that savePrizesValue writes. A quick-drop counter,
 * lowered every five seconds, drives four star icons and locks the drop button after fast drops,
 * while OnGUI shows an out-of-coins panel that switches off the scene's button colliders until the
 * panel closes; the remaining methods spawn charms, crowns, robot parts, big coins and mystery
 * boxes at fixed points.
 */
using System;
using UnityEngine;
using System.Collections;

public class CoinGeneration : MonoBehaviour
{
	/// <summary>
	/// Indexed by types_of_coins, so the inspector must fill at least six entries in the enum's
	/// order: gold, silver, bigCoin, gateCoin, shakeCoin, prizeCoin.
	/// </summary>
	public GameObject[] Coins;
	/// <summary>
	/// These prize arrays are filled at indexes 0 to 3 in LoadAsset without being allocated there,
	/// so each needs at least four slots set in the inspector before Awake runs.
	/// </summary>
	public GameObject[] Teddy;
	public GameObject[] catToy;
	public GameObject[] Dice;
	public GameObject[] Ring;
	public GameObject[] Sweet;
	public GameObject mysteryBox;
	
	/// <summary>
	/// Count of recent drops, from 0 to 5. GenerateCoin raises it, StarOnFunction and
	/// DisableGeneration lower it, and Update maps 0 to 4 onto the star icons.
	/// </summary>
	int quickDropCount;
	/// <summary>
	/// Hint object destroyed on the first drop; once destroyed it tests false, so that branch in
	/// GenerateCoin runs only once.
	/// </summary>
	public GameObject tapHere;
	
	/// <summary>
	/// Each member's numeric value is used as an index into Coins, so reordering the members
	/// changes which prefab spawns.
	/// </summary>
	enum types_of_coins
	{
		gold,
		silver,
		bigCoin,
		gateCoin,
		shakeCoin,
		prizeCoin
	}
	
	[SerializeField]
	private types_of_coins chosenCoin;
	
	public TextMesh coins_left;
	public TextMesh coins_waitingTime;
	
	private UIButton3D coin_Button;
	public GameObject refr;
	
	private Vector3 generationPoint;
	
	public int x;
	public int y;
	public int width;
	public int height;
	
	/// <summary>
	/// Awake overwrites this with the saved "coinRegenLimit", which is 100 on a first run.
	/// </summary>
	public static int coinRegenLimit = 50;
	/// <summary>
	/// Seconds between timed refills; Awake and Update shorten it from the teddy counts, and a
	/// smallest count of 0 or above 5 leaves the current value in place.
	/// </summary>
	public static int setCoinWaitingTime = 30;
	/// <summary>
	/// Static, so it is shared across instances and scene loads; Awake loads it from "coins_left"
	/// after adding the offline credit.
	/// </summary>
	public static int coinsLeft;
	/// <summary>
	/// Seconds left until the next timed coin, shown both by coins_waitingTime and on the
	/// out-of-coins panel.
	/// </summary>
	public static int coinsWaitTime;
	// random object value for level up counter
	public int randomNo;
	private int randomSilverGoldCoin;
	private int t;
	
	// this game object for statesave
	public GameObject statesaveGm;
	
	// special prize
	public GameObject floor;
	public GameObject[] levellers; 
	/// <summary>
	/// Counts each drop that spent a coin; multiples of 10 bring a special coin and multiples of 15
	/// the prize sound. Being static, it carries over across scene loads within one run.
	/// </summary>
	public static int prizeBigCoinCounter;
	public static int prizeFlag;
		
	// for star update
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject star4;
	
	public Texture2D on_Star;
	public Texture2D Off_Star;
	
	public int[] teddyCounterInScript;
	public int[] catToyCounterScript;
	public GameObject cam_Object;
	public float yValue;
	
	// player out of coin image
	public GUISkin skin;
	
	public float guiFactor = 100f;
	public GUIStyle outOfCoinStyle;
	public GUIStyle closeBtnStyle;
	public GameObject exitButtonGM;
	public GameObject shopBtnGM;
	public GameObject settingBtnGM;
	public GameObject prizeBtnGM;
	public GameObject Button3DGM;
	public GameObject shakeGM;
	public GameObject wallGM;
	public GameObject displayWindow;
		
	bool enable;
	public bool outOfCoinFlag;
	
	public GUIStyle CoinWatingTimeStyle;
	public bool enabledColldierForOutOfCoinFlag;
	
	// coin is available for playing or not?
	public PackedSprite coinsLeft_In_One_Go;
	
	/// <summary>
	/// Second roll in normalPrize and LevelUpPrize that chooses one of four colours.
	/// </summary>
	int innerRandomNo;
	public GameObject PrizeGMHavingScriptShop;
	/// <summary>
	/// Seconds the wall stays raised; Update sets it every frame from the smallest cat count, and
	/// Gates uses it when raising the wall.
	/// </summary>
	public static int wallDownTimer;
	
	// coin Name Adding after levelUp...
	private bool goldTxt;
	private bool silverTxt;
	private bool prizeTxt;
	private bool shakeTxt;
	
	bool gatesComingUp;
	
	public GUIStyle BuyButtonStyle;
	
	//special Prizes
	public GameObject Robo_Head;
	public GameObject Robo_Heart;
	public GameObject Robo_L_Arm;
	public GameObject Robo_R_Arm;
	public GameObject Robo_L_Leg;
	public GameObject Robo_R_Leg;
	public GameObject Robo_Torso;
	
	public static int RobotPrizeCounter;
	
	//crown objects
	public GameObject CrownAmethyst;
	public GameObject CrownDiamond;
	public GameObject CrownEmerland;
	public GameObject CrownOpal;
	public GameObject CrownPearl;
	public GameObject CrownRuby;
	public GameObject CrownSapphire;
	
	//charm objects
	public GameObject CharmBear;
	public GameObject CharmCrown;
	public GameObject CharmDice;
	public GameObject CharmHorseShoe;
	public GameObject CharmRobo;
	public GameObject CharmStar;
	
	public int widthValueOfCloseButton;
	public Texture2D TransparentBG;
	public GameObject prizeDropEffect;
	public GameObject CoinNameGM;
	public GameObject SYRORELTrackObject;
	/// <summary>
	/// Static, so the under-10 tracking message goes out at most once per run of the app, not once
	/// per scene.
	/// </summary>
	public static bool trackOnceCoinBelow_10Flag;
	
	RaycastHit hit;
	
	void FingerUp_Handler (int fingerIndex, Vector2 fingerPos, float timeHeldDown)
	{
	}
	
	/// <summary>
	/// Invoked 0.6 seconds after LoadAsset starts; it sets MainMenu.transparentBgFlag to true.
	/// </summary>
	void makeTransparentBGFalse ()
	{
		MainMenu.transparentBgFlag = true;
		
	}
	
	/// <summary>
	/// Finds scene objects by name and loads prefabs and textures from Resources. Awake calls it
	/// before reading any other state, so these fields are assigned before Update, OnGUI or the
	/// spawn methods use them.
	/// </summary>
	void LoadAsset ()
	{	
		// An object with this name must exist in the scene, because Update sends the under-10
		// tracking message to it.
		SYRORELTrackObject = GameObject.Find ("SYROREL");
		Invoke ("makeTransparentBGFalse", 0.6f);
		
		// A screen exactly 1136 pixels high gets 40 as the close button's height in OnGUI and its
		// own background; every other height gets 45 and a shared background.
		if (Screen.height == 1136) {
			
				widthValueOfCloseButton = 40;			
			} else {
				widthValueOfCloseButton = 45;
			}
		
		if (Screen.height==1136) {
			TransparentBG = Resources.Load ("TransparentBG1136")as Texture2D;	
		} else {
			TransparentBG = Resources.Load ("TransparentBGElseResolution")as Texture2D;	
		}
		 
		 
		
		
		
		//chalm object
		CharmBear = Resources.Load ("CharmBracelet/CharmBear")as GameObject;
		CharmCrown = Resources.Load ("CharmBracelet/CharmCrown")as GameObject;
		CharmDice = Resources.Load ("CharmBracelet/CharmDice")as GameObject;
		CharmHorseShoe = Resources.Load ("CharmBracelet/CharmHorseShoe")as GameObject;
		CharmRobo = Resources.Load ("CharmBracelet/CharmRobo")as GameObject;
		CharmStar = Resources.Load ("CharmBracelet/CharmStar")as GameObject;
		
		//crown object
		CrownAmethyst = Resources.Load ("CrownObject/AmethystCrown")as GameObject;
		CrownDiamond = Resources.Load ("CrownObject/DiamondCrown")as GameObject;
		CrownEmerland = Resources.Load ("CrownObject/EmeraldCrown")as GameObject;
		CrownOpal = Resources.Load ("CrownObject/OpalCrown")as GameObject;
		CrownPearl = Resources.Load ("CrownObject/PearlCrown")as GameObject;
		CrownRuby = Resources.Load ("CrownObject/RubyCrown")as GameObject;
		CrownSapphire = Resources.Load ("CrownObject/SaphireCrown")as GameObject;
		
		//robotParts object
		Robo_Head = Resources.Load ("Spl_Prizes/Robo_head")as GameObject;
		Robo_Heart = Resources.Load ("Spl_Prizes/Robo_heart")as GameObject;
		Robo_L_Arm = Resources.Load ("Spl_Prizes/Robo_l_arm")as GameObject;
		Robo_R_Arm = Resources.Load ("Spl_Prizes/Robo_r_arm")as GameObject;
		Robo_L_Leg = Resources.Load ("Spl_Prizes/Robo_l_leg")as GameObject;
		Robo_R_Leg = Resources.Load ("Spl_Prizes/Robo_r_leg")as GameObject;
		Robo_Torso = Resources.Load ("Spl_Prizes/Robo_torso")as GameObject;
		
		// Cat counts are read here only, so the wall timer set in Update follows the counts as
		// they stood at load time.
		catToyCounterScript = new int[4];
		
		catToyCounterScript [0] = PlayerPrefs.GetInt ("catVal0");
		catToyCounterScript [1] = PlayerPrefs.GetInt ("catVal1");
		catToyCounterScript [2] = PlayerPrefs.GetInt ("catVal2");
		catToyCounterScript [3] = PlayerPrefs.GetInt ("catVal3");
		
		BuyButtonStyle.normal.background = Resources.Load ("")as Texture2D;
		
		BuyButtonStyle.active.background = Resources.Load ("GUI-HUD/Shop/buyCoins_New")as Texture2D;
		
		outOfCoinStyle.normal.background = Resources.Load ("GUI-HUD/Shop/OutofCoinsDummy_UI")as Texture2D;
		outOfCoinStyle.active.background = Resources.Load ("GUI-HUD/Shop/OutofCoinsDummy_UI")as Texture2D;
		
		closeBtnStyle.normal.background = Resources.Load ("GUI-HUD/HUD/close_btn_01")as Texture2D;
		closeBtnStyle.active.background = Resources.Load ("GUI-HUD/HUD/close_btn_01")as Texture2D;
		
		// These names must match scene objects, because Update and OnGUI switch their BoxColliders
		// and a null result would throw on GetComponent.
		exitButtonGM = GameObject.Find ("ExitButtn");
		settingBtnGM = GameObject.Find ("settingBtn");
		shopBtnGM = GameObject.Find ("ShopBtn");
		prizeBtnGM = GameObject.Find ("PrizeBtn");
		Button3DGM = GameObject.Find ("3D Button");
		shakeGM = GameObject.Find ("shakeBTN");
		wallGM = GameObject.Find ("WallGM");
		PrizeGMHavingScriptShop = GameObject.Find ("prizeGM");
		cam_Object = GameObject.Find ("Main Camera");
		
		
		#region Prizes assets loading
		mysteryBox = Resources.Load ("std_Prizes/mysteryBox")as GameObject;
		
		catToy [0] = Resources.Load ("std_Prizes/cat/GREENcat")as GameObject; 
		catToy [1] = Resources.Load ("std_Prizes/cat/BLUEcat")as GameObject; 
		catToy [2] = Resources.Load ("std_Prizes/cat/PINKcat")as GameObject; 
		catToy [3] = Resources.Load ("std_Prizes/cat/WHITEcat")as GameObject; 
		
		Dice [0] = Resources.Load ("std_Prizes/Dice/BlackDice")as GameObject; 
		Dice [1] = Resources.Load ("std_Prizes/Dice/BlueDice")as GameObject; 
		Dice [2] = Resources.Load ("std_Prizes/Dice/RedtDice")as GameObject; 
		Dice [3] = Resources.Load ("std_Prizes/Dice/WhiteDice")as GameObject; 
		
		Ring [0] = Resources.Load ("std_Prizes/Ring/DiamondRing")as GameObject; 
		Ring [1] = Resources.Load ("std_Prizes/Ring/EmeraldringRing")as GameObject; 
		Ring [2] = Resources.Load ("std_Prizes/Ring/PearlRing")as GameObject; 
		Ring [3] = Resources.Load ("std_Prizes/Ring/SafireRing")as GameObject; 
		
		Sweet [0] = Resources.Load ("std_Prizes/Sweet/BLUElollipop")as GameObject; 
		Sweet [1] = Resources.Load ("std_Prizes/Sweet/Defaultlollipop")as GameObject; 
		Sweet [2] = Resources.Load ("std_Prizes/Sweet/GREENlollipop")as GameObject; 
		Sweet [3] = Resources.Load ("std_Prizes/Sweet/lollipop_YELLOW")as GameObject; 
		
		Teddy [0] = Resources.Load ("std_Prizes/Teddy/BLUETeddy")as GameObject; 
		Teddy [1] = Resources.Load ("std_Prizes/Teddy/BROWNTeddy")as GameObject; 
		Teddy [2] = Resources.Load ("std_Prizes/Teddy/GREENTeddy")as GameObject; 
		Teddy [3] = Resources.Load ("std_Prizes/Teddy/PINKTeddy")as GameObject; 
		#endregion
	}
	
	/// <summary>
	/// Called every 5 seconds from Awake's InvokeRepeating, starting 5 seconds in; it never takes
	/// the count below 0.
	/// </summary>
	void StarOnFunction ()
	{
		if (quickDropCount > 0) {
			quickDropCount--;
		}
	}
	
	/// <summary>
	/// Order matters: star textures and LoadAsset come first, then the first-run defaults, then the
	/// offline refill, which needs "coins_left" and "coinRegenLimit" already saved.
	/// </summary>
	void Awake ()
	{
		on_Star = Resources.Load ("GUI-HUD/GUI/star_on")as Texture2D;
		Off_Star = Resources.Load ("GUI-HUD/GUI/star_off")as Texture2D;
		
		InvokeRepeating ("StarOnFunction", 5f, 5f);
		LoadAsset ();

		// assigning the buttons
		x = 100;
		y = 200;
	
		// refr must carry a UIButton3D, whose controlIsEnabled GenerateCoin and DisableGeneration
		// switch off and on.
		coin_Button = refr.GetComponent (typeof(UIButton3D)) as UIButton3D;
	
		// First-run defaults: each key is written only when it is absent, so these blocks never
		// reset saved progress.
		if (!PlayerPrefs.HasKey ("RobotPrizeCounter")) {
			PlayerPrefs.SetInt ("RobotPrizeCounter", 7);
			RobotPrizeCounter = 7;
		}
		
		// Seeding lastActive with the current time makes the offline refill below add 0 minutes on
		// a first run.
		if (!PlayerPrefs.HasKey ("lastActive")) {
			PlayerPrefs.SetString ("lastActive", System.DateTime.Now.ToString ());
		}
	
		if (!PlayerPrefs.HasKey ("coins_left")) {
			print ("Key does not exist");
			PlayerPrefs.SetInt ("coins_left", 100);
			coinsLeft = 150;
		}
		
		if (!PlayerPrefs.HasKey ("coinRegenLimit")) {
			PlayerPrefs.SetInt ("coinRegenLimit", 100);
			coinRegenLimit = 150;
		}
		
		if (!PlayerPrefs.HasKey ("shakeCounter")) {
			PlayerPrefs.SetInt ("shakeCounter", 6);
			collisionCheck.shakeCounter = 6;
		}
	
		if (!PlayerPrefs.HasKey ("wallCounter")) {
			PlayerPrefs.SetInt ("wallCounter", 4);
			collisionCheck.wallMoveCounter = 4;
		}
		
		if (!PlayerPrefs.HasKey ("coins_waitingTime")) {
			PlayerPrefs.SetInt ("coins_waitingTime", 30);
			coinsWaitTime = 30;
		}
		
		if (!PlayerPrefs.HasKey ("RemoveADFlag")) {
			PlayerPrefs.SetInt ("RemoveADFlag", 0);
		}
		
		// From here on, the saved limit replaces any value set above.
		coinRegenLimit = PlayerPrefs.GetInt ("coinRegenLimit");
		
		// Offline refill: one coin per whole minute since the last save of "lastActive". Example:
		// 7 minutes away with 20 coins gives 27, then clamped to coinRegenLimit. The stored string
		// holds the date and time, so a gap across midnight counts in full.
		TimeSpan ts = System.DateTime.Now - Convert.ToDateTime (PlayerPrefs.GetString ("lastActive"));
		int minutes = (int)ts.TotalMinutes;
		coinsLeft = PlayerPrefs.GetInt ("coins_left") + minutes;
		coinsLeft = Mathf.Clamp (coinsLeft, 0, coinRegenLimit);
		PlayerPrefs.SetInt ("coins_left", coinsLeft);
		// Saving the new time at once keeps a restart from crediting the same minutes a second
		// time.
		PlayerPrefs.SetString ("lastActive", System.DateTime.Now.ToString ());	
		
		goldTxt = true;
		
		teddyCounterInScript = new int[4];
		
		teddyCounterInScript [0] = PlayerPrefs.GetInt ("teddyVal0");
		teddyCounterInScript [1] = PlayerPrefs.GetInt ("teddyVal1");
		teddyCounterInScript [2] = PlayerPrefs.GetInt ("teddyVal2");
		teddyCounterInScript [3] = PlayerPrefs.GetInt ("teddyVal3");
		
		// The smallest of the four teddy counts sets the refill wait, so all four colours must be
		// collected to shorten it. Example: counts 3, 2, 4 and 5 give 2 and a 20-second wait,
		// while any count of 0 leaves the wait unchanged.
		switch (Mathf.Min (teddyCounterInScript)) {
		case 1:
			setCoinWaitingTime = 25;
			break;
		case 2 :
			setCoinWaitingTime = 20;
			break;
		case 3 :
			setCoinWaitingTime = 15;
			break;
		case 4 :
			setCoinWaitingTime = 10;
			break;
		case 5 :
			setCoinWaitingTime = 5;
			break;
		default :
			break;			
		}
		
		
	}
	
	/// <summary>
	/// With interval at 1, the countdown in Update steps once per second of level time.
	/// </summary>
	int interval = 1;
	float next = 1.0f;
	
	/// <summary>
	/// Runs every frame: refreshes the countdown text and the stars, re-reads the teddy counts,
	/// sets the wall timer, ticks the refill countdown and shows the coin count.
	/// </summary>
	void Update ()
	{
		
		
		// From 42 coins up the countdown text is left blank.
		if (coinsLeft > 42) {
			coins_waitingTime.text = string.Empty;
		} else {
			coins_waitingTime.text = coinsWaitTime.ToString ();
		}
		
		// quickDropCount counts coins dropped in quick succession (0 to 4). StarOnFunction takes
		// one off every 5 seconds, and each step turns off one more star.
		switch (quickDropCount) {
		
		case 0 :
			star1.renderer.material.mainTexture = on_Star;
			star2.renderer.material.mainTexture = on_Star;
			star3.renderer.material.mainTexture = on_Star;
			star4.renderer.material.mainTexture = on_Star;
			break;
		case 1:
			star1.renderer.material.mainTexture = Off_Star;
			star2.renderer.material.mainTexture = on_Star;
			star3.renderer.material.mainTexture = on_Star;
			star4.renderer.material.mainTexture = on_Star;
		
			break;
		case 2:
			star1.renderer.material.mainTexture = Off_Star;
			star2.renderer.material.mainTexture = Off_Star;
			star3.renderer.material.mainTexture = on_Star;
			star4.renderer.material.mainTexture = on_Star;
			break;
		case 3:
			star1.renderer.material.mainTexture = Off_Star;
			star2.renderer.material.mainTexture = Off_Star;
			star3.renderer.material.mainTexture = Off_Star;
			star4.renderer.material.mainTexture = on_Star;		
			break;
		
		case 4:
			star1.renderer.material.mainTexture = Off_Star;
			star2.renderer.material.mainTexture = Off_Star;
			star3.renderer.material.mainTexture = Off_Star;
			star4.renderer.material.mainTexture = Off_Star;
		
			break;
		}
		
		
		// Re-read every frame, so a teddy saved during play through savePrizesValue changes the
		// wait without a reload.
		teddyCounterInScript [0] = PlayerPrefs.GetInt ("teddyVal0");
		teddyCounterInScript [1] = PlayerPrefs.GetInt ("teddyVal1");
		teddyCounterInScript [2] = PlayerPrefs.GetInt ("teddyVal2");
		teddyCounterInScript [3] = PlayerPrefs.GetInt ("teddyVal3");
		
		switch (Mathf.Min (teddyCounterInScript)) {
		case 1:
			setCoinWaitingTime = 25;
			break;
		case 2 :
			setCoinWaitingTime = 20;
			break;
		case 3 :
			setCoinWaitingTime = 15;
			break;
		case 4 :
			setCoinWaitingTime = 10;
			break;
		case 5 :
			setCoinWaitingTime = 5;
			break;
		default :
			break;			
		}
			
		// Same smallest-count rule for cats, but here every case sets a value: 0 gives 8 seconds,
		// each step adds 4, and 5 or more gives 30. Example: counts 1, 3, 2 and 4 give 1 and a
		// 12-second wall.
		switch (Mathf.Min (catToyCounterScript)) {
		case 0:
			wallDownTimer = 8;
			break;
		case 1 :
			wallDownTimer = 12;
			break;
		case 2 :
			wallDownTimer = 16;
			break;
		case 3 :
			wallDownTimer = 20;
			break;
		case 4 :
			wallDownTimer = 24;
			break;
		default :
			wallDownTimer = 30;
			break;			
		}
		
		// next moves one second ahead each time this fires, so coinsWaitTime drops by 1 per
		// second, and only while coins are below the limit.
		if (Time.timeSinceLevelLoad > next && coinsLeft < coinRegenLimit) {
			next = Time.timeSinceLevelLoad + interval;
			coinsWaitTime--;
		}

		// When the countdown hits 0 it restarts from setCoinWaitingTime and a coin is added in the
		// same step. Example: with a 20-second wait, 10 coins become 11 after 20 seconds.
		if (coinsWaitTime == 0) {					
			coinsWaitTime = setCoinWaitingTime;
			
			// Reaching 0 also closes the out-of-coins panel and gives back the colliders that
			// OnGUI switched off, as the panel's close button does.
			if (outOfCoinFlag) {
				exitButtonGM.GetComponent<BoxCollider> ().enabled = true;
				prizeBtnGM.GetComponent<BoxCollider> ().enabled = true;
				settingBtnGM.GetComponent<BoxCollider> ().enabled = true;
				shopBtnGM.GetComponent<BoxCollider> ().enabled = true;
				Button3DGM.GetComponent<BoxCollider> ().enabled = true;
				shakeGM.GetComponent<BoxCollider> ().enabled = true;
				wallGM.GetComponent<BoxCollider> ().enabled = true;
				
				outOfCoinFlag = false;
			}
			
			// Timed refill stops at 42 even when coinRegenLimit is higher. Only the offline credit
			// in Awake or other sources go above 42, and from 42 up the countdown text is hidden.
			if (coinsLeft < coinRegenLimit && coinsLeft < 42) {
				coinsLeft++;
			
			}
		}
					
		coins_left.text = coinsLeft.ToString ();
		
		// Sent with DontRequireReceiver, so nothing fails if no script on that object handles the
		// message.
		if (coinsLeft<10 && !trackOnceCoinBelow_10Flag) {
			SYRORELTrackObject.SendMessage ("track_CoinLessThan10", SendMessageOptions.DontRequireReceiver);
			trackOnceCoinBelow_10Flag = true;
		}
	
		// At or above the limit the timer is held: next keeps moving ahead and the wait stays
		// full, so the countdown starts from the full wait once coins drop below the limit.
		if (coinsLeft < coinRegenLimit) {
			if (coinsLeft >= 42) {
				coins_waitingTime.text = string.Empty;
				// Between 42 coins and the limit, the CoinNameGM object shows in place of the
				// countdown.
				CoinNameGM.SetActive (true);
			} else {
				coins_waitingTime.text = coinsWaitTime.ToString ();
				CoinNameGM.SetActive (false);
			}
		
		} else {
			next = Time.timeSinceLevelLoad + interval;
			coinsWaitTime = setCoinWaitingTime;
		}
	
		
	}
	
	/// <summary>
	/// Spends one coin per call and drops it at the pointer; with no coins left it only sets
	/// outOfCoinFlag, which OnGUI turns into the out-of-coins panel.
	/// </summary>
	void GenerateCoin ()
	{
		if (tapHere) {
			Destroy (tapHere);
			SpawingObjectGM.SetActive (false);
		}
	
		// At 0 coins the method returns before counting the drop, so prizeBigCoinCounter and
		// quickDropCount only move for coins that were actually spent.
		if (coinsLeft > 0) {
			coinsLeft--;
		} else {
			outOfCoinFlag = true;
			return;
		}
	
		// The camera-space depth of refr is taken so the touch or mouse point is projected to the
		// same depth as the drop button.
		Vector3 scrPoint = Camera.main.WorldToScreenPoint (refr.transform.position);
		Vector3 worldPoint = Vector3.zero;
			
		// On touch screens the first touch is used; otherwise the mouse position is used, for
		// example in the editor.
		if (Input.touchCount > 0) {
			Touch touch = Input.GetTouch (0);
			worldPoint = Camera.main.ScreenToWorldPoint (new Vector3 (touch.position.x, touch.position.y, scrPoint.z));
		} else {
			worldPoint = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, scrPoint.z));
		}
	
		// x and y follow the pointer while z stays near 10.5. Example: a world z of 5 gives 10.5 +
		// 0.5 = 11.
		generationPoint = new Vector3 (worldPoint.x, worldPoint.y, 10.5f + worldPoint.z * 0.1f);
		
		GameObject go = null ;
	
		prizeBigCoinCounter++;
		
		// Every 15th drop plays the prize sound 0.8 seconds later; at 30, 60 and so on this falls
		// on the same drop as a special coin.
		if (prizeBigCoinCounter % 15 == 0) {
			Invoke ("specialItemDropSoundPlay", .8f);
		}
		
		// Every 10th drop spawns a special coin in place of a plain one and leaves the quick-drop
		// count and coin sound out for that drop.
		if (prizeBigCoinCounter % 10 == 0) {
			
			Invoke ("randomBigPrizeShakeCoin", 0.0f);
		} else {
			// The int overload of Range leaves out its upper bound, so this gives 0 to 3. Three of
			// the four cases are gold, so a drop is gold three times in four and silver once.
			randomSilverGoldCoin = UnityEngine.Random.Range (0, 4);
			switch (randomSilverGoldCoin) {
			case 0:
				
				go = Instantiate (Coins [(int)types_of_coins.gold], generationPoint, Quaternion.Euler (0f, 0f, 0f)) as GameObject;
				Invoke ("coinDropSoundPlay", .52f);
				break;
				
			case 1:
				
				go = Instantiate (Coins [(int)types_of_coins.gold], generationPoint, Quaternion.Euler (180f, -180f, 0f)) as GameObject;
				Invoke ("coinDropSoundPlay", .52f);
				break;
				
			case 2:
				go = Instantiate (Coins [(int)types_of_coins.silver], generationPoint, Quaternion.Euler (0f, 0f, 0f)) as GameObject;
				Invoke ("coinDropSoundPlay", .52f);
				break;
				
			case 3:
				
				go = Instantiate (Coins [(int)types_of_coins.gold], generationPoint, Quaternion.Euler (180f, -180f, 0f)) as GameObject;
				Invoke ("coinDropSoundPlay", .52f);
				break;
				
			}
			// Turning off isKinematic hands the coin over to physics so it falls.
			go.rigidbody.isKinematic = false;
			
			// The animation frame is picked from the count before this drop is added.
			coinsLeft_In_One_Go.PlayAnim (quickDropCount);

			if (quickDropCount < 5) {
				quickDropCount++;
			}
			
			// The fourth quick drop locks the button and starts the coroutine that unlocks it and
			// lowers the count in steps.
			if (quickDropCount == 4) {
				coin_Button.controlIsEnabled = false;
				StartCoroutine (DisableGeneration ());
			}
		
		}
	
	}
	
	/// <summary>
	/// The three decrements bring quickDropCount from 4 to 1 over about 4.5 seconds.
	/// StarOnFunction may lower it further at the same time, and neither takes it below 0.
	/// </summary>
	IEnumerator DisableGeneration ()
	{
		yield return new WaitForSeconds (2f);
		if (quickDropCount > 0) quickDropCount--;
		// The button unlocks after the first 2 seconds, while the count is still on its way down.
		coin_Button.controlIsEnabled = true;
		yield return new WaitForSeconds (1.2f);
		if (quickDropCount > 0) quickDropCount--;
		yield return new WaitForSeconds (1.3f);
		if (quickDropCount > 0) quickDropCount--;
		
		// Runs after the last step to stop the sprite's animation.
		coinsLeft_In_One_Go.RevertToStatic ();
	}
	
	/// <summary>
	/// Drops one of six charms at random with one drop effect; the bear starts higher at y 3, the
	/// others at y -1.1, all at z 13.
	/// </summary>
	void CharmObjectGenerate ()
	{
		Instantiate (prizeDropEffect);
		int charmRandomVal = UnityEngine.Random.Range (0, 6);
		switch (charmRandomVal) {
		case 0:
			GameObject go = Instantiate (CharmBear, new Vector3 (0.0f, 3.0f, 13.0f), transform.rotation) as GameObject;
			break;
		case 1:
			go = Instantiate (CharmCrown, new Vector3 (0.0f, -1.1f, 13.0f), transform.rotation) as GameObject;
			break;
		case 2:
			go = Instantiate (CharmDice, new Vector3 (0.0f, -1.1f, 13.0f), transform.rotation) as GameObject;
			break;
		case 3:
			go = Instantiate (CharmHorseShoe, new Vector3 (0.0f, -1.1f, 13.0f), transform.rotation) as GameObject;
			break;
		case 4:
			go = Instantiate (CharmRobo, new Vector3 (0.0f, -1.1f, 13.0f), transform.rotation) as GameObject;
			break;
		case 5:
			go = Instantiate (CharmStar, new Vector3 (0.0f, -1.1f, 13.0f), transform.rotation) as GameObject;
			break;
		}
	}
	
	/// <summary>
	/// Picks one of seven crowns from 0 to 6 and plays the drop effect twice.
	/// </summary>
	void CrownObjectGenerate ()
	{
		int crownRandomVal = UnityEngine.Random.Range (0, 7);
		Instantiate (prizeDropEffect);
		Instantiate (prizeDropEffect);
		switch (crownRandomVal) {
			
		case 0:
			GameObject go = Instantiate (CrownAmethyst, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 1:
			go = Instantiate (CrownDiamond, new Vector3 (0.0f, -1.1f, 11.0f), transform.rotation) as GameObject;
			break;
		case 2:
			go = Instantiate (CrownEmerland, new Vector3 (0.0f, -1.1f, 11.0f), transform.rotation) as GameObject;
			break;
		case 3:
			go = Instantiate (CrownOpal, new Vector3 (0.0f, -1.1f, 11.0f), transform.rotation) as GameObject;
			break;
		case 4:
			go = Instantiate (CrownPearl, new Vector3 (0.0f, -1.1f, 11.0f), transform.rotation) as GameObject;
			break;
		case 5:
			go = Instantiate (CrownRuby, new Vector3 (0.0f, -1.1f, 11.0f), transform.rotation) as GameObject;
			break;
		case 6:
			go = Instantiate (CrownSapphire, new Vector3 (0.0f, -1.1f, 11.0f), transform.rotation) as GameObject;
			break;
		}
	}
	
	/// <summary>
	/// Picks one of seven robot parts from 0 to 6; all of them spawn at the same point.
	/// </summary>
	void SPLPrizeRobotPartGenerate ()
	{
		Instantiate (prizeDropEffect);
		int splPrizeVal = UnityEngine.Random.Range (0, 7);
			
		switch (splPrizeVal) {
		
		case 0:
			GameObject go = Instantiate (Robo_Head, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 1:
			go = Instantiate (Robo_Heart, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 2:
			go = Instantiate (Robo_L_Arm, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 3:
			go = Instantiate (Robo_L_Leg, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 4:
			go = Instantiate (Robo_R_Arm, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 5:
			go = Instantiate (Robo_R_Leg, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		case 6:
			go = Instantiate (Robo_Torso, new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			break;
		}
	}
	
	/// <summary>
	/// Drops one big coin and five gold coins from one point with alternating rotations, all handed
	/// over to physics.
	/// </summary>
	void Generate6BIGCoinForCoinShower ()
	{
		GameObject go = Instantiate (Coins [(int)types_of_coins.bigCoin], new Vector3 (0.0f, 3.0f, 11.0f), Quaternion.Euler (180f, -180f, 0f)) as GameObject;
			
		go.rigidbody.isKinematic = false;
		
		go = Instantiate (Coins [(int)types_of_coins.gold], new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			
		go.rigidbody.isKinematic = false;
		
		go = Instantiate (Coins [(int)types_of_coins.gold], new Vector3 (0.0f, 3.0f, 11.0f), Quaternion.Euler (180f, -180f, 0f)) as GameObject;
			
		go.rigidbody.isKinematic = false;
		
		go = Instantiate (Coins [(int)types_of_coins.gold], new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
			
		go.rigidbody.isKinematic = false;
		
		go = Instantiate (Coins [(int)types_of_coins.gold], new Vector3 (0.0f, 3.0f, 11.0f), Quaternion.Euler (180f, -180f, 0f)) as GameObject;
			
		go.rigidbody.isKinematic = false;
		
		go = Instantiate (Coins [(int)types_of_coins.gold], new Vector3 (0.0f, 3.0f, 11.0f), Quaternion.Euler (180f, -180f, 0f)) as GameObject;
			
		go.rigidbody.isKinematic = false;
	 
	}
	
	/// <summary>
	/// Vibrates the handheld device before the big coin drops; LevelUpPrize schedules this 0.6
	/// seconds after its drop effect.
	/// </summary>
	void bigCoinGenerate ()
	{
		Handheld.Vibrate ();
		GameObject go = Instantiate (Coins [(int)types_of_coins.bigCoin], new Vector3 (0.0f, 3.0f, 11.0f), transform.rotation) as GameObject;
		go.rigidbody.isKinematic = false;
	}
	
	/// <summary>
	/// Range(0, 2) gives 0 or 1, choosing between the centre point and a point at x -2.2, z 8.
	/// </summary>
	void misteryBoxGenerate ()
	{
		GameObject objGen;
		int misteryBoxPosVal = UnityEngine.Random.Range (0, 2);
	
	
		switch (misteryBoxPosVal) {
		case 0:
			objGen = Instantiate (mysteryBox, new Vector3 (0.0f, 0.1f, 10.0f), transform.rotation) as GameObject;
			break;
		case 1:
			objGen = Instantiate (mysteryBox, new Vector3 (-2.2f, 0, 8.0f), transform.rotation) as GameObject;
			break;
		}
		
		Instantiate (prizeDropEffect);
	
	}
	
	/// <summary>
	/// Range(1, 4) gives 1 to 3: a prize coin at x 4, a shake coin at x -4, or a gate coin at x 4
	/// and z 10.
	/// </summary>
	void randomBigPrizeShakeCoin ()
	{
		randomNoBigPrizeShake = UnityEngine.Random.Range (1, 4);
		GameObject go;
		
		switch (randomNoBigPrizeShake) {
		case 1:
			go = Instantiate (Coins [(int)types_of_coins.prizeCoin], new Vector3 (4.0f, 0.0f, 11.0f), Quaternion.Euler (new Vector3 (0f, 0f, 0f))) as GameObject;
			go.rigidbody.isKinematic = false;
			break;
		case 2:
			go = Instantiate (Coins [(int)types_of_coins.shakeCoin], new Vector3 (-4.0f, 0.0f, 11.0f), Quaternion.Euler (new Vector3 (180f, -180f, 0f))) as GameObject;
			go.rigidbody.isKinematic = false;
			break;
		case 3:
			go = Instantiate (Coins [(int)types_of_coins.gateCoin], new Vector3 (4.0f, 0.0f, 10.0f), Quaternion.Euler (new Vector3 (0f, 0f, 0f))) as GameObject;
			go.rigidbody.isKinematic = false;
			break;
		}
	}
	
	private int randomNoBigPrizeShake;
	
	
	/// <summary>
	/// Switches on a sound object already placed in the scene; GenerateCoin calls it 0.52 seconds
	/// after a plain coin.
	/// </summary>
	private void coinDropSoundPlay ()
	{
		coinDropSoundPlayGM.SetActive (true);	
	}
	
	private void specialItemDropSoundPlay ()
	{
		prizeDropSoundPlayGM.SetActive (true);	
	}
	
	public GameObject coinDropSoundPlayGM;
	public GameObject prizeDropSoundPlayGM;
	public GameObject SpawingObjectGM;
	
	/// <summary>
	/// Draws in a 1024 by 768 reference layout scaled to the screen. Example: on 2048 by 1536 both
	/// factors are 2, so the 887-wide panel covers 1774 pixels.
	/// </summary>
	void OnGUI ()
	{
	
		
		// While pauseGame's flag is set, the Slider on the prize object is switched on during
		// every GUI pass.
		if (pauseGame.EnableSliderScriptFlag) {
			PrizeGMHavingScriptShop.GetComponent<Slider> ().enabled = true;
		}
		
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / 1024.0f, Screen.height / 768.0f, 1.0f));
		
		// While the panel shows, the scene buttons' colliders are switched off on every GUI pass
		// so taps cannot reach them behind it.
		if (outOfCoinFlag) {
			exitButtonGM.GetComponent<BoxCollider> ().enabled = false;
			prizeBtnGM.GetComponent<BoxCollider> ().enabled = false;
			settingBtnGM.GetComponent<BoxCollider> ().enabled = false;
			shopBtnGM.GetComponent<BoxCollider> ().enabled = false;
			Button3DGM.GetComponent<BoxCollider> ().enabled = false;
			shakeGM.GetComponent<BoxCollider> ().enabled = false;
			wallGM.GetComponent<BoxCollider> ().enabled = false;
			
			GUI.Label (new Rect (68, 139, 887, 424), string.Empty, outOfCoinStyle);
			// Adding the wait to string.Empty turns the number into label text.
			GUI.Label (new Rect (280, 346, 0, 0), string.Empty + coinsWaitTime, CoinWatingTimeStyle);
			
			// Closing brings back every collider switched off above and hides the panel.
			if (GUI.Button (new Rect (875, 211, 90, widthValueOfCloseButton), string.Empty, closeBtnStyle)) {
				exitButtonGM.GetComponent<BoxCollider> ().enabled = true;
				prizeBtnGM.GetComponent<BoxCollider> ().enabled = true;
				settingBtnGM.GetComponent<BoxCollider> ().enabled = true;
				shopBtnGM.GetComponent<BoxCollider> ().enabled = true;
				Button3DGM.GetComponent<BoxCollider> ().enabled = true;
				shakeGM.GetComponent<BoxCollider> ().enabled = true;
				wallGM.GetComponent<BoxCollider> ().enabled = true;
				
				outOfCoinFlag = false;
			}
			
			// Buying hides the panel and switches on the shop script on the prize object.
			if (GUI.Button (new Rect (275, 405, 475, 80), string.Empty, BuyButtonStyle)) {
				outOfCoinFlag = false;
				PrizeGMHavingScriptShop.GetComponent<NewShopScript> ().enabled = true;
			}
		}
	
		// A missing or destroyed displayWindow sets enable to true, and nothing in this method
		// sets it back to false.
		if (!displayWindow) {
			enable = true;
		} 
		
		GUI.enabled = true;
		GUI.enabled = enable;
	}
	
	/// <summary>
	/// Range(1,6) gives 1 to 5, so any of the five prize kinds can drop.
	/// </summary>
	void normalPrize ()
	{
		randomNo = UnityEngine.Random.Range (1, 6);
		Instantiate (prizeDropEffect);
		switch (randomNo) {
		
		case 1 :
			// Range(1, 5) gives 1 to 4, mapped to array indexes 0 to 3. Example: 3 picks Teddy[2].
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Teddy [0], new Vector3 (0.0f, 4.0f, 9.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 2:
				Instantiate (Teddy [1], new Vector3 (0.0f, 4.0f, 9.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 3:
				Instantiate (Teddy [2], new Vector3 (0.0f, 4.0f, 9.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 4:
				Instantiate (Teddy [3], new Vector3 (0.0f, 4.0f, 9.0f), Quaternion.Euler (0f, 180f, 0f));
			
				break;
			}
		
			break;
		
		case 2 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Dice [0], new Vector3 (0.0f, 4.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 2:
				Instantiate (Dice [1], new Vector3 (0.0f, 4.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 3:
				// These two dice, like all rings and sweets, take this object's rotation instead
				// of a fixed 180-degree turn.
				Instantiate (Dice [2], new Vector3 (0.0f, 4.0f, 6.0f), transform.rotation);
				break;
			case 4:
				Instantiate (Dice [3], new Vector3 (0.0f, 4.0f, 6.0f), transform.rotation);
			
				break;
			}
		
			break;
		
		case 3 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
		
			case 1:
				Instantiate (catToy [0], new Vector3 (0.0f, 4.0f, 5.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 2:
				Instantiate (catToy [1], new Vector3 (0.0f, 4.0f, 5.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 3:
				Instantiate (catToy [2], new Vector3 (0.0f, 4.0f, 5.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 4:
				Instantiate (catToy [3], new Vector3 (0.0f, 4.0f, 5.0f), Quaternion.Euler (0f, 180f, 0f));
			
				break;
			}
		
			break;
		
		case 4 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Ring [0], new Vector3 (0.0f, 4.0f, 6.0f), transform.rotation);
				break;
			case 2:
				Instantiate (Ring [1], new Vector3 (0.0f, 4.0f, 6.0f), transform.rotation);
			
				break;
			case 3:
				Instantiate (Ring [2], new Vector3 (0.0f, 4.0f, 6.0f), transform.rotation);
			
				break;
			case 4:
				Instantiate (Ring [3], new Vector3 (0.0f, 4.0f, 6.0f), transform.rotation);
			
				break;
			}
		
			break;
		
		case 5:
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				// Sweets spawn off-centre at x 1.5 and at z 4.
				Instantiate (Sweet [0], new Vector3 (1.5f, 4.0f, 4.0f), transform.rotation);
				break;
			case 2:
				Instantiate (Sweet [1], new Vector3 (1.5f, 4.0f, 4.0f), transform.rotation);
				break;
			case 3:
				Instantiate (Sweet [2], new Vector3 (1.5f, 4.0f, 4.0f), transform.rotation);
			
				break;
			case 4:
				Instantiate (Sweet [3], new Vector3 (1.5f, 4.0f, 4.0f), transform.rotation);
			
				break;
			}
		
		
			break;
		}
	}
	
	/// <summary>
	/// Makes the same two rolls as normalPrize and adds a big coin 0.6 seconds later; drop heights
	/// differ per colour, and every prize here starts at z 6.
	/// </summary>
	void LevelUpPrize ()
	{
		Instantiate (prizeDropEffect);
		Invoke ("bigCoinGenerate", .6f);
		randomNo = UnityEngine.Random.Range (1, 6);
		
		switch (randomNo) {
		case 1 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Teddy [0], new Vector3 (0.0f, 3.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 2:
				Instantiate (Teddy [1], new Vector3 (0.0f, 3.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 3:
				Instantiate (Teddy [2], new Vector3 (0.0f, 3.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 4:
				Instantiate (Teddy [3], new Vector3 (0.0f, 3.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
			
				break;
			}
		
			break;
		
		case 2 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Dice [0], new Vector3 (0.0f, 2.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 2:
				Instantiate (Dice [1], new Vector3 (0.0f, 2.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 3:
				Instantiate (Dice [2], new Vector3 (0.0f, 2.0f, 6.0f), transform.rotation);
				break;
			case 4:
				Instantiate (Dice [3], new Vector3 (0.0f, 2.0f, 6.0f), transform.rotation);
			
				break;
			}
		
			break;
		
		case 3 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
		
			case 1:
				Instantiate (catToy [0], new Vector3 (0.0f, 2.5f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 2:
				Instantiate (catToy [1], new Vector3 (0.0f, 3.5f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 3:
				Instantiate (catToy [2], new Vector3 (0.0f, 3f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
				break;
			case 4:
				Instantiate (catToy [3], new Vector3 (0.0f, 2.0f, 6.0f), Quaternion.Euler (0f, 180f, 0f));
			
				break;
			}
		
			break;
		
		case 4 :
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Ring [0], new Vector3 (0.0f, 3.0f, 6.0f), transform.rotation);
				break;
			case 2:
				Instantiate (Ring [1], new Vector3 (0.0f, 3f, 6.0f), transform.rotation);
			
				break;
			case 3:
				Instantiate (Ring [2], new Vector3 (0.0f, 2.5f, 6.0f), transform.rotation);
			
				break;
			case 4:
				Instantiate (Ring [3], new Vector3 (0.0f, 2f, 6.0f), transform.rotation);
			
				break;
			}
		
			break;
		
		case 5:
			innerRandomNo = UnityEngine.Random.Range (1, 5);
			switch (innerRandomNo) {
			case 1:
				Instantiate (Sweet [0], new Vector3 (1.5f, 3.0f, 6.0f), transform.rotation);
				break;
			case 2:
				Instantiate (Sweet [1], new Vector3 (1.5f, 3.5f, 6.0f), transform.rotation);
				break;
			case 3:
				Instantiate (Sweet [2], new Vector3 (1.5f, 3.0f, 6.0f), transform.rotation);
			
				break;
			case 4:
				Instantiate (Sweet [3], new Vector3 (1.5f, 2.0f, 6.0f), transform.rotation);
			
				break;
			}
		
		
			break;
		}
	}
	
	/// <summary>
	/// Copies the collisionCheck static counts into PlayerPrefs; the teddy and cat keys written
	/// here are the ones Awake, Update and LoadAsset read back.
	/// </summary>
	void savePrizesValue ()
	{
		PlayerPrefs.SetInt ("catVal0", collisionCheck.cat0Val);
		PlayerPrefs.SetInt ("catVal1", collisionCheck.cat1Val);
		PlayerPrefs.SetInt ("catVal2", collisionCheck.cat2Val);
		PlayerPrefs.SetInt ("catVal3", collisionCheck.cat3Val);
		
		PlayerPrefs.SetInt ("diceVal0", collisionCheck.dice0Val);
		PlayerPrefs.SetInt ("diceVal1", collisionCheck.dice1Val);
		PlayerPrefs.SetInt ("diceVal2", collisionCheck.dice2Val);
		PlayerPrefs.SetInt ("diceVal3", collisionCheck.dice3Val);
		
		PlayerPrefs.SetInt ("teddyVal0", collisionCheck.teddy0Val);
		PlayerPrefs.SetInt ("teddyVal1", collisionCheck.teddy1Val);
		PlayerPrefs.SetInt ("teddyVal2", collisionCheck.teddy2Val);
		PlayerPrefs.SetInt ("teddyVal3", collisionCheck.teddy3Val);
		
		PlayerPrefs.SetInt ("sweetVal0", collisionCheck.sweet0Val);
		PlayerPrefs.SetInt ("sweetVal1", collisionCheck.sweet1Val);
		PlayerPrefs.SetInt ("sweetVal2", collisionCheck.sweet2Val);
		PlayerPrefs.SetInt ("sweetVal3", collisionCheck.sweet3Val);
		
		PlayerPrefs.SetInt ("ringVal0", collisionCheck.ring0Val);
		PlayerPrefs.SetInt ("ringVal1", collisionCheck.ring1Val);
		PlayerPrefs.SetInt ("ringVal2", collisionCheck.ring2Val);
		PlayerPrefs.SetInt ("ringVal3", collisionCheck.ring3Val);
		
		PlayerPrefs.SetInt ("MysteryVal", collisionCheck.MysteryBoxValue);
		
	}
	
	/// <summary>
	/// Punches the floor and the camera for one second, but returns while the floor still carries
	/// an iTween component, so a new shake does not start on top of a running one.
	/// </summary>
	void Shake ()
	{
		Component c = floor.GetComponent (typeof(iTween));
		if (c) {
			return;
		}
		
		// The floor moves mostly along z with a slight lift in y, while the camera is punched
		// sideways on x.
		iTween.PunchPosition (floor, iTween.Hash ("amount", new Vector3 (0f, 0.1f, 4f), "time", 1.0f));
		iTween.PunchPosition (Camera.main.gameObject, iTween.Hash ("x", 1f, "time", 1f));
		
	}
	
	/// <summary>
	/// Toggles the wall. Only raising it schedules the reset, which uses the cat-based
	/// wallDownTimer rather than a fixed 15 seconds. Lowering it by hand cancels the pending reset.
	/// </summary>
	void Gates ()
	{
		if (WallUpDown.raised) {
			WallUpDown.raised = false;
			CancelInvoke ("ResetWallAfter15Sec");
		} else {
			WallUpDown.raised = true;
			Invoke ("ResetWallAfter15Sec", wallDownTimer);
		}
		
	}
	
	/// <summary>
	/// Runs wallDownTimer seconds after Gates raises the wall, unless Gates cancels it first, and
	/// it only ever lowers the wall.
	/// </summary>
	void ResetWallAfter15Sec ()
	{
		WallUpDown.raised = false;
		
	}
}
