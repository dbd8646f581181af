/*
 * Draws a scrolling prize-collection screen with Unity's immediate-mode GUI and sells prizes for
 * coins. Start loads the textures, allocates the static counter arrays and finds HUD objects.
 * OnGUI then rereads every count from PlayerPrefs and places each row at a fixed offset plus the
 * static hSliderValue, in a 768 by 1024 layout. Tapping an owned tile stores a key in
 * SetWhichObjectGetPressed, which opens a sell popup; a sale lowers the count in PlayerPrefs and
 * in collisionCheck together and adds to CoinGeneration.coinsLeft. Tapping a tier ribbon sets a
 * help flag instead, and while any popup is open the row buttons are skipped and the Slider is
 * disabled.
 */
using UnityEngine;

/// <summary>
/// Expects Slider and SPLPrizeUI components on the same GameObject, because OnGUI fetches both with
/// GetComponent each time it reaches them, and a missing one makes that call fail. Setting enabled
/// to false is how each exit in OnGUI hides the screen, since a disabled MonoBehaviour receives no
/// further OnGUI calls.
/// </summary>
public class newPrizes : MonoBehaviour {
	
	public GUISkin prizeSkin;
	public Vector2 scrollPosition = Vector2.zero;
	public Texture2D prizeBG,contentBG;
	public Texture2D contentTop_bg;
	public Texture2D prizeNameBG;
	public Texture2D scr;
	
	public GUIStyle bgPrizeStyle,prizeCounterStyle,starONStyle;
	public GUIStyle sliderBgStyle, sliderThumbStyle,closeBtnStyle;
	
	public int x;
	public int y = 0, height = 0, width = 0;
	/// <summary>
	/// Per-colour counts for each prize kind, static, so every instance shares one set. Start
	/// replaces them with fresh length-4 arrays, and OnGUI fills slot i from the PlayerPrefs key
	/// ending in i on each call; for example, teddyCounter[2] comes from "teddyVal2". They drive
	/// the star tiers, while the count labels read PlayerPrefs directly, except the first bear
	/// label.
	/// </summary>
	public  static int[] teddyCounter;
	public  static int[] sweetCounter;
	public  static int[] diceCounter;
	public  static int[] ringCounter;
	public  static int[] catCounter;

	/// <summary>
	/// HUD objects whose BoxColliders the close button turns back on. Start finds each of them by
	/// name except exitButtonGM, which is never looked up here and so has to be assigned on the
	/// component. GameObject.Find returns only active objects, so any object that is inactive when
	/// Start runs leaves its field null.
	/// </summary>
	public GameObject exitButtonGM, shopBtnGM, settingBtnGM, prizeBtnGM, Button3DGM, shakeGM, wallGM,coinHUDIAPWindowGM;
	int i;
	
	public float NewY, PrevY;
	
	/// <summary>
	/// Vertical scroll offset in layout units, added to the y of every row, tile, label, star and
	/// special button. Start sets it to 625, and because it is public static it is shared by all
	/// instances and can be written from outside this class. Larger values push rows down, so the
	/// top rows show at high values and the cat row only once the offset falls below -95.
	/// </summary>
	public static float hSliderValue = 0f;
	
	public Texture2D Texture1;
	public Texture2D beerText, catText, diceText, ringText, lollyText,TierRibon;
	public Texture2D[] beerArray,sweetArray,diceArray,ringArray,catArray;
	
	public float valueCheck = 0;
	/// <summary>
	/// Help popup flags, one per prize kind. Each is set only by its row's ribbon button, which
	/// exists only while all five flags are false and no sell key is set, so at most one flag is
	/// true at a time. The popup's own close button clears it.
	/// </summary>
	public bool catTextFlag,beerTextFlag,sweetTextFlag,ringTextFlag,diceTextFlag;
	
	public Texture2D mini_UIBG,prizeBonusTitleText,catHelpText,beerHelpText,diceHelpText,sweetHelpText,ringHelpText;
	public Texture2D sellPrizeBG,sellCoinImg,beerSellText,catSellText,sweetSellText,ringSellText,diceSellText;
	public GUIStyle sellCoinBtnGUIstyle, PrizeWinEnableStyle;

	/// <summary>
	/// Close-button width in layout units, chosen once in Start from Screen.height. The main close
	/// image and every popup's close image use it.
	/// </summary>
	public int widthValueOfCloseButton = 0;
	
	//OnGUI Variable
	public int beerValue = 0;
	/// <summary>
	/// Key of the open sell popup, matched by the switch at the end of OnGUI; the empty string
	/// means no popup. A row tile sets it only when the matching collisionCheck count is above
	/// zero. A completed sale, the popup's close button or the main close button clears it.
	/// </summary>
	public string SetWhichObjectGetPressed;
	public GUIStyle RobotBtnStyle,CrownBtnStyle, BraceletBtnStyle;
	/// <summary>
	/// Close-button height in layout units; Start sets it after the width, and the second
	/// screen-height chain there has the final say.
	/// </summary>
	public int heigh_CloseBtn = 0;
	
	/// <summary>
	/// Unity runs this once before the first OnGUI call, and OnGUI depends on it, because the
	/// counter arrays are allocated only here. Every Resources.Load result is cast to Texture2D. A
	/// path with no asset gives null, which the cast passes through unchanged, so a missing file is
	/// not reported at this point.
	/// </summary>
	void Start(){
		// Looked up once here by name; the sell cases send their tracking messages through this
		// reference instead of searching again.
		SYRORELTrackObject = GameObject.Find("SYROREL");
		
		// Normal and active states get the same texture, so the robot, crown and bracelet buttons
		// keep their look while pressed. The other styles below that set both states pair them the
		// same way.
		RobotBtnStyle.normal.background = (Texture2D)Resources.Load("newSplPrize/Robot_btn");
		RobotBtnStyle.active.background = (Texture2D)Resources.Load("newSplPrize/Robot_btn");
		
		CrownBtnStyle.normal.background = (Texture2D)Resources.Load("newSplPrize/crown_btn");
		CrownBtnStyle.active.background = (Texture2D)Resources.Load("newSplPrize/crown_btn");

		BraceletBtnStyle.normal.background = (Texture2D)Resources.Load("newSplPrize/charmBracelet_btn");
		BraceletBtnStyle.active.background = (Texture2D)Resources.Load("newSplPrize/charmBracelet_btn");

		// Starting with the empty key means no sell popup opens on the first OnGUI call.
		SetWhichObjectGetPressed = string.Empty;


		//Set Image
		beerSellText = (Texture2D)Resources.Load("SellPrizeUI/BearSell_txt");
		// Title images for the sell popup, one per prize kind; each sell case draws the one for
		// its kind at 162,445.
		catSellText = (Texture2D)Resources.Load("SellPrizeUI/CatSell_txt");
		sweetSellText = (Texture2D)Resources.Load("SellPrizeUI/SweetSell_txt");
		ringSellText = (Texture2D)Resources.Load("SellPrizeUI/RingSell_txt");
		diceSellText = (Texture2D)Resources.Load("SellPrizeUI/DiceSell_txt");
		
		// Style of the sell button drawn at 414,549 inside every sell popup.
		sellCoinBtnGUIstyle.normal.background = (Texture2D)Resources.Load("SellPrizeUI/Sell_btn");
		sellCoinBtnGUIstyle.active.background = (Texture2D)Resources.Load("SellPrizeUI/Sell_btn");
		
		// Background and coin picture shared by all twenty sell cases, which differ only in title,
		// tile image, counter and reward.
		sellCoinImg = (Texture2D)Resources.Load("SellPrizeUI/sellCoins_img");
		sellPrizeBG = (Texture2D)Resources.Load("SellPrizeUI/sell_pop");


		// Help popup background, title and one help text per kind. The if-else chain after the
		// close button draws the one whose flag is set.
		mini_UIBG = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/miniUI_bg");
		prizeBonusTitleText = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/PrizeBonus_title");
		catHelpText = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/CatToyBonus_txt");
		beerHelpText = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/TeddyBonus_txt");
		diceHelpText = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/DiceBonus_txt");
		sweetHelpText = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/LollipopBonus_txt");
		ringHelpText = (Texture2D)Resources.Load("GUI-HUD/BonusHelpText/RingsBonus_txt");
		
		PrizeWinEnableStyle.normal.background = (Texture2D)Resources.Load("Prizes/special_btn");
		PrizeWinEnableStyle.active.background= (Texture2D)Resources.Load("Prizes/special_btn");
	
		// Each array holds one kind's four tile textures, in the left-to-right order OnGUI draws
		// them at x 115, 223, 331 and 446. The index is only a screen position, and the
		// PlayerPrefs key behind a tile can differ: the first bear tile, for example, shows and
		// sells teddyVal2.
		beerArray=new Texture2D[4];
		sweetArray=new Texture2D[4];
		diceArray=new Texture2D[4];
		ringArray=new Texture2D[4];
		catArray=new Texture2D[4];

		
		
		beerArray[0]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/bearBrown_btn");	
		beerArray[1]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/bearGreen_btn");	
		beerArray[2]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/bearPink_btn");	
		beerArray[3]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/bearBlue_btn");	

		

		sweetArray[0]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/lollyRed_btn");	
		sweetArray[1]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/lollyGreen_btn");	
		sweetArray[2]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/lollyYellow_btn");	
		sweetArray[3]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/lollyBlue_btn");	

		

		
		diceArray[0]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/diceRed_btn");	

		diceArray[1]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/diceWhite_btn");	
		
		diceArray[2]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/diceBlue_btn");	
		
		diceArray[3]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/diceBlack_btn");
		
		
		ringArray[0]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/ringPearl_btn");	

		ringArray[1]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/ringDiamond_btn");	
		
		ringArray[2]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/ringEmerald_btn");	
		
		ringArray[3]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/ringSapphire_btn");	

		

		catArray[0]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/catGreen_btn");	

		catArray[1]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/catBlue_btn");	
		
		catArray[2]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/catPink_btn");	

		catArray[3]=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/catWhite_btn");	

		TierRibon = (Texture2D)Resources.Load("GUI-HUD/GUI/TierRibbon");	
		
		// Allocated here at length 4 and refilled by OnGUI on each call; Mathf.Min in the star
		// switches reads all four slots.
		teddyCounter = new int[4];
		sweetCounter = new int[4];
		diceCounter = new int[4];
		ringCounter = new int[4];
		catCounter = new int[4];
		
	x = 169;
	y = 0; 
	
		
		

		// Panel textures drawn on every call. contentBG goes under the rows, while prizeBG,
		// contentTop_bg and prizeNameBG go on top of them after the rows. As a result, the frame
		// covers parts of rows that scroll past the content window.
		contentBG=(Texture2D)Resources.Load("GUI-HUD/GUI/content_bg");	
		
		prizeBG=(Texture2D)Resources.Load("GUI-HUD/GUI/UI_frame");	
		
		prizeNameBG=(Texture2D)Resources.Load("GUI-HUD/GUI/prize_text");	
		
		contentTop_bg=(Texture2D)Resources.Load("GUI-HUD/GUI/contentTop_bg");	
		
		bgPrizeStyle.normal.background=(Texture2D)Resources.Load("GUI-HUD/GUI/Prize_content");	
		
		// Star texture for the tier labels. Only the normal background is set, because stars are
		// drawn as labels and never as buttons.
		starONStyle.normal.background=(Texture2D)Resources.Load("GUI-HUD/GUI/TierStar_on");	
		
		sliderBgStyle.normal.background=(Texture2D)Resources.Load("GUI-HUD/HUD/Ver_ScrollBar");	
		sliderBgStyle.active.background=(Texture2D)Resources.Load("GUI-HUD/HUD/Ver_ScrollBar");	

		sliderThumbStyle.normal.background=(Texture2D)Resources.Load("GUI-HUD/HUD/Ver_Thumb");	
		sliderThumbStyle.active.background=(Texture2D)Resources.Load("GUI-HUD/HUD/Ver_Thumb");	

		
		closeBtnStyle.normal.background=(Texture2D)Resources.Load("GUI-HUD/HUD/close_btn_01");	
		closeBtnStyle.active.background=(Texture2D)Resources.Load("GUI-HUD/HUD/close_btn_01");	
		
		// Row title images, each drawn 352 by 34 above its row of tiles.
		beerText = (Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/Bears_text");	
		catText = (Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/Cats_text");	
		diceText = (Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/dice_text");	
		ringText = (Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/rings_text");	
		lollyText = (Texture2D)Resources.Load("GUI-HUD/GUI/prize_buttons/Lollys_text");

		// Initial scroll position. At 625 the robot button sits at y 249, the crown at 373, the
		// bracelet at 497 and the bear title at 625, with its tiles at 674. The lolly row needs
		// less than 504 and the dice, ring and cat rows need at most 265, so only those four items
		// are drawn.
		hSliderValue = 625f;
		i++;   
		// The close handler later calls GetComponent<BoxCollider>() on each of these, so every
		// name has to match an active object at this moment.
		coinHUDIAPWindowGM = GameObject.Find("coinHUD");
		settingBtnGM = GameObject.Find("settingBtn");
		shopBtnGM = GameObject.Find("ShopBtn");
		prizeBtnGM = GameObject.Find("PrizeBtn");
		Button3DGM = GameObject.Find("3D Button");
		shakeGM = GameObject.Find("shakeBTN");
		wallGM = GameObject.Find("WallGM");
		
		// Close-button size in layout units, from the physical screen height read once here. The
		// width is 83 only at exactly 1136 pixels and 70 otherwise. The chain below then
		// overwrites the height: 1136 gives 83 by 62, 800 gives 70 by 56, 1280 gives 70 by 55, and
		// 680 keeps the 62 from this block.
		if(Screen.height == 1136)
		{
			widthValueOfCloseButton = 83;
			heigh_CloseBtn = 62;
		}
		else
		{
			widthValueOfCloseButton = 70;
			heigh_CloseBtn = 62;
		}
		// Only the height is chosen in this chain, and the empty 680 branch keeps the value set
		// just above. Both sizes are in layout units, so GUI.matrix scales them again: on a 640
		// pixel wide screen, 83 units come out near 69 pixels.
		if(Screen.height == 680)
		{	
		}
		else if(Screen.height == 800)
		{	
			heigh_CloseBtn = 56;
		}
		else if(Screen.height == 1280)
		{	
			heigh_CloseBtn = 55;
		}
		else
		{	
			heigh_CloseBtn = 62;
		}
		    	
	}
	
	/// <summary>
	/// Set in Start by a name lookup and used only as the target of the sell tracking messages.
	/// </summary>
	public GameObject SYRORELTrackObject;
	/// <summary>
	/// Drawn four times at the top of the frame but not loaded in Start, so it has to be assigned
	/// on the component.
	/// </summary>
	public Texture2D Latern;

	/// <summary>
	/// Unity calls this once per GUI event, several times a frame, so all the work here repeats
	/// that often, including the twenty PlayerPrefs reads. The draw order is: content background,
	/// rows, the frame and close button, then the help and sell popups last, so they cover
	/// everything. Button taps are claimed in that same call order, the first button containing the
	/// pointer taking the event, which is why row buttons are skipped while a popup is open.
	/// </summary>
	void OnGUI () {
		
		valueCheck = hSliderValue;
		
		// A missing key reads as 0, so a player with no prizes gets all-zero counters and no
		// stars.
		teddyCounter[0] = PlayerPrefs.GetInt("teddyVal0");
		teddyCounter[1] = PlayerPrefs.GetInt("teddyVal1");
		teddyCounter[2] = PlayerPrefs.GetInt("teddyVal2");
		teddyCounter[3] = PlayerPrefs.GetInt("teddyVal3");
		
		sweetCounter[0] = PlayerPrefs.GetInt("sweetVal0");
		sweetCounter[1] = PlayerPrefs.GetInt("sweetVal1");
		sweetCounter[2] = PlayerPrefs.GetInt("sweetVal2");
		sweetCounter[3] = PlayerPrefs.GetInt("sweetVal3");
		
		diceCounter[0] = PlayerPrefs.GetInt("diceVal0");
		diceCounter[1] = PlayerPrefs.GetInt("diceVal1");
		diceCounter[2] = PlayerPrefs.GetInt("diceVal2");
		diceCounter[3] = PlayerPrefs.GetInt("diceVal3");
		
		ringCounter[0] = PlayerPrefs.GetInt("ringVal0");
		ringCounter[1] = PlayerPrefs.GetInt("ringVal1");
		ringCounter[2] = PlayerPrefs.GetInt("ringVal2");
		ringCounter[3] = PlayerPrefs.GetInt("ringVal3");
		
		catCounter[0] = PlayerPrefs.GetInt("catVal0");
		catCounter[1] = PlayerPrefs.GetInt("catVal1");
		catCounter[2] = PlayerPrefs.GetInt("catVal2");
		catCounter[3] = PlayerPrefs.GetInt("catVal3");
		
		// Scales the 768 by 1024 layout to the screen, stretching each axis separately. On a 1536
		// by 2048 screen both factors are 2; on 1080 by 1920, x scales by 1.40625 and y by 1.875.
		// Every rect below is in these layout units.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f,0f,0f), Quaternion.identity, new Vector3((float)Screen.width/768f,(float)Screen.height/1024f, 1f));
		
		// Drawn before the group and the rows, so the tiles paint over it.
		GUI.DrawTexture(new Rect(30f, 132f, 706f, 760f),contentBG);
		
		// The group covers the whole 768 by 1024 layout, so rects inside it keep the same
		// coordinates, and only drawing outside that area is clipped.
		GUI.BeginGroup(new Rect (0,0,768,1024));
		
		// The three special prize buttons sit above the bear row, at hSliderValue minus 376, 252
		// and 128. Each is drawn only while the offset is above its own threshold, so at 625 they
		// land at y 249, 373 and 497.
		if (hSliderValue > 550f) 
		{
			if (GUI.Button(new Rect(174, hSliderValue - 376 , 425, 95), string.Empty, RobotBtnStyle)) 
			{ 
				// The three SPLPrizeUI flags together encode the choice. All three are false for
				// the robot button; the crown sets crown and robot-off; the bracelet sets charm
				// and robot-off. They are written before SPLPrizeUI is enabled, so anything it
				// runs on being enabled already sees the new values.
				SPLPrizeUI.SPLPrizeRobotOffFlag = false;
				SPLPrizeUI.SPLprizeCharmFlag = false;
				SPLPrizeUI.SPLPrizeCrownFlag = false;
				
				// Disabling this component stops later OnGUI calls but not this one, so the rest
				// of the method still runs for the current event.
				enabled = false;
				gameObject.GetComponent<SPLPrizeUI>().enabled = true;
			}
		}
		if (hSliderValue > 425f) 
		{  
			if (GUI.Button(new Rect(174, hSliderValue - 252, 425, 95), string.Empty, CrownBtnStyle)) 
			{ 
				SPLPrizeUI.SPLPrizeCrownFlag = true;
				SPLPrizeUI.SPLPrizeRobotOffFlag = true;
				SPLPrizeUI.SPLprizeCharmFlag = false;
				enabled = false;
				gameObject.GetComponent<SPLPrizeUI>().enabled = true;
			}
		}
		
		if (hSliderValue > 310f)
		{  
			if (GUI.Button(new Rect(174, hSliderValue - 128, 425, 95), string.Empty, BraceletBtnStyle) )
			{
				SPLPrizeUI.SPLprizeCharmFlag = true;
				SPLPrizeUI.SPLPrizeCrownFlag = false;
				SPLPrizeUI.SPLPrizeRobotOffFlag = true;
				
				enabled = false;
				gameObject.GetComponent<SPLPrizeUI>().enabled = true;
			}
		}
		
		// Bear row, drawn while hSliderValue is above 52. The title is at the offset, the tiles 49
		// below it and the counts 175 below it, with the tier ribbon at x 567 to the right of the
		// four tiles.
		if (hSliderValue > 52f)
		{
			
			GUI.DrawTexture(new Rect(215f, hSliderValue, 352f, 34f),beerText);
			
			// Tiles are 100 by 132, with 8-unit gaps except 15 before the last. The invisible tap
			// buttons are a smaller 87 by 123 and start a few units inside each tile.
			GUI.DrawTexture (new Rect(115f, 49+hSliderValue, 100f, 132f), beerArray[0]);
			GUI.DrawTexture (new Rect(223f, 49+hSliderValue, 100f, 132f), beerArray[1]);
			GUI.DrawTexture (new Rect(331f, 49+hSliderValue, 100f, 132f), beerArray[2]);
			GUI.DrawTexture (new Rect(446f, 49+hSliderValue, 100f, 132f), beerArray[3]);
			
			GUI.DrawTexture(new Rect(567f,48f+hSliderValue,96f,130f), TierRibon);
			
	    	// The count labels follow the tile-to-key order 2, 0, 3, 1 that the tap buttons and
	    	// sell cases also use. The first label reads teddyCounter[2], which holds the same
	    	// teddyVal2 value the other labels read straight from PlayerPrefs.
	    	GUI.Label (new Rect(155f, hSliderValue + 175, 100, 100), ""+teddyCounter[2], prizeCounterStyle);	
	    	GUI.Label (new Rect(266f, hSliderValue + 175, 100, 100), ""+PlayerPrefs.GetInt("teddyVal0"), prizeCounterStyle);	
	    	GUI.Label (new Rect(375f, hSliderValue + 175, 100, 100), ""+PlayerPrefs.GetInt("teddyVal3"), prizeCounterStyle);	
	    	GUI.Label (new Rect(489f, hSliderValue + 175, 100, 100), ""+PlayerPrefs.GetInt("teddyVal1"), prizeCounterStyle);	

			// Row buttons exist only while no help or sell popup is open. Popups are drawn later
			// in this method, so without this guard an invisible row button called earlier would
			// take a tap meant for the popup. Each row rechecks the condition, so once one button
			// opens a popup, later rows skip their buttons in the same call.
			if(SetWhichObjectGetPressed == string.Empty && !beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
			{
				// Invisible button over the bear tier ribbon; it opens the bear help popup.
				if(GUI.Button(new Rect(564f,49f+hSliderValue,100,119f),string.Empty, GUIStyle.none))
				{
					Debug.Log ("button beer teddy");
					
					if(!beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
					{
						beerTextFlag = true;
					}
				}
				// A tile button opens the sell popup only when collisionCheck's static count for
				// that colour is above zero, while the label shows the PlayerPrefs value. The two
				// agree only while every writer updates both, as the sell cases here do. From the
				// left, the bear tiles map to teddy2, teddy0, teddy3 and teddy1.
				if(GUI.Button(new Rect(123,49+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.teddy2Val > 0)
					{
						SetWhichObjectGetPressed ="beerBrown";
					}
				}
				if(GUI.Button(new Rect(231,49+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.teddy0Val > 0)
					{
						SetWhichObjectGetPressed = "beerGreen";
					}
				}
				if(GUI.Button(new Rect(338,49+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.teddy3Val > 0)
					{
						SetWhichObjectGetPressed = "beerPink";
					}
				}
				if(GUI.Button(new Rect(448,49+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.teddy1Val > 0)
					{
						SetWhichObjectGetPressed = "beerBlue";
					}
				}
			}
			
			
			// The tier is the smallest of the four counts, so it counts complete sets of all four
			// colours: counts 3, 1, 2 and 5 give one star. Stars fill a top row at x 578, 606 and
			// 634, then a second row below it. Only minimums from 1 to 6 match a case that draws
			// stars.
			switch (Mathf.Min(teddyCounter)) {
		    	case 0:
		       		break; 
		    	case 1:
		        	GUI.Label(new Rect(578f,64f+hSliderValue,25,25),"", starONStyle); 	
		        	break;				
		    	case 2:
		        	GUI.Label (new Rect(578f,64f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,64f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    	case 3:
		        	GUI.Label (new Rect(578f,64f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,64f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,64f+hSliderValue,25,25),"", starONStyle); 
		        	break;
		    	case 4:
		        	GUI.Label (new Rect(578f,64f+hSliderValue,25,25),"", starONStyle);  
		        	GUI.Label (new Rect(606f,64f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,64f+hSliderValue,25,25),"", starONStyle);
		        	GUI.Label (new Rect(578f,106f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    	case 5:
					GUI.Label (new Rect(578f,64f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,64f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,64f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,106f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,106f+hSliderValue,25,25),"", starONStyle);
		    		break;
		    	case 6:
		        	GUI.Label (new Rect(578f,64f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,64f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,64f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,106f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,106f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(634f,106f+hSliderValue,25,25),"", starONStyle);
		   	 		break; 
			}
		}

		// Ring row, drawn while hSliderValue is below 105. Its title sits 629 below the offset, so
		// at 0 the title is at 629, the tiles at 664 and the counts at 776.
		if (hSliderValue < 105) 
		{ 
			GUI.DrawTexture (new Rect(215f, 629+hSliderValue, 352f, 34f), ringText);
			
			GUI.DrawTexture (new Rect(115f, 664+hSliderValue, 100f, 132f), ringArray[0]);
			GUI.DrawTexture (new Rect(223f, 664+hSliderValue, 100f, 132f), ringArray[1]);
			GUI.DrawTexture (new Rect(331f, 664+hSliderValue, 100f, 132f), ringArray[2]);
			GUI.DrawTexture (new Rect(446f, 664+hSliderValue, 100f, 132f), ringArray[3]);
			
						
			GUI.DrawTexture(new Rect(567f,hSliderValue + 665.5f,96f,130f),TierRibon);
	
			// Same popup guard as in the bear row. The ring ribbon's hit area starts at +666,
			// level with the ribbon image.
			if(SetWhichObjectGetPressed == string.Empty && !beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
			{
				if(GUI.Button(new Rect(564f,666f+hSliderValue, 100f, 119f),string.Empty, GUIStyle.none))
				{
					Debug.Log ("button ring");
					if(!beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
					{
						ringTextFlag = true;				
					}
				}
				// Ring tiles map left to right to ring3, ring2, ring0 and ring1. The key strings
				// set here must match the sell switch's case labels exactly, spelling included.
				// Otherwise no popup is drawn, yet the row buttons stay hidden and the Slider
				// stays off.
				if(GUI.Button(new Rect(123,664+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.ring3Val > 0)
					{
						SetWhichObjectGetPressed = "ringPearl";
					}
				}
				if(GUI.Button(new Rect(231,664+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.ring2Val > 0)
					{
						SetWhichObjectGetPressed = "ringDiamond";
					}
				}
				if(GUI.Button(new Rect(338,664+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.ring0Val > 0)
					{
						SetWhichObjectGetPressed = "ringEmerland";
					}
				}
				if(GUI.Button(new Rect(448,664+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.ring1Val > 0)
					{
						SetWhichObjectGetPressed = "ringSafire";
					}
				}
			}
			
				// Ring counts, read from PlayerPrefs in the same 3, 2, 0, 1 order as the tiles.
				GUI.Label (new Rect(155f,hSliderValue + 776 ,100, 100), ""+PlayerPrefs.GetInt("ringVal3"), prizeCounterStyle);
				GUI.Label (new Rect(266f,hSliderValue + 776 ,100, 100), ""+PlayerPrefs.GetInt("ringVal2"), prizeCounterStyle);
				GUI.Label (new Rect(375f,hSliderValue + 776 ,100, 100), ""+PlayerPrefs.GetInt("ringVal0"), prizeCounterStyle);
				GUI.Label (new Rect(489f,hSliderValue + 776 ,100, 100), ""+PlayerPrefs.GetInt("ringVal1"), prizeCounterStyle);

			// Ring tier from the smallest ring count, with the stars from 681 below the offset.
			switch (Mathf.Min(ringCounter)) 
			{
		    	case 0:
		       		break; 
		    	case 1:
		        	GUI.Label (new Rect(578f,681f+hSliderValue,25,25),"", starONStyle); 	
		        	break; 				
		    	case 2:
		        	GUI.Label (new Rect(578f,681f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,681f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    	case 3:
		        	GUI.Label (new Rect(578f,681f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,681f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,681f+hSliderValue,25,25),"", starONStyle); 
		        	break;
		    	case 4:
		        	GUI.Label (new Rect(578f,681f+hSliderValue,25,25),"", starONStyle);  
		        	GUI.Label (new Rect(606f,681f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,681f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(578f,724f+hSliderValue,25,25),"", starONStyle); 
		        	break;
		    	case 5:
					GUI.Label (new Rect(578f,681f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,681f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,681f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,724f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,724f+hSliderValue,25,25),"", starONStyle);
					break;
		    	case 6:
		        	GUI.Label (new Rect(578f,681f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,681f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,681f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,724f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,724f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(634f,724f+hSliderValue,25,25),"", starONStyle);
		   	 		break; 
		 	}
		}


		// Cat row, drawn only once hSliderValue falls below -95. At -200 the title is at 624, the
		// tiles at 685 and the counts at 811. Here the buttons are processed before the tile
		// textures are drawn, which changes nothing visible, since the buttons use GUIStyle.none.
		if (hSliderValue < -95) { 
			if(SetWhichObjectGetPressed == string.Empty && !beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
			{
				if(GUI.Button(new Rect(564f,887f+hSliderValue,100f,119f),string.Empty, GUIStyle.none))
				{
					Debug.Log ("cat button");
					if(!beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
					{
						catTextFlag = true;
					}
				}
				// Cat tiles map straight across, cat0 to cat3 from left to right.
				if(GUI.Button(new Rect(123,885+hSliderValue,87,123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.cat0Val > 0)
					{
						SetWhichObjectGetPressed = "catGreen";
					}
				}
				
				if(GUI.Button(new Rect(231,885+hSliderValue,87,123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.cat1Val > 0)
					{
						SetWhichObjectGetPressed = "catBlue";
					}
				}
				
				if(GUI.Button(new Rect(338,885+hSliderValue,87,123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.cat2Val > 0)
					{
						SetWhichObjectGetPressed = "catPink";
					}
				}
				
				if(GUI.Button(new Rect(448,885+hSliderValue,87,123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.cat3Val > 0)
					{
						SetWhichObjectGetPressed = "catWhite";
					}
				}
			}
			
			GUI.DrawTexture (new Rect(215f, 824+hSliderValue, 352f, 34f), catText);
			
			GUI.DrawTexture (new Rect(115f, 885+hSliderValue, 100f, 132f), catArray[0]);
			
			GUI.DrawTexture (new Rect(223f, 885+hSliderValue, 100f, 132f), catArray[1]);
			
			GUI.DrawTexture (new Rect(331f, 885+hSliderValue, 100f, 132f), catArray[2]);
			
			GUI.DrawTexture (new Rect(446f, 885+hSliderValue, 100f, 132f), catArray[3]);
			
			GUI.DrawTexture(new Rect(567f,886+hSliderValue,96f,130f),TierRibon);
	

			
				// Cat counts sit 1011 below the offset, in the same straight 0 to 3 order.
				GUI.Label (new Rect(155f,hSliderValue + 1011,100, 100), ""+PlayerPrefs.GetInt("catVal0"), prizeCounterStyle);
				GUI.Label (new Rect(266f,hSliderValue + 1011,100, 100), ""+PlayerPrefs.GetInt("catVal1"), prizeCounterStyle);
				GUI.Label (new Rect(375f,hSliderValue + 1011,100, 100), ""+PlayerPrefs.GetInt("catVal2"), prizeCounterStyle);
				GUI.Label (new Rect(489f,hSliderValue + 1011,100, 100), ""+PlayerPrefs.GetInt("catVal3"), prizeCounterStyle);
						 			
			// Cat tier from the smallest cat count, with the stars from 902 below the offset.
			switch (Mathf.Min(catCounter)) {
		    	case 0:
		       		break; 
		    	case 1:
		        	GUI.Label (new Rect(578f,902f+hSliderValue,25,25),"", starONStyle); 	
		        	break; 				
		    	case 2:
		        	GUI.Label (new Rect(578f,902f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,902f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    	case 3:
		        	GUI.Label (new Rect(578f,902f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,902f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,902f+hSliderValue,25,25),"", starONStyle); 
		        	break;
		    	case 4:
		        	GUI.Label (new Rect(578f,902f+hSliderValue,25,25),"", starONStyle);  
		        	GUI.Label (new Rect(606f,902f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,902f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(578f,945f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    	case 5:
					GUI.Label (new Rect(578f,902f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,902f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,902f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,945f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,945f+hSliderValue,25,25),"", starONStyle);
		    		break; 
		    	case 6:
		        	GUI.Label (new Rect(578f,902f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,902f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,902f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,945f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,945f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(634f,945f+hSliderValue,25,25),"", starONStyle);
		   	 		break; 
			}
		}
		

		// Lolly row, drawn while hSliderValue lies strictly between -95 and 504. At 300 its title
		// is at 513, its tiles at 558 and its counts at 682.
		if (hSliderValue < 504f && hSliderValue > -95) 
		{
			
			GUI.DrawTexture (new Rect(223f, 213+hSliderValue, 352f, 34f), lollyText);

			GUI.DrawTexture (new Rect(115f, 258+hSliderValue, 100f, 132f), sweetArray[0]);			
			GUI.DrawTexture (new Rect(223f, 258+hSliderValue, 100f, 132f), sweetArray[1]);			
			GUI.DrawTexture (new Rect(331f, 258+hSliderValue, 100f, 132f), sweetArray[2]);			
			GUI.DrawTexture (new Rect(446f, 258+hSliderValue, 100f, 132f), sweetArray[3]);
			
			GUI.DrawTexture(new Rect(567f,258f+hSliderValue,96f,130f),TierRibon);
			
			
			if(SetWhichObjectGetPressed == string.Empty && !beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
			{
				// The tap targets start at +258, where the lolly tiles are drawn.
				if(GUI.Button(new Rect(123,258+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					// Lolly tiles map left to right to sweet0, sweet3, sweet1 and sweet2.
					if(collisionCheck.sweet0Val > 0)
					{
						SetWhichObjectGetPressed = "sweetLollyRed";
					}
				}
				if(GUI.Button(new Rect(231,258+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.sweet3Val > 0)
					{
						SetWhichObjectGetPressed = "sweetLollyGreen";
					}
				}
				if(GUI.Button(new Rect(338,258+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.sweet1Val > 0)
					{
						SetWhichObjectGetPressed = "sweetLollyYellow";
					}
				}
				if(GUI.Button(new Rect(448,258+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.sweet2Val > 0)
					{
						SetWhichObjectGetPressed = "sweetLollyBlue";
					}
				}
				
				// The lolly ribbon's hit area starts at +253, five units above the tiles, and it
				// is processed after the tile buttons rather than before as in other rows. The
				// rects do not overlap, so this order does not change which button takes a tap.
				if(GUI.Button(new Rect(564f,253f+hSliderValue,100,119f), string.Empty, GUIStyle.none))
				{
					Debug.Log ("button swet");
					if(!beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
					{
						sweetTextFlag = true;
					}
				}
			}
			
				// Lolly counts sit 382 below the offset, in the tiles' 0, 3, 1, 2 order.
				GUI.Label (new Rect(155f,hSliderValue + 382 ,100, 100), ""+PlayerPrefs.GetInt("sweetVal0"), prizeCounterStyle);
				GUI.Label (new Rect(266f,hSliderValue + 382 ,100, 100), ""+PlayerPrefs.GetInt("sweetVal3"), prizeCounterStyle);
				GUI.Label (new Rect(375f,hSliderValue + 382 ,100, 100), ""+PlayerPrefs.GetInt("sweetVal1"), prizeCounterStyle);
				GUI.Label (new Rect(489f,hSliderValue + 382 ,100, 100), ""+PlayerPrefs.GetInt("sweetVal2"), prizeCounterStyle);
		}
		
		// Dice row, drawn while hSliderValue is at most 265. At 0 the title is at 416, the tiles
		// at 461 and the counts at 574.
		if (hSliderValue <= 265f) 
		{ 
			GUI.DrawTexture (new Rect(214f, 416+hSliderValue, 352f, 34f), diceText);
			
			GUI.DrawTexture (new Rect(115f, 461+hSliderValue, 100f, 132f), diceArray[0]);
			
			GUI.DrawTexture (new Rect(223f, 461+hSliderValue, 100f, 132f), diceArray[1]);
			
			GUI.DrawTexture (new Rect(331f, 461+hSliderValue, 100f, 132f), diceArray[2]);
			
			GUI.DrawTexture (new Rect(446f, 461+hSliderValue, 100f, 132f), diceArray[3]);
			
			GUI.DrawTexture(new Rect(567f,463f+hSliderValue,96f,130f), TierRibon);
			
			if(SetWhichObjectGetPressed == string.Empty && !beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
			{
				// The second if is the whole body of the first, so the log and the flag run only
				// when the ribbon is tapped and no help flag is set. The ribbon's hit area starts
				// at +468.
				if(GUI.Button(new Rect(564f,468f+hSliderValue,100f,119f), string.Empty, GUIStyle.none))
				if(!beerTextFlag && !catTextFlag && !diceTextFlag && !ringTextFlag && !sweetTextFlag)
				{
					Debug.Log ("button dice");
					diceTextFlag = true;
				}
					
				// Dice tiles map left to right to dice3, dice1, dice0 and dice2.
				if(GUI.Button(new Rect(123,461+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.dice3Val > 0)
					{
						SetWhichObjectGetPressed = "diceRed";
					}
				}
				if(GUI.Button(new Rect(231,461+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.dice1Val > 0)
					{
						SetWhichObjectGetPressed = "diceWhite";
					}
				}
				if(GUI.Button(new Rect(338,461+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.dice0Val > 0)
					{
						SetWhichObjectGetPressed = "diceBlue";
					}
				}
				if(GUI.Button(new Rect(448,461+hSliderValue,87, 123), string.Empty, GUIStyle.none))	
				{
					if(collisionCheck.dice2Val > 0)
					{
						SetWhichObjectGetPressed = "diceGreen";
					}
				}
			}
				// Dice counts are read in the same 3, 1, 0, 2 order as the tiles.
				GUI.Label (new Rect(155f,hSliderValue + 574 ,100, 100), ""+PlayerPrefs.GetInt("diceVal3"), prizeCounterStyle);
				GUI.Label (new Rect(266f,hSliderValue + 574 ,100, 100), ""+PlayerPrefs.GetInt("diceVal1"), prizeCounterStyle);
				GUI.Label (new Rect(375f,hSliderValue + 574 ,100, 100), ""+PlayerPrefs.GetInt("diceVal0"), prizeCounterStyle);
				GUI.Label (new Rect(489f,hSliderValue + 574 ,100, 100), ""+PlayerPrefs.GetInt("diceVal2"), prizeCounterStyle);
		}
		
		// The lolly and dice stars are drawn after the group is closed, so the group does not clip
		// them. Each is drawn only while its row is, in the same scroll window.
		GUI.EndGroup();

		
		// Lolly tier from the smallest lolly count, with stars from 275 below the offset. This
		// test copies the lolly row's own window test, so changing one means changing both.
		if (hSliderValue < 504f && hSliderValue > -95)
		switch (Mathf.Min(sweetCounter)) {
		    case 0:
		       		break; 
		    case 1:
		        	GUI.Label (new Rect(578f,275f+hSliderValue,25,25),"", starONStyle); 	
		        	break; 				
		    case 2:
		        	GUI.Label (new Rect(578f,275f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,275f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    case 3:
		        	GUI.Label (new Rect(578f,275f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,275f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,275f+hSliderValue,25,25),"", starONStyle); 
		        	break;
		    case 4:
		        	GUI.Label (new Rect(578f,275f+hSliderValue,25,25),"", starONStyle);  
		        	GUI.Label (new Rect(606f,275f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,275f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(578f,316f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    case 5:
					GUI.Label (new Rect(578f,275f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,275f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,275f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,316f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,316f+hSliderValue,25,25),"", starONStyle);
		    		break; 
		    case 6:
		        	GUI.Label (new Rect(578f,275f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,275f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,275f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,316f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,316f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(634f,316f+hSliderValue,25,25),"", starONStyle);
		   	 		break; 
		}
			
		// Dice tier from the smallest dice count, with stars from 479 below the offset. This test
		// copies the dice row's own window test.
		if (hSliderValue <= 265f)
		switch (Mathf.Min(diceCounter)) {
		    case 0:
		       		break; 
		    case 1:
		        	GUI.Label (new Rect(578f,479f+hSliderValue,25,25),"", starONStyle); 	
		        	break; 				
		    case 2:
		        	GUI.Label (new Rect(578f,479f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,479f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    case 3:
		        	GUI.Label (new Rect(578f,479f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(606f,479f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,479f+hSliderValue,25,25),"", starONStyle); 
		        	break;
		    case 4:
		        	GUI.Label (new Rect(578f,479f+hSliderValue,25,25),"", starONStyle);  
		        	GUI.Label (new Rect(606f,479f+hSliderValue,25,25),"", starONStyle); 
		        	GUI.Label (new Rect(634f,479f+hSliderValue,25,25),"", starONStyle); 
		        	// Stars 4 to 6 go on a second row 42 units below the first, as in the other rows.
		        	GUI.Label (new Rect(578f,521f+hSliderValue,25,25),"", starONStyle);
		        	break;
		    case 5:
					GUI.Label (new Rect(578f,479f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,479f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,479f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,521f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,521f+hSliderValue,25,25),"", starONStyle);
		    		break; 
		    case 6:
		        	GUI.Label (new Rect(578f,479f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(606f,479f+hSliderValue,25,25),"", starONStyle); 
					GUI.Label (new Rect(634f,479f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(578f,521f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(606f,521f+hSliderValue,25,25),"", starONStyle);
					GUI.Label (new Rect(634f,521f+hSliderValue,25,25),"", starONStyle);
		   	 		break; 
		}
		
		
		// The frame and top strip are drawn after all rows, so they paint over any tile, label or
		// star that has scrolled under them. This, not clipping, keeps rows from showing outside
		// the content window.
		GUI.DrawTexture(new Rect(30, 0,708,912),prizeBG);
		GUI.DrawTexture(new Rect(55.5f,116f,656f,98f),contentTop_bg);	
		GUI.DrawTexture(new Rect(290, 140, 195, 48),prizeNameBG);
		// Four Latern images, a larger and a smaller one on each side of the title.
		GUI.DrawTexture(new Rect(60f, 100f, 73f, 151f),Latern);
		GUI.DrawTexture(new Rect(134f, 96f, 46f, 110f),Latern);
		GUI.DrawTexture(new Rect(643f, 100f, 73f, 151f),Latern);
		GUI.DrawTexture(new Rect(600f, 96f, 46f, 110f),Latern);
		// The close image is a label, and the invisible button below is a 100 by 100 hit area
		// shifted 20 units up and left of it. With a 70 by 62 image at 671,73, the hit area spans
		// x 651 to 751 and y 53 to 153.
		GUI.Label(new Rect(671f, 73f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty,closeBtnStyle);
		
		// Closing clears any sell key, resets CoinGeneration.prizeFlag to 0, disables this
		// component and turns the HUD colliders back on.
		if(GUI.Button(new Rect(651, 53, 100, 100), string.Empty, GUIStyle.none))
		{
			SetWhichObjectGetPressed = string.Empty;
			CoinGeneration.prizeFlag = 0;
			enabled=false;
			// Each call here needs the object found in Start, or exitButtonGM assigned on the
			// component, and a BoxCollider on it. A missing one stops the chain at that point, so
			// the colliders after it stay as they were.
			coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=true;
			exitButtonGM.GetComponent<BoxCollider>().enabled=true;
			prizeBtnGM.GetComponent<BoxCollider>().enabled=true;
			settingBtnGM.GetComponent<BoxCollider>().enabled = true;
			shopBtnGM.GetComponent<BoxCollider>().enabled=true;
			Button3DGM.GetComponent<BoxCollider>().enabled=true;
			shakeGM.GetComponent<BoxCollider>().enabled=true;
			wallGM.GetComponent<BoxCollider>().enabled=true;
		}
		
		
		// Help popups form an if-else chain, so only one is drawn even if several flags were set,
		// and the code above allows at most one. Each popup's close hit area is 100 by 100 at
		// 647,260, twenty units up and left of its close image at 667,280.
		if(catTextFlag)
		{
			GUI.DrawTexture(new Rect(30, 183f,709f,569f), mini_UIBG);
			GUI.DrawTexture(new Rect(220, 348f, 319f, 50f), prizeBonusTitleText);
			
			GUI.DrawTexture(new Rect(88f, 449f, 594f, 213f), catHelpText);
			
			
			GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
			
			if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
			{
				catTextFlag = false;
			}
		}
		
		else if(diceTextFlag)
		{
			GUI.DrawTexture(new Rect(30, 183f,709f,569f), mini_UIBG);
			GUI.DrawTexture(new Rect(220, 348f, 319f, 50f), prizeBonusTitleText);
			
			GUI.DrawTexture(new Rect(88f, 449f, 594f, 213f), diceHelpText);
			
			GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
			
			if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
			{
				diceTextFlag = false;
			}
		}
		
		else if(ringTextFlag)
		{
			GUI.DrawTexture(new Rect(30, 183f,709f,569f), mini_UIBG);
			GUI.DrawTexture(new Rect(220, 348f, 319f, 50f), prizeBonusTitleText);
			
			GUI.DrawTexture(new Rect(88f, 449f, 594f, 213f), ringHelpText);
			
			GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
			
			if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
			{
				ringTextFlag = false;
			}
		}
		
		else if(sweetTextFlag)
		{
			GUI.DrawTexture(new Rect(30, 183f,709f,569f), mini_UIBG);
			GUI.DrawTexture(new Rect(220, 348f, 319f, 50f), prizeBonusTitleText);
			
			GUI.DrawTexture(new Rect(88f, 449f, 594f, 213f), sweetHelpText);
			
			GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
			
			
			if(GUI.Button(new Rect(647f, 280 - 20f, 100, 100), string.Empty, GUIStyle.none))
			{
				sweetTextFlag = false;
			}
		}
		
		else if(beerTextFlag)
		{
			GUI.DrawTexture(new Rect(30, 183f,709f,569f), mini_UIBG);
			GUI.DrawTexture(new Rect(220, 348f, 319f, 50f), prizeBonusTitleText);
			
			GUI.DrawTexture(new Rect(88f, 449f, 594f, 213f), beerHelpText);
			
			GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
			
			
			if(GUI.Button(new Rect(647f, 280 - 20f, 100, 100), string.Empty, GUIStyle.none))
			{
				beerTextFlag = false;
			}
		}
		
		// The Slider component is switched off while a help or sell popup is open, and on again
		// when none is.
		if(beerTextFlag || catTextFlag || diceTextFlag || ringTextFlag || sweetTextFlag || SetWhichObjectGetPressed != string.Empty)
		{
			// GetComponent runs on every call, so the Slider has to stay on this GameObject for as
			// long as this component is enabled.
			gameObject.GetComponent<Slider>().enabled = false;
		}
		else
		{
			gameObject.GetComponent<Slider>().enabled = true;
		}

		
		
		// Sell popups, one case per key a row tile can set. Every case draws the same background,
		// coin image and buttons, and differs only in title, tile texture, counter and reward.
		// Bear and ring prizes pay 10 coins, dice and cat 9, lollies 8. The empty key, or any key
		// without a case, draws nothing.
		switch (SetWhichObjectGetPressed)
		{
			// Worked example: with collisionCheck.teddy2Val at 3, a tap on sell sets beerValue to
			// 2 and writes 2 to teddyVal2 and teddy2Val. It then adds 10 coins and clears the key,
			// so the popup is gone on the next call and the first bear label reads 2.
			case"beerBrown":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),beerSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),beerArray[0]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					// This second check keeps the count from going below zero: at 0 the sell
					// button does nothing, and the popup stays until it is closed.
					if(collisionCheck.teddy2Val > 0)
					{
						// beerValue is a scratch field that every sell case reuses, including
						// rings, dice, lollies and cats; it only carries the new count between the
						// read and the two writes.
						beerValue = collisionCheck.teddy2Val; 
						beerValue--;
							
						// No PlayerPrefs.Save call follows here, so the new value reaches disk
						// whenever Unity saves its preferences.
						PlayerPrefs.SetInt("teddyVal2", beerValue);
						
						// The static field is updated too, because the tile buttons test
						// collisionCheck, not PlayerPrefs, before opening this popup.
						collisionCheck.teddy2Val = beerValue;
						
						// Coins go straight into CoinGeneration's static total; this class never
						// stores that total itself.
						CoinGeneration.coinsLeft +=10;
						SetWhichObjectGetPressed = string.Empty;
						// The tracking message is sent with DontRequireReceiver. If the SYROREL object
						// has no handler, nothing is thrown, but SYRORELTrackObject itself must have
						// been found in Start.
						SYRORELTrackObject.SendMessage("track_SellTeddy",SendMessageOptions.DontRequireReceiver);
					}
				}
				
				// The popup close is drawn at the same spot in every sell case. It runs after the
				// sell button, so it only clears the key, even on the call that made a sale.
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
			
			// Second bear tile: teddy0, 10 coins, with the same tracking message as the first.
			case"beerGreen":	
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),beerSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),beerArray[1]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.teddy0Val > 0)
					{
						beerValue = collisionCheck.teddy0Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("teddyVal0", beerValue);
						collisionCheck.teddy0Val = beerValue;
						
						CoinGeneration.coinsLeft +=10;
						SYRORELTrackObject.SendMessage("track_SellTeddy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}

				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
			
			// Third bear tile: teddy3, 10 coins.
			case"beerPink":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),beerSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),beerArray[2]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.teddy3Val > 0)
					{
						beerValue = collisionCheck.teddy3Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("teddyVal3", beerValue);
						collisionCheck.teddy3Val = beerValue;
						
						CoinGeneration.coinsLeft +=10;
						SYRORELTrackObject.SendMessage("track_SellTeddy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
			
			// Fourth bear tile: teddy1, 10 coins.
			case"beerBlue":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),beerSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),beerArray[3]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.teddy1Val > 0)
					{
						beerValue = collisionCheck.teddy1Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("teddyVal1", beerValue);
						collisionCheck.teddy1Val = beerValue;
						
						CoinGeneration.coinsLeft +=10;
						SYRORELTrackObject.SendMessage("track_SellTeddy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				// Logs the stored teddyVal1 on each OnGUI call while this popup is open, several
				// times a frame.
				Debug.Log("couner"+PlayerPrefs.GetInt("teddyVal1"));
				break;
				
			// First ring tile: ring3. Ring sales pay 10 coins and send track_SellRing.
			case"ringPearl":	
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),ringSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),ringArray[0]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.ring3Val > 0)
					{
						beerValue = collisionCheck.ring3Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("ringVal3", beerValue);
						collisionCheck.ring3Val = beerValue;
						
						CoinGeneration.coinsLeft +=10;
						SYRORELTrackObject.SendMessage("track_SellRing",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
				
			// Second ring tile: ring2.
			case"ringDiamond":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),ringSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),ringArray[1]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.ring2Val > 0)
					{
						beerValue = collisionCheck.ring2Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("ringVal2", beerValue);
						collisionCheck.ring2Val = beerValue;
						
						CoinGeneration.coinsLeft += 10;
						SYRORELTrackObject.SendMessage("track_SellRing",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
				
			// Third ring tile: ring0. The case label has to stay spelled exactly as the ring row
			// sets it.
			case"ringEmerland":
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),ringSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),ringArray[2]);
				
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.ring0Val > 0)
					{
						beerValue = collisionCheck.ring0Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("ringVal0", beerValue);
						collisionCheck.ring0Val = beerValue;
						
						CoinGeneration.coinsLeft +=10;
						SYRORELTrackObject.SendMessage("track_SellRing",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
				
			// Fourth ring tile: ring1, again keyed exactly as the ring row sets it.
			case"ringSafire":	
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),ringSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),ringArray[3]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.ring1Val > 0)
					{
						beerValue = collisionCheck.ring1Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("ringVal1", beerValue);
						collisionCheck.ring1Val = beerValue;
						
						CoinGeneration.coinsLeft +=10;
						SYRORELTrackObject.SendMessage("track_SellRing",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				
				break;	
				
				
			// First dice tile: dice3. Dice sales pay 9 coins and send track_SellDice.
			case"diceRed":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),diceSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),diceArray[0]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.dice3Val > 0)
					{
						beerValue = collisionCheck.dice3Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("diceVal3", beerValue);
						collisionCheck.dice3Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellDice",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
			
			// Second dice tile: dice1.
			case"diceWhite":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),diceSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),diceArray[1]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.dice1Val > 0)
					{
						beerValue = collisionCheck.dice1Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("diceVal1", beerValue);
						collisionCheck.dice1Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellDice",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
				
			// Third dice tile: dice0.
			case"diceBlue":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),diceSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),diceArray[2]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.dice0Val > 0)
					{
						beerValue = collisionCheck.dice0Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("diceVal0", beerValue);
						collisionCheck.dice0Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellDice",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
				
			// Fourth dice tile: dice2, keyed exactly as the dice row sets it.
			case"diceGreen":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),diceSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),diceArray[3]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.dice2Val > 0)
					{
						beerValue = collisionCheck.dice2Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("diceVal2", beerValue);
						collisionCheck.dice2Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellDice",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
			
				
			// First lolly tile: sweet0. Lolly sales pay 8 coins and send track_SellSweet.
			case"sweetLollyRed":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),sweetSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),sweetArray[0]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.sweet0Val > 0)
					{
						beerValue = collisionCheck.sweet0Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("sweetVal0", beerValue);
						collisionCheck.sweet0Val = beerValue;
						
						CoinGeneration.coinsLeft += 8;
						SYRORELTrackObject.SendMessage("track_SellSweet",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
				
			// Second lolly tile: sweet3.
			case"sweetLollyGreen":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),sweetSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),sweetArray[1]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.sweet3Val > 0)
					{
						beerValue = collisionCheck.sweet3Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("sweetVal3", beerValue);
						collisionCheck.sweet3Val = beerValue;
						
						CoinGeneration.coinsLeft += 8;
						SYRORELTrackObject.SendMessage("track_SellSweet",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}				
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
			
			// Third lolly tile: sweet1.
			case"sweetLollyYellow":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),sweetSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),sweetArray[2]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.sweet1Val > 0)
					{
						beerValue = collisionCheck.sweet1Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("sweetVal1", beerValue);
						collisionCheck.sweet1Val = beerValue;
						
						CoinGeneration.coinsLeft += 8;
						SYRORELTrackObject.SendMessage("track_SellSweet",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}

				break;
				
			// Fourth lolly tile: sweet2.
			case"sweetLollyBlue":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),sweetSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),sweetArray[3]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.sweet2Val > 0)
					{
						beerValue = collisionCheck.sweet2Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("sweetVal2", beerValue);
						collisionCheck.sweet2Val = beerValue;
						
						CoinGeneration.coinsLeft += 8;
						SYRORELTrackObject.SendMessage("track_SellSweet",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
				
				
				// First cat tile: cat0. Cat sales pay 9 coins and send track_SellCatToy.
				case"catGreen":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),catSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),catArray[0]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.cat0Val > 0)
					{
						beerValue = collisionCheck.cat0Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("catVal0", beerValue);
						collisionCheck.cat0Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellCatToy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
			
			// Second cat tile: cat1.
			case"catBlue":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),catSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),catArray[1]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					
					if(collisionCheck.cat1Val > 0)
					{
						beerValue = collisionCheck.cat1Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("catVal1", beerValue);
						collisionCheck.cat1Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellCatToy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;
				
			// Third cat tile: cat2.
			case"catPink":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),catSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),catArray[2]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.cat2Val > 0)
					{
						beerValue = collisionCheck.cat2Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("catVal2", beerValue);
						collisionCheck.cat2Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellCatToy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				
				break;	
				
			// Fourth cat tile: cat3; like every case, it clears the key after one sale, so selling
			// another cat means tapping the tile again.
			case"catWhite":
				
				GUI.DrawTexture(new Rect(30, 183f,709f,569f), sellPrizeBG);
				GUI.DrawTexture(new Rect(162, 445f,451f,47f),catSellText);
				
				GUI.DrawTexture(new Rect(275f,539+0,95f,100f),sellCoinImg);
				GUI.DrawTexture(new Rect(175, 530,108f,126),catArray[3]);
				if(GUI.Button(new Rect(414,549+0,182f,83f),string.Empty, sellCoinBtnGUIstyle))
				{
					if(collisionCheck.cat3Val > 0)
					{
						beerValue = collisionCheck.cat3Val; 
						beerValue--;
							
						PlayerPrefs.SetInt("catVal3", beerValue);
						collisionCheck.cat3Val = beerValue;
						
						CoinGeneration.coinsLeft += 9;
						SYRORELTrackObject.SendMessage("track_SellCatToy",SendMessageOptions.DontRequireReceiver);
						SetWhichObjectGetPressed = string.Empty;
					}
				}
				
				GUI.Label(new Rect(667f, 280f, widthValueOfCloseButton, heigh_CloseBtn), string.Empty, closeBtnStyle);
				
				if(GUI.Button(new Rect(647f, (280 - 20f), 100, 100), string.Empty, GUIStyle.none))
				{
					SetWhichObjectGetPressed = string.Empty;
				}
				break;	
		}
	}
}
