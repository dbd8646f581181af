/*
 * Draws three special-prize screens (robot, crown, charm bracelet) with Unity's immediate-mode
 * GUI, and sells owned parts one at a time for coins. The part counts live in static fields of
 * collisionCheck. Start loads every texture from Resources, fills the serialized GUIStyle fields
 * and picks close-button sizes from Screen.height; OnGUI then rebuilds the screens on every call
 * in a 768x1024 design space. Three static flags choose which screens draw, and the string
 * SetWhichSellWindowOpen chooses which sell pop-up draws: a part button sets it, and a sale or a
 * close clears it. A sale lowers one count, writes it to PlayerPrefs, adds coins to
 * CoinGeneration.coinsLeft and sends a tracking message to the object named SYROREL.
 */
using UnityEngine;

/// <summary>
/// OnGUI runs only while this component is enabled, so every close and back button below hides the
/// screens by setting enabled to false rather than by changing a flag.
/// </summary>
public class SPLPrizeUI : MonoBehaviour {

	/// <summary>
	/// Scene objects looked up by name in Start. The main close buttons switch the BoxCollider of
	/// each one back on, so each must be found and must carry a BoxCollider, or that close press
	/// throws partway through.
	/// </summary>
	public GameObject exitButtonGM;
	public GameObject settingGM;
	public GameObject shopGM;
	public GameObject prizeBtnGM;
	public GameObject Button3DGM;
	public GameObject shakeGM;
	public GameObject wallGM;
	/// <summary>
	/// Full-screen backgrounds for the robot, charm and crown screens, each drawn at (45,0,675,912)
	/// in design units. Start replaces any inspector value with a texture loaded from Resources.
	/// </summary>
	public Texture2D SPLBGRobot;
	public Texture2D splCharmBG;
	public Texture2D splCrownBG;
	/// <summary>
	/// Start sets only its normal and active backgrounds. GUI.Label paints it at
	/// widthValueOfCloseButton by heigh_CloseBtn, while a separate invisible button catches the
	/// tap.
	/// </summary>
	public GUIStyle closeBtnStyle;
	//rectangle for close button

	public int x; // x-axis 
	public int y; // y-axis 
	public int width;  
	public int height; 

	//for robot parts Sell
	public GUIStyle SellroboHeadStyle; 
	public GUIStyle SellroboHeartStyle;
	public GUIStyle SellroboLARMStyle;
	public GUIStyle SellroboRARMStyle;
	public GUIStyle SellroboRLegStyle;
	public GUIStyle SellroboLLegStyle;
	public GUIStyle SellroboTorsoStyle;
	public GUIStyle SellROBOMainStyle;
	/// <summary>
	/// The single Sell button style shared by every sell pop-up on all three screens; Start loads
	/// the same image into normal and active.
	/// </summary>
	public GUIStyle sellCoinBtnGUIstyle;
	
	//for  crown parts Sell
	public GUIStyle sellCrownAmethystStyle; 
	public GUIStyle SellCrownDiamondStyle;
	public GUIStyle SellCrownEmerlandStyle;
	public GUIStyle SellCrownOpalStyle;
	public GUIStyle SellCrownPearlStyle;
	public GUIStyle SellCrownRubyStyle;
	public GUIStyle SellCrownSapphireStyle;
	
	//for CharmBracelet parts Sell
	public GUIStyle SellCharmBearStyle; 
	public GUIStyle SellCharmCrownStyle;
	public GUIStyle SellCharmDiceStyle;
	public GUIStyle SellCharmHeartStyle;
	public GUIStyle SellCharmHorseShoeStyle;
	public GUIStyle SellCharmRobotStyle;
	public GUIStyle SellCharmStarStyle;
	
	
	//now GUI style is assigned with the main background texture 2D to display in OnGUI
	public Texture2D roboHead;
	public Texture2D roboHeart;
	public Texture2D roboLARM;
	public Texture2D roboRARM;
	public Texture2D roboRLeg;
	public Texture2D roboLLeg;
	public Texture2D roboTorso;
	public Texture2D ROBOMain;
	
	
	/// <summary>
	/// Second robot set, always drawn on the robot screen as a base layer. An owned part's button
	/// is drawn over its image at the identical rectangle.
	/// </summary>
	public Texture2D roboHead2;
	public Texture2D roboHeart2;
	public Texture2D roboLARM2;
	public Texture2D roboRARM2;
	public Texture2D roboRLeg2;
	public Texture2D roboLLeg2;
	public Texture2D roboTorso2;
	public Texture2D ROBOMain2;
	
	/// <summary>
	/// Crown gem images for the crown sell pop-ups. crownCenterBG is the assembled crown, drawn
	/// only while all seven gem counts are at least 1.
	/// </summary>
	public Texture2D crownAmethyst;
	public Texture2D crownDiamond;
	public Texture2D CrownEmerland;
	public Texture2D CrownOpal;
	public Texture2D CrownPearl;
	public Texture2D CrownRuby;
	public Texture2D CrownSappire;
	public Texture2D crownCenterBG;
	
	/// <summary>
	/// Charm images for the charm sell pop-ups. charmCenterBG is the full bracelet, drawn only
	/// while all seven charm counts are at least 1.
	/// </summary>
	public Texture2D charmTeddyBearIMG;
	public Texture2D charmCrowmIMG;
	public Texture2D CharmDiceIMG;
	public Texture2D CharmHorseIMG;
	public Texture2D CharmRoboIMG;
	public Texture2D CharmStarIMG;
	public Texture2D charmCenterBG;
	public Texture2D charmHeartIMG;
	
	//flags for check which prize is clicked
	public static bool SPLprizeCharmFlag = false;
	public static bool SPLPrizeRobotOffFlag = false;
	public static bool SPLPrizeCrownFlag = false;
	
	
	/// <summary>
	/// Help-box images. mini_UIBG is the box and robotHelpText its heading; one body text is loaded
	/// per screen.
	/// </summary>
	public Texture2D mini_UIBG;// background of help screen
	public Texture2D robotHelpText;// help text on robotScreen
	public Texture2D robotActualHelpText;//help text for first screen activated from SPLPrizeRobotOffFlag flag
	public Texture2D crownActualHelpText;//help text for Second screen activated from SplPrizeCrownFalg flag
	public Texture2D charmActualHelpText;//help text for Second screen activated from SplPrizeCharmFalg flag
	
	/// <summary>
	/// Each true value keeps a help box drawn across OnGUI calls until its close area is tapped.
	/// The help buttons only ever set them to true.
	/// </summary>
	public bool robotHelpTextFlag;//flag to check help screen
	public bool charmHelpTextFlag;// charm help screen
	public bool crownHelpTextFlag;//crwon help screen
	
	public Texture2D helpButtonRobot;// help button
	
	/// <summary>
	/// Close-icon width in design units. Start sets 83 when Screen.height is 1136 and 70 otherwise.
	/// </summary>
	public int widthValueOfCloseButton;
	
	
	//Robot rect for sell
	public Texture2D robotName;
	
	
	//for sell screen
	public Texture2D sellPrizeBG;
	public Texture2D sellCoinImg;
	//tectures and Parts for sell screens
	public Texture2D roboHeadSellText;
	public Texture2D roboHeartSellText;
	public Texture2D roboLArmSellText;
	public Texture2D roboRArmSellText;
	public Texture2D roboLLegSellText;
	public Texture2D roboRLegSellText;
	public Texture2D RoboTorsoSellText;
	//crown segements
	public Texture2D sellCrownAmethystText;
	public Texture2D SellCrownDiamondText;
	public Texture2D SellCrownEmerlandText;
	public Texture2D SellCrownOpalText;
	public Texture2D SellCrownPearlText;
	public Texture2D SellCrownRubyText;
	public Texture2D SellCrownSapphireText;
	//charm segements
	public Texture2D sellCharmBearText;
	public Texture2D sellCharmCrownText;
	public Texture2D sellcharmDiceText;
	public Texture2D sellcharmHeartText;
	public Texture2D sellCharmHorseShoeText;
	public Texture2D sellcharmStarText;
	public Texture2D sellcharmRobotText;
	
	/// <summary>
	/// Close-icon height in design units. Start sets 56 when Screen.height is 800 or 1280, and 62
	/// otherwise.
	/// </summary>
	public int heigh_CloseBtn;//height value of close button 
	/// <summary>
	/// Key of the open sell pop-up; empty means none. Part buttons write one of the case names
	/// matched by the switches in OnGUI, and a sale or a close writes it back to empty. A value no
	/// case matches draws no pop-up.
	/// </summary>
	public string SetWhichSellWindowOpen;
		
		/// <summary>
		/// Start gives both states of this style the same background image.
		/// </summary>
		public GUIStyle PrizeWinEnableStyle;
	public Texture2D page1_OF1Texture;
	public Texture2D page1_OF2Texture;
	public Texture2D page1_OF3Texture;
	
	/// <summary>
	/// Found by the name coinHUD in Start; the main close buttons switch its BoxCollider back on
	/// along with the other scene objects.
	/// </summary>
	public GameObject coinHUDIAPWindowGM;
	
	
	/// <summary>
	/// Scratch copy of one part count during a sale. It is read from collisionCheck, lowered by
	/// one, then written to both PlayerPrefs and collisionCheck, so the stored value and the live
	/// field stay equal.
	/// </summary>
	public int beerValue;
	/// <summary>
	/// Found by the name SYROREL in Start. Each sale calls SendMessage on it with
	/// DontRequireReceiver, so a missing handler method is not an error, but a null reference here
	/// would throw.
	/// </summary>
	public GameObject SYRORELTrackObject;
	
	/// <summary>
	/// Runs once before this component's first OnGUI call, so every texture, style and object
	/// reference that OnGUI reads is assigned here. Resources.Load returns null for a path that is
	/// not found, and the as cast gives null when the asset is not a Texture2D.
	/// </summary>
	void Start () {
		// GameObject.Find matches active objects only, so SYROREL and coinHUD must be active in
		// the scene when Start runs.
		SYRORELTrackObject = GameObject.Find("SYROREL");
		coinHUDIAPWindowGM=GameObject.Find("coinHUD");
		page1_OF1Texture=Resources.Load("Spl_Prizes/SplPrizeUI/page1of3robot")as Texture2D;
		page1_OF2Texture=Resources.Load("Spl_Prizes/SplPrizeUI/page2of3crown")as Texture2D;
		page1_OF3Texture=Resources.Load("Spl_Prizes/SplPrizeUI/page3of3necklace")as Texture2D;
		
		//sell button assigningg to prefabs	
		//For Robot
		sellCoinImg=Resources.Load("SellPrizeUI/sellCoins_img")as Texture2D;
		// Starts with no sell pop-up open, so the first OnGUI call shows only the screen chosen by
		// the flags.
		SetWhichSellWindowOpen=string.Empty;
		// The same image goes into normal and active, so the Sell button shows no pressed state.
		sellCoinBtnGUIstyle.normal.background=Resources.Load("SellPrizeUI/Sell_btn")as Texture2D;
		sellCoinBtnGUIstyle.active.background=Resources.Load("SellPrizeUI/Sell_btn")as Texture2D;
		roboHeadSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/HeadSell_txt")as Texture2D;	
		roboHeartSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/HeartSell_txt")as Texture2D;
		// The left and right arm captions load one shared file; the two legs below do the same.
		roboLArmSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/ArmSell_txt")as Texture2D;
		roboRArmSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/ArmSell_txt")as Texture2D;
		roboLLegSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/LegSell_txt")as Texture2D;
		roboRLegSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/LegSell_txt")as Texture2D;
		RoboTorsoSellText=Resources.Load("Spl_Prizes/SplPrizeUI/RobotSellText/TorsoSell_txt")as Texture2D;
		//For charm Bracelet
		sellCharmCrownText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/CrownCharmSell_txt")as Texture2D;
		sellcharmDiceText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/DiceCharmSell_txt")as Texture2D;
		sellcharmHeartText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/HeartCharmSell_txt")as Texture2D;
		sellCharmHorseShoeText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/HorseShoeCharmSell_txt")as Texture2D;
		sellCharmBearText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/BearCharmSell_txt")as Texture2D;
		sellcharmStarText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/StarCharmSell_txt")as Texture2D;
		sellcharmRobotText=Resources.Load("Spl_Prizes/SPL_PrizeCharm/CharmSellText/RobotCharmSell_txt")as Texture2D;
		
		//for crown parts
		sellCrownAmethystText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/AmethystSell_txt")as Texture2D;
		SellCrownDiamondText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/DiamondSell_txt")as Texture2D;
		SellCrownEmerlandText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/EmeraldSell_txt")as Texture2D;
		SellCrownOpalText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/OpalSell_txt")as Texture2D;
		SellCrownPearlText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/PearlSell_txt")as Texture2D;
		SellCrownRubyText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/RubySell_txt")as Texture2D;
		SellCrownSapphireText=Resources.Load("Spl_Prizes/SplPrizeUI/crownSellText/SapphireSell_txt")as Texture2D;
		
		//sell screeen
		sellPrizeBG=Resources.Load("SellPrizeUI/sell_pop")as Texture2D;
		
		
		// Charm images and the charm screen background. The same charm files are loaded again
		// below into the charm button styles.
		charmHeartIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmHeart")as Texture2D;
		charmCenterBG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmLarge1")as Texture2D;
		charmActualHelpText=Resources.Load("GUI-HUD/BonusHelpText/CharmBraceletBonus_txt")as Texture2D;
		splCharmBG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/GUI_Prizes_Special_Charmtest1")as Texture2D;
		charmTeddyBearIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmBear")as Texture2D;
		charmCrowmIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmCrown")as Texture2D;
		CharmDiceIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmDice")as Texture2D;
		CharmHorseIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmHorseShoe")as Texture2D;
		CharmRoboIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmRobot")as Texture2D;
		CharmStarIMG=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmStar")as Texture2D;
		// Help icon and help texts. robotHelpText serves as the heading of all three help boxes,
		// not just the robot one.
		helpButtonRobot= Resources.Load("Spl_Prizes/SplPrizeUI/help_btnOther")as Texture2D;
		robotHelpText=Resources.Load("GUI-HUD/BonusHelpText/PrizeBonus_title")as Texture2D;
		robotActualHelpText=Resources.Load("GUI-HUD/BonusHelpText/RobotBonus_txt")as Texture2D;
		crownActualHelpText=Resources.Load("GUI-HUD/BonusHelpText/CrownBonus_txt")as Texture2D;
			
		// Names must match the scene objects exactly. The references are used only in the main
		// close buttons of OnGUI.
		exitButtonGM=GameObject.Find("ExitButtn");
		shopGM=GameObject.Find("ShopBtn");
		settingGM=GameObject.Find("settingBtn");
		prizeBtnGM=GameObject.Find("PrizeBtn");
		Button3DGM=GameObject.Find("3D Button");
		shakeGM=GameObject.Find("shakeBTN");
		wallGM=GameObject.Find("WallGM");
		
		// Crown screen background, the help box background, the assembled crown and the robot name
		// caption drawn at (422,382,251,61).
		splCrownBG=Resources.Load("Spl_Prizes/SplPrizeUI/Crown_UI")as Texture2D;
		mini_UIBG=Resources.Load("GUI-HUD/BonusHelpText/miniUI_bg")as Texture2D;
		crownCenterBG=Resources.Load("Spl_Prizes/SplPrizeUI/crownLarge1")as Texture2D;
		robotName=Resources.Load("SellPrizeUI/Robot_txt")as Texture2D;
		
		// Robot screen background, plus the close icon and special button images set into their
		// styles.
		SPLBGRobot=Resources.Load("Spl_Prizes/SplPrizeUI/SpecialPrize_UI_bg")as Texture2D;
		closeBtnStyle.normal.background=Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;;
		closeBtnStyle.active.background =Resources.Load("GUI-HUD/HUD/close_btn_01")as Texture2D;
		PrizeWinEnableStyle.normal.background=Resources.Load("Prizes/special_btn") as Texture2D;
		PrizeWinEnableStyle.active.background=Resources.Load("Prizes/special_btn") as Texture2D;
				
		//for charmBracelet GUIstyle
		SellCharmBearStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmBear")as Texture2D;
		SellCharmBearStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmBear")as Texture2D;
		SellCharmCrownStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmCrown")as Texture2D;
		SellCharmCrownStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmCrown")as Texture2D;
		SellCharmDiceStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmDice")as Texture2D;
		SellCharmDiceStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmDice")as Texture2D;
		SellCharmHeartStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmHeart")as Texture2D;
		SellCharmHeartStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmHeart")as Texture2D;
		SellCharmHorseShoeStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmHorseShoe")as Texture2D;
		SellCharmHorseShoeStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmHorseShoe")as Texture2D;
		SellCharmRobotStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmRobot")as Texture2D;
		SellCharmRobotStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmRobot")as Texture2D;
		SellCharmStarStyle.normal.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmStar")as Texture2D;
		SellCharmStarStyle.active.background=Resources.Load("Spl_Prizes/SPL_PrizeCharm/charmStar")as Texture2D;
		
		//for crown GUI styles
		
		sellCrownAmethystStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownAmethyst")as Texture2D;
		sellCrownAmethystStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownAmethyst")as Texture2D;
		SellCrownDiamondStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownDiamond")as Texture2D;
		SellCrownDiamondStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownDiamond")as Texture2D;
		SellCrownEmerlandStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownEmerald")as Texture2D;
		SellCrownEmerlandStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownEmerald")as Texture2D;
		SellCrownOpalStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownOpal")as Texture2D;
		SellCrownOpalStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownOpal")as Texture2D;
		SellCrownPearlStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownPearl")as Texture2D;
		SellCrownPearlStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownPearl")as Texture2D;
		SellCrownRubyStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownRuby")as Texture2D;
		SellCrownRubyStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownRuby")as Texture2D;
		SellCrownSapphireStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownSapphire")as Texture2D;
		SellCrownSapphireStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/crownSapphire")as Texture2D;
		
		
		
		
		
		
		
		//for robot GUIstyle
		SellroboHeadStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboHead")as Texture2D;
		SellroboHeadStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboHead")as Texture2D;
		roboHead=Resources.Load("Spl_Prizes/SplPrizeUI/roboHead")as Texture2D;
		SellroboHeartStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboHeart")as Texture2D;
		SellroboHeartStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboHeart")as Texture2D;
		SellroboLARMStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboLArm")as Texture2D;
		SellroboLARMStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboLArm")as Texture2D;
		roboLARM=Resources.Load("Spl_Prizes/SplPrizeUI/roboLArm")as Texture2D;
		SellroboRARMStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboRArm")as Texture2D;
		SellroboRARMStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboRArm")as Texture2D;
		roboRARM=Resources.Load("Spl_Prizes/SplPrizeUI/roboRArm")as Texture2D;
		roboLLeg=Resources.Load("Spl_Prizes/SplPrizeUI/roboLLeg")as Texture2D;
		SellroboRLegStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboRLeg")as Texture2D;
		SellroboRLegStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboRLeg")as Texture2D;
		roboRLeg=Resources.Load("Spl_Prizes/SplPrizeUI/roboRLeg")as Texture2D;
		SellroboTorsoStyle.normal.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboChest")as Texture2D;
		SellroboTorsoStyle.active.background=Resources.Load("Spl_Prizes/SplPrizeUI/roboChest")as Texture2D;
		roboTorso=Resources.Load("Spl_Prizes/SplPrizeUI/roboChest")as Texture2D;
		// Assembled robot image, drawn only when all seven robot counts are at least 1.
		ROBOMain=Resources.Load("Spl_Prizes/SplPrizeUI/roboSell")as Texture2D;
		
		
		//now robot parts second texture
		roboHead2=Resources.Load("Spl_Prizes/SplPrizeUI/roboHead2")as Texture2D;
		roboHeart2=Resources.Load("Spl_Prizes/SplPrizeUI/roboHeart2")as Texture2D;
		roboLARM2=Resources.Load("Spl_Prizes/SplPrizeUI/roboLArm2")as Texture2D;
		roboRARM2=Resources.Load("Spl_Prizes/SplPrizeUI/roboRArm2")as Texture2D;
		roboLLeg2=Resources.Load("Spl_Prizes/SplPrizeUI/roboLLeg2")as Texture2D;
		roboRLeg2=Resources.Load("Spl_Prizes/SplPrizeUI/roboRLeg2")as Texture2D;
		roboTorso2=Resources.Load("Spl_Prizes/SplPrizeUI/roboChest2")as Texture2D;
		// This path contains a space, which Resources.Load matches exactly as written.
		ROBOMain2=Resources.Load("Spl_Prizes/SplPrizeUI/roboLarge 2")as Texture2D;
		//crown texture assignment
		crownAmethyst=Resources.Load("Spl_Prizes/SplPrizeUI/crownAmethyst")as Texture2D;
		crownDiamond=Resources.Load("Spl_Prizes/SplPrizeUI/crownDiamond")as Texture2D;
		CrownEmerland=Resources.Load("Spl_Prizes/SplPrizeUI/crownEmerald")as Texture2D;
		CrownOpal=Resources.Load("Spl_Prizes/SplPrizeUI/crownOpal")as Texture2D;
		CrownRuby=Resources.Load("Spl_Prizes/SplPrizeUI/crownRuby")as Texture2D;
		CrownSappire=Resources.Load("Spl_Prizes/SplPrizeUI/crownSapphire")as Texture2D;
		CrownPearl=Resources.Load("Spl_Prizes/SplPrizeUI/crownPearl")as Texture2D;
		
		//resizing for close button
		//here is code for resizing the close button
		
		/*for IPHONE 5*/
		if(Screen.height==1136)
		{
			// Trace: a 640x1136 screen takes this branch and gets width 83; a 768x1024 screen
			// takes the else and gets 70. Both then pass through the height chain below, which can
			// overwrite heigh_CloseBtn.
			widthValueOfCloseButton=83;
			heigh_CloseBtn=62;
		}
		else //for iphone4 and ipad
		{
			widthValueOfCloseButton=70;
			heigh_CloseBtn=62;
		}
		//for SAMSUNG GALAXY S2
		if(Screen.height==680)
		{
			
		}//for google Nexus
		else if(Screen.height==800)
		{
			// Trace: an 800-high screen gets width 70 and height 56, and so does a 1280-high
			// screen. A 1136-high screen falls to the final else and keeps 62, as does 680 through
			// its empty branch.
			heigh_CloseBtn=56;
		}// for samsung galaxy S3
		else if(Screen.height==1280)
		{
			heigh_CloseBtn=56;
		}
		else//for everything
		{
			// Any height not listed above ends here at 62, the same value both branches of the
			// width test set.
			heigh_CloseBtn=62;
		}
		
		

				
	}
	/// <summary>
	/// Unity calls this one or more times per frame while the component is enabled, once per GUI
	/// event such as layout, repaint and input. So every draw and button here is redone on each
	/// call, and all lasting state lives in fields. Later calls paint on top, which is why each
	/// screen's pop-up and help box come after its part buttons.
	/// </summary>
	void OnGUI()
	{
		//following code is mandatory for resizing the GUI elements according to different screens
		GUI.matrix=Matrix4x4.TRS(new Vector3(0,0,0),
		Quaternion.identity,new Vector3(Screen.width/768f,Screen.height/1024f,1f));	
		
		//first window screen from where other screen is activated

			if(SPLPrizeRobotOffFlag==false)
			{
				// All rects are in the 768x1024 design space set by GUI.matrix above. On a
				// 1536x2048 screen the scale is 2 on both axes, so this background lands at (90,0)
				// with size 1350x1824. Other aspect ratios stretch the layout.
				GUI.DrawTexture(new Rect(45,0,675,912),SPLBGRobot);
				//Help button in SPecial as well as Crown and necklace PRize screen
				GUI.DrawTexture(new Rect(557,479,78,65),helpButtonRobot);// help button
				
				// The robot name caption; the help icon just above it sits inside the larger
				// invisible help button further down.
				GUI.DrawTexture (new Rect(422,382,251,61),robotName);//Robot Name in both screens
				
				
				// Base robot image, drawn first so the part buttons and the assembled robot can
				// cover it.
				GUI.DrawTexture (new Rect(109,338,312,344),ROBOMain2);
//for robot parts
				GUI.DrawTexture (new Rect(120,218,113,115),roboHead2);
				// Each base rect here is repeated exactly by the matching sell button below, so an
				// owned part covers its base image. Changing one rect means changing its twin.
				GUI.DrawTexture (new Rect(456,680,133,130),roboHeart2);
				GUI.DrawTexture (new Rect(519,220,167,101),roboLARM2);
				GUI.DrawTexture (new Rect (368,220,166,99),roboRARM2);
				GUI.DrawTexture (new Rect(178,694,142,95),roboRLeg2);
				GUI.DrawTexture (new Rect (313,694,142,95),roboLLeg2);
				GUI.DrawTexture (new Rect(266,218,112,107),roboTorso2);
				//=======================================================================
				//following code for sell robot head
				//===========================================
				if(collisionCheck.RobotHeadValue >= 1)
				{
					// Shown only while at least one head is owned; at 0 only the base image
					// remains, and it is not clickable. A press only opens the pop-up; the count
					// does not change until Sell is pressed.
					if( GUI.Button( new Rect(120,218,113,115),string.Empty,SellroboHeadStyle))
					{
						Debug.Log("Robo Head Pressed");
						SetWhichSellWindowOpen ="RoboHeadSellScreen";
					}
				}
				//==========================================
				//following code for sell robot heart
				//======================================
				if(collisionCheck.RobotHeartvalue >= 1)
				{
					// Opens the heart pop-up, whose sale pays 25 coins instead of the 17 paid for
					// other robot parts.
					if(GUI.Button (new Rect(456,680,133,130),string.Empty,SellroboHeartStyle))
					{
						Debug.Log("robot heart pressed");
						SetWhichSellWindowOpen="RoboHeartSellScreen";
					}
				}
				//=====================================
				//for robot left Arm for sell
				//=====================================
				if(collisionCheck.Robot_L_ArmValue >= 1)
				{
					// Left and right limbs use separate keys, so each opens its own case and
					// writes its own PlayerPrefs entry.
					if(GUI.Button (new Rect (519,220,167,101),string.Empty,SellroboLARMStyle))
					{
						SetWhichSellWindowOpen="RoboLArmSellScreen";
						Debug.Log("111");
					}
				}
				//=============================================
				//for robot right arm sell window
				//=============================================
				if(collisionCheck.Robot_R_ArmValue>=1)
				{
					// Right arm button, at the rect of the roboRARM2 base image.
					if(GUI.Button (new Rect(368,220,166,99),string.Empty,SellroboRARMStyle))
					{
						SetWhichSellWindowOpen="RoboRArmSellScreen";
					}
				}
				//=====================================
				//for robot right Leg for sell
				//=====================================
				if(collisionCheck.Robot_R_LegValue >= 1)
				{
					// Right leg button; the left leg's button sits beside it at x 313 on the same
					// row.
					if(GUI.Button (new Rect(178,694,142,95),string.Empty,SellroboRLegStyle))
					{
						SetWhichSellWindowOpen="RoboRLegSellScreen";
					}
				}
				//===================================
				//for robot left leg
				//================================
				if(collisionCheck.Robot_L_Legvalue >= 1)
				{
					if(GUI.Button (new Rect(313,694,142,95),string.Empty,SellroboLLegStyle))
					{
						SetWhichSellWindowOpen="RoboLLegSellScreen";
					}
				}
				//====================================
				//for robot torso
				//====================================
				if(collisionCheck.Robot_TorsoValue>=1)
				{
					// Torso button, at the rect of the roboTorso2 base image.
					if(GUI.Button (new Rect(266,218,112,107),string.Empty,SellroboTorsoStyle))
					{
						SetWhichSellWindowOpen="RoboTorsoSellScreen";
					}
				}
				//for all parts put in one
				if(collisionCheck.RobotHeadValue>=1 && collisionCheck.RobotHeartvalue>=1 && collisionCheck.Robot_L_ArmValue>=1 && collisionCheck.Robot_R_ArmValue>=1 &&
					collisionCheck.Robot_R_LegValue>=1 && collisionCheck.Robot_L_Legvalue>=1 && collisionCheck.Robot_TorsoValue >=1)
				{
					// Drawn after the part buttons, so the assembled robot covers them. It needs
					// every count at least 1, so selling the last unit of any part makes it
					// disappear on the next OnGUI call.
					GUI.DrawTexture (new Rect(62,322,467,371),ROBOMain);
				}
//=================================================================
				
				
				
				
				//back button to the prize screen
				if(GUI.Button( new Rect(82,129,154,68),string.Empty,GUIStyle.none))
				{
					// Invisible back button at (82,129,154,68). Turning this component off stops
					// OnGUI, and newPrizes must be on the same GameObject or the next line throws.
					// The flags and SetWhichSellWindowOpen are left as they are.
					enabled=false; // disableing SPL PRize screen
					gameObject.GetComponent<newPrizes>().enabled=true;// enabling back to prize screen
					
				}
				

//for help button
if(GUI.Button (new Rect(535,470,120,90),string.Empty,GUIStyle.none))
	{
		// The hit area (535,470,120,90) is larger than the help icon drawn at (557,479,78,65), so
		// taps around the icon also open the box.
		robotHelpTextFlag=true;
		
	}
	//if help box is activated
	if(robotHelpTextFlag==true)
	{
		// Box, body text and heading of the robot help, drawn after the part buttons so that it
		// covers them.
		GUI.DrawTexture(new Rect(50, 183,670,530),mini_UIBG);// 615,bg
		//robotActualHelpText
		GUI.DrawTexture (new Rect (97,450,574,171),robotActualHelpText);
		//robotHelpText
		GUI.DrawTexture(new Rect (220,348,319,50),robotHelpText);
		// The close pattern used throughout: the label only paints the icon, and the invisible
		// 100x100 button at (647,260) does the hit test. That button spans x 647 to 747 and y 260
		// to 360, wrapping an icon of 70x62 or 83x62 at (667,280).
		GUI.Label( new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if( GUI.Button( new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						robotHelpTextFlag=false;//help button close button
					}
	}
				
				
				// Main close icon at (652,73). Its invisible button (632,53) to (732,153) again
				// extends 20 units up and to the left of the icon.
				GUI.Label(new Rect(652,73,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
				if(GUI.Button(new Rect(632,53,100,100),string.Empty,GUIStyle.none))
				{
					// Closing turns this component off and switches the BoxCollider of each of the
					// eight stored scene objects back on. Pop-up and help state are kept, so
					// reopening shows the same pop-up or help box.
					enabled=false;
					coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=true;
					exitButtonGM.GetComponent<BoxCollider>().enabled=true;
					settingGM.GetComponent<BoxCollider>().enabled=true;
					shopGM.GetComponent<BoxCollider>().enabled=true;
					Button3DGM.GetComponent<BoxCollider>().enabled=true;
					shakeGM.GetComponent<BoxCollider>().enabled=true;
					wallGM.GetComponent<BoxCollider>().enabled=true;
					prizeBtnGM.GetComponent<BoxCollider>().enabled=true; //col
				}
				//close button
			//===========================================
				switch (SetWhichSellWindowOpen)
				{
				// Robot sell pop-ups. Only the case whose name equals the key runs; crown or charm
				// names match nothing here.
				case "RoboHeadSellScreen":
				{
					// Layout shared by every pop-up: background (30,183,709,569), caption at y
					// 445, coin icon, part image on the left, and the Sell button at
					// (414,549,182,83).
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),roboHeadSellText);//sell text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),roboHead);
					//robot head sell : 17 coins is sell price
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.RobotHeadValue >0)
					{
						// GUI.Button is evaluated first, so the Sell button is drawn even at count
						// 0; the count test only blocks the sale. Trace: RobotHeadValue 2 and
						// coinsLeft 100 become 1 and 117, the PlayerPrefs entry RobotHeadValue
						// becomes 1, and the pop-up closes.
						beerValue=collisionCheck.RobotHeadValue;
						beerValue-- ;
						// The PlayerPrefs key is spelled like the static field. PlayerPrefs.SetInt
						// updates the stored value, which Unity writes to disk on PlayerPrefs.Save
						// or on a normal quit.
						PlayerPrefs.SetInt ("RobotHeadValue",beerValue);
						collisionCheck.RobotHeadValue=beerValue;
						// Each case has its price as a literal: 17 for head, arms, legs and torso,
						// 25 for the heart, 20 for each crown gem and 16 for each charm.
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 17;
						// Every robot part except the heart sends track_SellRobotPart; the heart
						// sends track_SellRobotHeart.
						SYRORELTrackObject.SendMessage("track_SellRobotPart", SendMessageOptions.DontRequireReceiver);
						// Clearing the key closes the pop-up from the next OnGUI call, so one
						// press sells one unit.
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					// Closing a pop-up without selling leaves the count unchanged.
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "RoboHeartSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),roboHeartSellText);//sell screen text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);// sell coin image
					GUI.DrawTexture (new Rect (175,530,108,126),roboHeart);// robot heart
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.RobotHeartvalue >0) // sell butoon
					{
						// Trace: RobotHeartvalue 1 becomes 0 and coinsLeft rises by 25. The heart
						// button and the assembled robot then stop drawing.
						beerValue=collisionCheck.RobotHeartvalue ;
						beerValue-- ;
						// The key RobotHeartvalue has a lower-case v, as does the field;
						// PlayerPrefs keys are case-sensitive.
						PlayerPrefs.SetInt ("RobotHeartvalue",beerValue);
						collisionCheck.RobotHeartvalue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 25;
						SYRORELTrackObject.SendMessage("track_SellRobotHeart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "RoboLArmSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),roboLArmSellText);//sell text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),roboLARM);// image
					// Left arm pays 17, like the right arm below.
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.Robot_L_ArmValue>0)
					{
						// Trace: Robot_L_ArmValue 1 becomes 0, so the left arm button disappears
						// and only its base image stays.
						beerValue=collisionCheck.Robot_L_ArmValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("Robot_L_ArmValue",beerValue);
						collisionCheck.Robot_L_ArmValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 17;
						SYRORELTrackObject.SendMessage("track_SellRobotPart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "RoboRArmSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),roboRArmSellText);//sell text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),roboRARM); // image
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.Robot_R_ArmValue>0)
					{
						// Same steps as the left arm, with its own field and PlayerPrefs key
						// Robot_R_ArmValue.
						beerValue=collisionCheck.Robot_R_ArmValue ;
						beerValue-- ;
						
						PlayerPrefs.SetInt ("Robot_R_ArmValue",beerValue);
						collisionCheck.Robot_R_ArmValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 17;
						SYRORELTrackObject.SendMessage("track_SellRobotPart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "RoboRLegSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),roboRLegSellText);//sell text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),roboRLeg);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.Robot_R_LegValue >0)
					{
						// Trace: Robot_R_LegValue 4 becomes 3 and coinsLeft rises by 17; the right
						// leg button stays because the count is still at least 1.
						beerValue=collisionCheck.Robot_R_LegValue;
						beerValue-- ;
						PlayerPrefs.SetInt ("Robot_R_LegValue",beerValue);
						collisionCheck.Robot_R_LegValue=beerValue;
						
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 17;
						SYRORELTrackObject.SendMessage("track_SellRobotPart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					
					break;
				case "RoboLLegSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),roboLLegSellText);//sell text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),roboLLeg);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.Robot_L_Legvalue >0 )
					{
						// The key and the field both end in a lower-case value, Robot_L_Legvalue,
						// and any reader of this count must use that exact spelling.
						beerValue=collisionCheck.Robot_L_Legvalue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("Robot_L_Legvalue",beerValue);
						collisionCheck.Robot_L_Legvalue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 17;
						SYRORELTrackObject.SendMessage("track_SellRobotPart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					
					break;
				case "RoboTorsoSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),RoboTorsoSellText);//sell text
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),roboTorso);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.Robot_TorsoValue >0)
					{
						// Torso sale: one unit, 17 coins, and the robot part tracking message,
						// like the other non-heart parts.
						beerValue=collisionCheck.Robot_TorsoValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("Robot_TorsoValue",beerValue);
						collisionCheck.Robot_TorsoValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 17;
						SYRORELTrackObject.SendMessage("track_SellRobotPart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					
					break;
				
				
				}//switch ends here
				
				
				//===========================================
				
			}//flag ends here
		
//for crown SPECIAL PRIZE Crown 
		if(SPLPrizeCrownFlag)
		{
			// Drawn whenever SPLPrizeCrownFlag is true, independently of the robot test above.
			// Each gem button is a 117x96 rect over the background.
			GUI.DrawTexture(new Rect(45,0,675,912),splCrownBG);
			//=======================================================
	//for crown parts
			//========================
	//for Amethyst part
	if (collisionCheck.CrownAmethystValue >= 1 )
	{
		// Shown only while at least one amethyst is owned; a press opens its pop-up but does not
		// sell.
		if( GUI.Button( new Rect(393,221,117,96),string.Empty,sellCrownAmethystStyle))
		{
	//SEll crown window
			SetWhichSellWindowOpen="CrownAmethystSellScreen";
		}
	}
	
//====================================
//for crown diamond
	if (collisionCheck.CrownDiamondValue >= 1 )
	{
		if( GUI.Button( new Rect(250,224,117,96),string.Empty,SellCrownDiamondStyle))
		{
//SEll crown window
			SetWhichSellWindowOpen="CrownDiamondSellScreen";
		}
	}	
//====================================
				
//for crown emerland
if (collisionCheck.CrownEmeralndValue >= 1 )
	{
		// The count field is spelled CrownEmeralndValue, and the case key spelled
		// CrownEmerlandSellScreen; both are matched literally below.
		if( GUI.Button(new Rect(461,693,117,96),string.Empty,SellCrownEmerlandStyle))
		{
//SEll crown window
			SetWhichSellWindowOpen="CrownEmerlandSellScreen";
		}
	}
//====================================	
				
//for crown opal
	if (collisionCheck.CrownOpalValue >= 1 )
	{
		if( GUI.Button( new Rect(532,224,117,96),string.Empty,SellCrownOpalStyle))
		{
//SEll crown window
			SetWhichSellWindowOpen="CrownOpalSellScreen";
		}
	}
//=====================================
	
//for crown ruby
	if (collisionCheck.CrownRubyValue >= 1 )
	{
		// Ruby, sapphire and pearl follow the same pattern; pearl's count field is spelled
		// CrownPeralValue.
		if( GUI.Button( new Rect (325,696,117,96),string.Empty,SellCrownRubyStyle))
		{
//SEll crown window
			SetWhichSellWindowOpen="CrownRubySellScreen";
		}
	}
//====================================

//for crown sapphire	
	if (collisionCheck.CrownSapphireValue >= 1 )
	{
		if( GUI.Button(new Rect (119,222,117,96),string.Empty,SellCrownSapphireStyle))
		{
		//SEll crown window
			SetWhichSellWindowOpen="CrownSapphireSellScreen";
		}
	}
//=====================================
	
//for crown pearl	
	if (collisionCheck.CrownPeralValue >= 1 )
	{
		if( GUI.Button( new Rect (187,695,117,96),string.Empty,SellCrownPearlStyle))
		{
		//SEll crown window
			SetWhichSellWindowOpen="CrownPearlSellScreen";
		}
	}
	//=========================================
//full crown gameobject where full crown is created
	if (collisionCheck.CrownAmethystValue >= 1 && collisionCheck.CrownDiamondValue >=1 && collisionCheck.CrownEmeralndValue >=1  && collisionCheck.CrownOpalValue >=1 && collisionCheck.CrownPeralValue>=1 && collisionCheck.CrownRubyValue>=1 && collisionCheck.CrownSapphireValue >=1)
	{
		// Drawn after the gem buttons, so the assembled crown covers them; it needs all seven
		// counts at least 1.
		GUI.DrawTexture ( new Rect(166,394,415,293),crownCenterBG);
	}
	
//=========================================================
if(GUI.Button( new Rect(82,129,154,68),string.Empty,GUIStyle.none))
				{
					// Same back button rect and behaviour as on the robot screen.
					enabled=false; // disableing SPL PRize screen
					gameObject.GetComponent<newPrizes>().enabled=true;// enabling back to prize screen
					
				}

						
				
		if(GUI.Button (new Rect(563,613,100,83),string.Empty,GUIStyle.none))
		{
			// The crown help hit area is (563,613,100,83). The flag keeps the box open until its
			// close area is tapped.
			crownHelpTextFlag=true;
		
		}
	//if help box is activated
	if(crownHelpTextFlag==true)
	{
		// Crown help box; the heading reuses robotHelpText.
		GUI.DrawTexture(new Rect(50, 183,670,530),mini_UIBG);// 615,bg
		//crownActualHelpText
		GUI.DrawTexture (new Rect (97,450,574,171),crownActualHelpText);
		//robotHelpText
		GUI.DrawTexture(new Rect (220,348,319,50),robotHelpText);
		GUI.Label( new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if( GUI.Button( new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						crownHelpTextFlag=false;//help button close button
					}
	}
	
	
		//close button for Robot and crown
				GUI.Label(new Rect(652,73,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
				// Same close behaviour as the robot screen: component off and all eight colliders
				// on.
				if(GUI.Button(new Rect(632,53,100,100),string.Empty,GUIStyle.none))
				{
					enabled=false;
					coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=true;
					exitButtonGM.GetComponent<BoxCollider>().enabled=true;
					settingGM.GetComponent<BoxCollider>().enabled=true;
					shopGM.GetComponent<BoxCollider>().enabled=true;
					Button3DGM.GetComponent<BoxCollider>().enabled=true;
					shakeGM.GetComponent<BoxCollider>().enabled=true;
					wallGM.GetComponent<BoxCollider>().enabled=true;
					prizeBtnGM.GetComponent<BoxCollider>().enabled=true; //col
				}

//============================================
			switch (SetWhichSellWindowOpen)
				{
				// Crown sell pop-ups, using the same layout and Sell button as the robot ones.
				case "CrownAmethystSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellCrownAmethystText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),crownAmethyst);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.CrownAmethystValue >0)
					{
						// Trace: CrownAmethystValue 1 becomes 0 and coinsLeft rises by 20; the
						// amethyst button and the full crown then stop drawing.
						beerValue=collisionCheck.CrownAmethystValue;
						beerValue-- ;
						PlayerPrefs.SetInt ("CrownAmethystValue",beerValue);
						collisionCheck.CrownAmethystValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						// Every crown gem sends the same message name, track_SellCrownpart, so the
						// receiver cannot tell the gems apart.
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CrownDiamondSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),SellCrownDiamondText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),crownDiamond);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CrownDiamondValue >0)
					{
						beerValue=collisionCheck.CrownDiamondValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("CrownDiamondValue",beerValue);
						collisionCheck.CrownDiamondValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CrownEmerlandSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),SellCrownEmerlandText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CrownEmerland);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.CrownEmeralndValue >0)
					{
						beerValue=collisionCheck.CrownEmeralndValue ;
						beerValue-- ;
						// PlayerPrefs keys match by exact spelling, so any reader of this count
						// must use CrownEmeralndValue.
						PlayerPrefs.SetInt ("CrownEmeralndValue",beerValue);
						collisionCheck.CrownEmeralndValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CrownOpalSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),SellCrownOpalText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CrownOpal);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.CrownOpalValue>0)
					{
						beerValue=collisionCheck.CrownOpalValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("CrownOpalValue",beerValue);
						collisionCheck.CrownOpalValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CrownRubySellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),SellCrownRubyText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CrownRuby);
					
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&&collisionCheck.CrownRubyValue>0)
					{
						beerValue=collisionCheck.CrownRubyValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("CrownRubyValue",beerValue);
						collisionCheck.CrownRubyValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CrownSapphireSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),SellCrownSapphireText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CrownSappire);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CrownSapphireValue >0)
					{
						beerValue=collisionCheck.CrownSapphireValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("CrownSapphireValue",beerValue);
						collisionCheck.CrownSapphireValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CrownPearlSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),SellCrownPearlText);//SELL TEXT for crown
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CrownPearl);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.CrownPeralValue>0)
					{
						beerValue=collisionCheck.CrownPeralValue ;
						beerValue-- ;
						// The key CrownPeralValue follows the field's spelling.
						PlayerPrefs.SetInt ("CrownPeralValue",beerValue);
						collisionCheck.CrownPeralValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 20;
						SYRORELTrackObject.SendMessage("track_SellCrownpart", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				
				
				}//switch ends here
		}//if ends here for crown
		
		
		
		
		
//for charm bracelet HERE
		if(SPLprizeCharmFlag)
		{
			// Drawn whenever SPLprizeCharmFlag is true, independently of the robot and crown
			// tests. The charm buttons have rects of different sizes.
			GUI.DrawTexture(new Rect(45,0,675,912),splCharmBG);//SPECIAL CHARM PRIZE SCREEN BG
			//================================
	//for charm parts
			//========================
	//for teddy bear part
	if (collisionCheck.CharmBearValue >= 1 )
	{
		if( GUI.Button( new Rect (245,222,133,97),string.Empty,SellCharmBearStyle))
		{
	//SEll charm window
			SetWhichSellWindowOpen="CharmBearSellScreen";
		}
	}
	
//====================================
//for charm crown
	if (collisionCheck.CharmCrownValue >= 1 )
	{
		// Charm buttons only set the key; the charm switch after this block draws the pop-up.
		if( GUI.Button( new Rect (456,690,123,105),string.Empty,SellCharmCrownStyle))
		{
//SEll charm window
			SetWhichSellWindowOpen="CharmCrownSellScreen";
			
		}
	}	
//====================================
				
//for charm DiceIMG
if (collisionCheck.CharmDiceValue >= 1 )
	{
		if( GUI.Button(new Rect (400,222,109,102),string.Empty,SellCharmDiceStyle))
		{
	//SEll charm window
			SetWhichSellWindowOpen="CharmDiceSellScreen";
		}
	}
//====================================	
				
//for charmhorseshoe
	if (collisionCheck.CharmHorseShoeValue >= 1 )
	{
		if( GUI.Button( new Rect(533,226,114,90),string.Empty,SellCharmHorseShoeStyle))
		{
	//SEll charm window
			SetWhichSellWindowOpen="CharmHorseShoeSellScreen";
		}
	}
	//=====================================
	
//for charmRoboIMG
	if (collisionCheck.CharmRoboValue >= 1 )
	{
		if( GUI.Button( new Rect (316,695,137,92),string.Empty,SellCharmRobotStyle))
		{
	//SEll charm window
			SetWhichSellWindowOpen="CharmRoboSellScreen";
		}
	}
//====================================

//for charmStarIMG	
	if (collisionCheck.CharmStarValue >= 1 )
	{
		if( GUI.Button(new Rect (108,221,133,93),string.Empty,SellCharmStarStyle))
		{
	//SEll charm window
			SetWhichSellWindowOpen="CharmStarSellScreen";
		}
	}
//=====================================
	
//for charm Heart	
	if (collisionCheck.CharmHeartValue >= 1 )
	{
		if( GUI.Button( new Rect (181,698,126,89),string.Empty,SellCharmHeartStyle))
		{
		//SEll charm window
			SetWhichSellWindowOpen="CharmHeartSellScreen";
		}
	}
	//=========================================
//full charm bracelet where full bracelet is created
	if (collisionCheck.CharmHeartValue >= 1 && collisionCheck.CharmCrownValue >= 1 &&
		collisionCheck.CharmRoboValue >= 1 && collisionCheck.CharmHorseShoeValue >= 1 && 
		collisionCheck.CharmDiceValue >= 1 && collisionCheck.CharmStarValue >= 1
		&& collisionCheck.CharmBearValue>=1)
	{
		// Full bracelet, drawn over the charm buttons while all seven charm counts are at least 1.
		GUI.DrawTexture ( new Rect(176,393,410,280),charmCenterBG);
	}
	
//=========================================================
if(GUI.Button( new Rect(82,129,154,68),string.Empty,GUIStyle.none))
				{
					// Same back behaviour as on the other screens.
					enabled=false; // disableing SPL PRize screen
					gameObject.GetComponent<newPrizes>().enabled=true;// enabling back to prize screen
					
				}
				
				//help button
				if(GUI.Button (new Rect(568,623,100,63),string.Empty,GUIStyle.none))
		{
			crownHelpTextFlag=true;
		
		}
	//if help box is activated
	if(crownHelpTextFlag==true)
	{
		// Charm help box, in the same layout as the robot and crown help boxes.
		GUI.DrawTexture(new Rect(50, 183,670,530),mini_UIBG);// 615,bg
		//charmActualHelpText
		GUI.DrawTexture (new Rect (97,450,574,171),charmActualHelpText);
		//robotHelpText
		GUI.DrawTexture(new Rect (220,348,319,50),robotHelpText);
		GUI.Label( new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if( GUI.Button( new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						crownHelpTextFlag=false;//help button close button
					}
	}
	
	
		//close button for Charm  and crown
				GUI.Label(new Rect(652,73,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
				// Same close behaviour as on the other screens.
				if(GUI.Button(new Rect(632,53,100,100),string.Empty,GUIStyle.none))
				{
					enabled=false;
					coinHUDIAPWindowGM.GetComponent<BoxCollider>().enabled=true;
					exitButtonGM.GetComponent<BoxCollider>().enabled=true;
					settingGM.GetComponent<BoxCollider>().enabled=true;
					shopGM.GetComponent<BoxCollider>().enabled=true;
					Button3DGM.GetComponent<BoxCollider>().enabled=true;
					shakeGM.GetComponent<BoxCollider>().enabled=true;
					wallGM.GetComponent<BoxCollider>().enabled=true;
					prizeBtnGM.GetComponent<BoxCollider>().enabled=true; //col
				}

//============================================ second window sell
			}//CHARM BRACELET ENDS
			// This switch comes after the closing brace of the charm block, so it is evaluated on
			// every OnGUI call whatever the flags are. It draws only when the key holds a charm
			// name, and only the charm buttons write those names.
			switch (SetWhichSellWindowOpen)
				{
				case "CharmCrownSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellCharmCrownText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),charmCrowmIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle) && collisionCheck.CharmCrownValue>0)
					{
						// Trace: CharmCrownValue 3 becomes 2, coinsLeft rises by 16 and the pop-up
						// closes; the charm crown button stays.
						beerValue=collisionCheck.CharmCrownValue;
						beerValue-- ;
						PlayerPrefs.SetInt ("CharmCrownValue",beerValue);
						collisionCheck.CharmCrownValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						// Every charm sends the same message name, track_SellCharmBraceletParts.
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CharmBearSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellCharmBearText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),charmTeddyBearIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CharmBearValue >0)
					{
						beerValue=collisionCheck.CharmBearValue ;
						beerValue-- ;
						// Each charm's PlayerPrefs key repeats its field name, here
						// CharmBearValue.
						PlayerPrefs.SetInt ("CharmBearValue",beerValue);
						collisionCheck.CharmBearValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CharmDiceSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellcharmDiceText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CharmDiceIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CharmDiceValue >0)
					{
						beerValue=collisionCheck.CharmDiceValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("CharmDiceValue",beerValue);
						collisionCheck.CharmDiceValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CharmHorseShoeSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellCharmHorseShoeText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CharmHorseIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CharmHorseShoeValue >0)
					{
						beerValue=collisionCheck.CharmHorseShoeValue ;
						beerValue-- ;
						PlayerPrefs.SetInt ("CharmHorseShoeValue",beerValue);
						collisionCheck.CharmHorseShoeValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CharmRoboSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellcharmRobotText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CharmRoboIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CharmRoboValue >0)
					{
						beerValue=collisionCheck.CharmRoboValue;
						beerValue-- ;
						// The key CharmRoboValue follows the field's spelling.
						PlayerPrefs.SetInt ("CharmRoboValue",beerValue);
						collisionCheck.CharmRoboValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CharmStarSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellcharmStarText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),CharmStarIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CharmStarValue>0)
					{
						beerValue=collisionCheck.CharmStarValue;
						beerValue-- ;
						PlayerPrefs.SetInt ("CharmStarValue",beerValue);
						collisionCheck.CharmStarValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
					break;
				case "CharmHeartSellScreen":
				{
					GUI.DrawTexture (new Rect (30,183,709,569),sellPrizeBG);
					GUI.DrawTexture (new Rect (162,445,451,47),sellcharmHeartText);//SELL TEXT for charm
					GUI.DrawTexture (new Rect(275,539,95,100),sellCoinImg);
					GUI.DrawTexture (new Rect (175,530,108,126),charmHeartIMG);
					if(GUI.Button (new Rect (414,549,182,83),string.Empty,sellCoinBtnGUIstyle)&& collisionCheck.CharmHeartValue >0)
					{
						beerValue=collisionCheck.CharmHeartValue ;
						beerValue-- ;
						// Selling the last heart charm removes both its button and the full
						// bracelet from the next OnGUI call.
						PlayerPrefs.SetInt ("CharmHeartValue",beerValue);
						collisionCheck.CharmHeartValue=beerValue;
						CoinGeneration.coinsLeft=CoinGeneration.coinsLeft + 16;
						SYRORELTrackObject.SendMessage("track_SellCharmBraceletParts", SendMessageOptions.DontRequireReceiver);
						SetWhichSellWindowOpen=string.Empty;
					}
					
					//close button
			
					GUI.Label(new Rect(667,280,widthValueOfCloseButton,heigh_CloseBtn),string.Empty,closeBtnStyle);
					if(GUI.Button(new Rect(647,260,100,100),string.Empty,GUIStyle.none))
					{
						SetWhichSellWindowOpen=string.Empty;
					}
				}
				break;
				}//switch for sell

//=================================================================================
//==========================================
	}//ON GUI ENDS
}
