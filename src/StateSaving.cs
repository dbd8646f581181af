/*
 * Saves the game's counters and every object tagged "coin" when the application pauses, and
 * restores them when the scene starts. SaveState copies static values from ScoreKeeper,
 * CoinGeneration and collisionCheck into PlayerPrefs under fixed keys. It also writes each coin's
 * position, rotation and name as a CoinInfo array through StateStorage. LoadState, run from Start,
 * reads the same keys back into those statics. Then, only if a "coins" key exists, it destroys the
 * coins already in the scene and spawns a prefab from coinToBeGenerated for each saved entry,
 * picked by a fragment of its saved name.
 */
using UnityEngine;

public class StateSaving : MonoBehaviour {

	/// <summary>
	/// Unity passes true when the application goes to the background and false when it returns, so
	/// only the pause edge saves and resuming never overwrites the stored state.
	/// </summary>
	private void OnApplicationPause(bool pause){
		if (pause) {
			//save state
			SaveState();
			// PlayerPrefs.Save writes the values SaveState just set to disk; until then they are
			// held in memory and can be lost if the paused process is killed.
			PlayerPrefs.Save();
		}
	}
	
	// Use this for initialization
	void Start () 
	{
		// Start runs once before the first frame, so the saved coins replace the scene's starting
		// coins before play begins.
		LoadState();
	}
	
	/// <summary>
	/// Everything is captured as it stands at the moment of the pause; the count stored under
	/// "coins" is what LoadState later checks to decide whether a save exists at all.
	/// </summary>
	void SaveState(){
		// FindGameObjectsWithTag returns only active objects with the tag, so inactive coins are
		// neither counted nor saved.
		GameObject[] CoinsFound = GameObject.FindGameObjectsWithTag("coin");
		
		// The count also serves as the existence marker: even a count of 0 creates the key, so a
		// later LoadState clears the scene's coins and spawns none.
		PlayerPrefs.SetInt ("coins", CoinsFound.Length);
		
		// The field is replaced on every save and its length equals the number of coins found,
		// e.g. 12 tagged coins give twelve slots for the loop below to fill.
		info =new CoinInfo[CoinsFound.Length];
		
		// score save state
		
		PlayerPrefs.SetInt ("score", ScoreKeeper.score);
		
		// waiting time left for coins generation 
		
		PlayerPrefs.SetInt ("coins_waitingTime", CoinGeneration.coinsWaitTime);
		
		// coins left to be generated
		
		PlayerPrefs.SetInt ("coins_left", CoinGeneration.coinsLeft);
		
		
		// saving time of the system
		
		PlayerPrefs.SetString ("lastActive", System.DateTime.Now.ToString());
		
		
		// shake Counter value save state
		
		PlayerPrefs.SetInt ("shakeCounter", collisionCheck.shakeCounter);
		
		// wall counter value saved state
		
		PlayerPrefs.SetInt ("wallCounter", collisionCheck.wallMoveCounter);
		
		//level number save state if power get off
		
		PlayerPrefs.SetInt ("levelNumber", collisionCheck.levelNumber);
		
		// flag prize state save sate when closed  ( Perl flag )
		
		PlayerPrefs.SetInt ("prizeFlagForPrizeWin", CoinGeneration.prizeFlag);
		
		// prizes and charmm values reternd from C# script save state
		
		PlayerPrefs.SetInt ("RobotHeadValue", collisionCheck.RobotHeadValue);
		
		
		// Each key here pairs with an identically spelled GetInt in LoadState; changing the string
		// on one side makes the other read 0, the PlayerPrefs default for a missing key.
		PlayerPrefs.SetInt ("RobotHeartvalue", collisionCheck.RobotHeartvalue);
		PlayerPrefs.SetInt ("Robot_L_ArmValue", collisionCheck.Robot_L_ArmValue);
		PlayerPrefs.SetInt ("Robot_R_ArmValue", collisionCheck.Robot_R_ArmValue);
		PlayerPrefs.SetInt ("Robot_R_LegValue", collisionCheck.Robot_R_LegValue);
		PlayerPrefs.SetInt ("Robot_L_Legvalue", collisionCheck.Robot_L_Legvalue);
		PlayerPrefs.SetInt ("Robot_TorsoValue", collisionCheck.Robot_TorsoValue);

		
		// The crown keys keep spellings such as "CrownEmeralndValue" and "CrownPeralValue" because
		// LoadState reads back exactly those strings.
		PlayerPrefs.SetInt ("CrownAmethystValue", collisionCheck.CrownAmethystValue);
		
		
		
		PlayerPrefs.SetInt ("CrownDiamondValue", collisionCheck.CrownDiamondValue);
		
		
		
		PlayerPrefs.SetInt ("CrownEmeralndValue", collisionCheck.CrownEmeralndValue);
		
		
		
		PlayerPrefs.SetInt ("CrownOpalValue", collisionCheck.CrownOpalValue);
		
		
		PlayerPrefs.SetInt ("CrownPeralValue", collisionCheck.CrownPeralValue);
		
		
		
		PlayerPrefs.SetInt ("CrownRubyValue", collisionCheck.CrownRubyValue);
		
		
		
		PlayerPrefs.SetInt ("CrownSapphireValue", collisionCheck.CrownSapphireValue);
	
      // The charm counters follow the same pairing: each is written from a collisionCheck field
      // and restored into the same field.
      PlayerPrefs.SetInt ("CharmBearValue", collisionCheck.CharmBearValue);
	
		PlayerPrefs.SetInt ("CharmCrownValue", collisionCheck.CharmCrownValue);
		
		PlayerPrefs.SetInt ("CharmDiceValue", collisionCheck.CharmDiceValue);
		
		PlayerPrefs.SetInt ("CharmHorseShoeValue", collisionCheck.CharmHorseShoeValue);
		
		// This key is written from the robot charm counter and LoadState reads it back into the
		// same field, so the pair must be kept together.
		PlayerPrefs.SetInt ("CharmRoboValue", collisionCheck.CharmRoboValue);
		
		PlayerPrefs.SetInt ("CharmStarValue", collisionCheck.CharmStarValue);
		
		
		PlayerPrefs.SetInt ("CharmHeartValue", collisionCheck.CharmHeartValue);
		
		
		// position of collison found
		
		if (CoinsFound.Length > 0){
			// The bound re-reads the count just stored under "coins", which equals
			// CoinsFound.Length, so i stays within both CoinsFound and info.
			for (int i=0; i<PlayerPrefs.GetInt("coins"); i++){
				info[i]=new CoinInfo();
				// Local position and Euler angles are stored as plain vectors; LoadState rebuilds
				// the rotation from the angles with Quaternion.Euler.
				info[i].pos=CoinsFound[i].transform.localPosition;
				info[i].angles=CoinsFound[i].transform.localEulerAngles;
				// The name is the only type information saved. LoadState picks the prefab by
				// searching it for fragments such as "GOLD" or "CharmStar", so spawned objects
				// must keep those fragments in their names; a clone named "GOLD(Clone)" still
				// matches.
				info[i].name=CoinsFound[i].name;
			}
		}
		
		// store the data In Array 
		
		StateStorage.SaveData<CoinInfo[]>("InfoArray", info);
	}
	
	// when App Start Load data from the PlayerPrefs and Load data in Array and Instantiate that Prefabs to there Position 
	
	
	//this function load the state of the information in Array let Defined by the programmer 

	void LoadState(){
		// With no prior save each GetInt returns 0, so a first run sets these statics to 0 rather
		// than leaving whatever values they started with.
		ScoreKeeper.score=PlayerPrefs.GetInt("score");
		CoinGeneration.coinsLeft=PlayerPrefs.GetInt("coins_left");
		CoinGeneration.coinsWaitTime=PlayerPrefs.GetInt("coins_waitingTime");
		// The coins present at startup are gathered here so they can be destroyed once saved data
		// is known to exist.
		GameObject[] CoinsFound = GameObject.FindGameObjectsWithTag("coin");
		
		// The prize flag is restored as an int with the other CoinGeneration values, under the key
		// SaveState used for it.
		CoinGeneration.prizeFlag=PlayerPrefs.GetInt("prizeFlagForPrizeWin");
		
		// prizes and charmm values reternd from C# script load state
		
		
		collisionCheck.RobotHeadValue=PlayerPrefs.GetInt("RobotHeadValue");
		collisionCheck.RobotHeartvalue=PlayerPrefs.GetInt("RobotHeartvalue");
		collisionCheck.Robot_L_ArmValue=PlayerPrefs.GetInt("Robot_L_ArmValue");
		collisionCheck.Robot_R_ArmValue=PlayerPrefs.GetInt("Robot_R_ArmValue");
		collisionCheck.Robot_R_LegValue=PlayerPrefs.GetInt("Robot_R_LegValue");
		collisionCheck.Robot_L_Legvalue=PlayerPrefs.GetInt("Robot_L_Legvalue");
		collisionCheck.Robot_TorsoValue=PlayerPrefs.GetInt("Robot_TorsoValue");
		
	
		
		// The crown and charm reads mirror the SaveState writes key for key, so adding a new
		// counter means adding a line in both methods.
		collisionCheck.CrownAmethystValue=PlayerPrefs.GetInt("CrownAmethystValue");
		
		
		
		collisionCheck.CrownDiamondValue=PlayerPrefs.GetInt("CrownDiamondValue");
		
		
		
		collisionCheck.CrownEmeralndValue=PlayerPrefs.GetInt("CrownEmeralndValue");
		
		
		
		collisionCheck.CrownOpalValue=PlayerPrefs.GetInt("CrownOpalValue");
		
		
		collisionCheck.CrownPeralValue=PlayerPrefs.GetInt("CrownPeralValue");
		
		
		
		collisionCheck.CrownRubyValue=PlayerPrefs.GetInt("CrownRubyValue");
		
		
		
		collisionCheck.CrownSapphireValue=PlayerPrefs.GetInt("CrownSapphireValue");
		
		collisionCheck.CharmBearValue=PlayerPrefs.GetInt("CharmBearValue");
		
		collisionCheck.CharmCrownValue=PlayerPrefs.GetInt("CharmCrownValue");
		
		collisionCheck.CharmDiceValue=PlayerPrefs.GetInt("CharmDiceValue");
		
		collisionCheck.CharmHorseShoeValue=PlayerPrefs.GetInt("CharmHorseShoeValue");
		
		collisionCheck.CharmRoboValue=PlayerPrefs.GetInt("CharmRoboValue");
		
		collisionCheck.CharmStarValue=PlayerPrefs.GetInt("CharmStarValue");
		
		collisionCheck.CharmHeartValue=PlayerPrefs.GetInt("CharmHeartValue");
		// _info stays null unless saved data is loaded; the early return below keeps the loop from
		// ever running on null.
		CoinInfo[] _info=null;
		// A missing "coins" key means SaveState has never run, so the scene keeps its own starting
		// coins and nothing is spawned.
		if (PlayerPrefs.HasKey("coins"))
		{
			// StateStorage reads back the array that SaveState wrote under "InfoArray".
			_info=StateStorage.LoadData<CoinInfo[]>("InfoArray");
			// Destroy takes effect at the end of the current frame in Unity, so the old coins are
			// removed once the replacements below have been created.
			foreach (GameObject g in CoinsFound)
				Destroy(g);
		}
		else
			return;

		
		// Each saved entry is tested against the name fragments in this order and the first hit
		// wins. Contains is case-sensitive, so "BLUEcat" and "BLUETeddy" are distinct, and an
		// entry matching no fragment spawns nothing. Example: "SILVER(Clone)" fails the first five
		// tests and spawns coinToBeGenerated[5].
		for (int i =0; i<_info.Length;i++)
		{
			//for big coins
			if (_info[i].name.Contains("BIG"))
			{
				// The enum value picks the Inspector slot, e.g. types_of_coins.big reads index 0.
				GameObject g=coinToBeGenerated[(int)types_of_coins.big];
				// The saved local position is passed as the spawn position and the saved angles
				// become the rotation, so each clone reappears where its original lay.
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
		//for gate coins
			
			else if (_info[i].name.Contains("GATE"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.gate];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for gold coins
			
			else if (_info[i].name.Contains("GOLD"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.gold];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for prize coins
			else if (_info[i].name.Contains("PRIZE"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.prize];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for shake coins
			else if (_info[i].name.Contains("SHAKE"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.shake];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			//for silver coins
			else if (_info[i].name.Contains("SILVER"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.silver];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			
	//for blue cat coin
			else if (_info[i].name.Contains("BLUEcat"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.blueCat];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for green cat coin
			else if (_info[i].name.Contains("GREENcat"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.greenCat];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for pink cat
			else if (_info[i].name.Contains("PINKcat"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.pinkCat];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for white cat
			else if (_info[i].name.Contains("WHITEcat"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.whiteCat];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			///for blackDice Load Handler
			
			else if (_info[i].name.Contains("BlackDice"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.blackDice];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			///for blue Dice Load Handler
			else if (_info[i].name.Contains("BlueDice"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.blueDice];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for red dice
			
			else if (_info[i].name.Contains("RedtDice"))
			{
				// The fragment "RedtDice" must match the object names exactly as spelled here, or
				// red dice are skipped on load.
				GameObject g=coinToBeGenerated[(int)types_of_coins.redDice];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for white dice
			
			else if (_info[i].name.Contains("WhiteDice"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.whiteDice];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for mystery box
			
			else if (_info[i].name.Contains("mysteryBox"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.mysteryBox];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			//for diamond ring coin 
			else if (_info[i].name.Contains("DiamondRing"))
			{
				// "DiamondRing" and "DiamondCrown" are separate fragments, so a ring never falls
				// through to the crown slot or the other way round.
				GameObject g=coinToBeGenerated[(int)types_of_coins.diamondRing];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for emerland_ring
			
			else if (_info[i].name.Contains("EmeraldringRing"))
			{
				// "EmeraldringRing" is matched literally and maps to the enum member
				// emerladingRing, slot 15.
				GameObject g=coinToBeGenerated[(int)types_of_coins.emerladingRing];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for pearlRing
			
			else if (_info[i].name.Contains("PearlRing"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.pearlRing];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for safireRing
			else if (_info[i].name.Contains("SafireRing"))
			{
				// Rings use "SafireRing" while the crown test uses "SaphireCrown"; each spelling
				// must match its own object names.
				GameObject g=coinToBeGenerated[(int)types_of_coins.safireRing];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for lollipop_BLUE
			else if (_info[i].name.Contains("BLUElollipop"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.blueSweet];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for lollipop
			else if (_info[i].name.Contains("Defaultlollipop"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.defaultSweet];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for lollipop_GREEN
			
			else if (_info[i].name.Contains("GREENlollipop"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.greenSweet];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for lollipop_YELLOW
			else if (_info[i].name.Contains("lollipop_YELLOW"))
			{
				// This fragment uses the "lollipop_YELLOW" pattern, unlike the colour-first
				// fragments of the other lollipops.
				GameObject g=coinToBeGenerated[(int)types_of_coins.yellowSweet];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			// for BlueTeddy Coin
			else if (_info[i].name.Contains("BLUETeddy"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.blueTeddy];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for brownTeddy Coin
			else if (_info[i].name.Contains("BROWNTeddy"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.brownTeddy];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for GreenTeddy Coin
			else if (_info[i].name.Contains("GREENTeddy"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.greenTeddy];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			else if (_info[i].name.Contains("PINKTeddy"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.pinkTeddy];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			// for robo head state load handler
			else if (_info[i].name.Contains("Robo_head"))
			{
				// The robot-part fragments start with lowercase "Robo_", so they do not collide
				// with the later "CharmRobo" test.
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBOT_Head];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for  ROBO_Heart
			else if (_info[i].name.Contains("Robo_heart"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBO_Heart];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for ROBO_L_Arm
			else if (_info[i].name.Contains("Robo_l_arm"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBO_L_Arm];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for ROBO_L_Leg
			else if (_info[i].name.Contains("Robo_l_leg"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBO_L_Leg];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			// for ROBO_R_Arm 
			else if (_info[i].name.Contains("Robo_r_arm"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBO_R_Arm];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for ROBO_R_Leg
			else if (_info[i].name.Contains("Robo_r_leg"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBO_R_Leg];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for ROBO_Torso
			else if (_info[i].name.Contains("Robo_torso"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.ROBO_Torso];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			//for CrownAmethyst
			else if (_info[i].name.Contains("AmethystCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownAmethyst];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			//for CrownDiamond
			else if (_info[i].name.Contains("DiamondCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownDiamond];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			///for emeral crown
			else if (_info[i].name.Contains("EmeraldCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownEmerland];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			///for  crownOpal
			else if (_info[i].name.Contains("OpalCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownOpal];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for crownPearl
			else if (_info[i].name.Contains("PearlCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownPearl];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			///for  crown Ruby
			else if (_info[i].name.Contains("RubyCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownRuby];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for crown Sapphire
			else if (_info[i].name.Contains("SaphireCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CrownSapphire];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for charm CharmBear
			else if (_info[i].name.Contains("CharmBear"))
			{
				// The charm branches come after the crowns; "CharmCrown" contains no crown
				// fragment such as "RubyCrown", so it reaches its own branch.
				GameObject g=coinToBeGenerated[(int)types_of_coins.CharmBear];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			
			// for charm CharmCrown 
			else if (_info[i].name.Contains("CharmCrown"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CharmCrown];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for charm CharmDice
			else if (_info[i].name.Contains("CharmDice"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CharmDice];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for charm CharmHorseShoe
			else if (_info[i].name.Contains("CharmHorseShoe"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CharmHorseShoe];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			
			// for charm CharmRobo
			
			else if (_info[i].name.Contains("CharmRobo"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CharmRobo];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for charm CharmStar
			else if (_info[i].name.Contains("CharmStar"))
			{
				GameObject g=coinToBeGenerated[(int)types_of_coins.CharmStar];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
			// for firecracker
			
			else if (_info[i].name.Contains("FireWorks"))
			{
				// "FireWorks" maps to Firecracker, slot 47, the last enum value.
				GameObject g=coinToBeGenerated[(int)types_of_coins.Firecracker];
				Instantiate(g,_info[i].pos,Quaternion.Euler(_info[i].angles));
			}
		}
	}
	
	/// <summary>
	/// The array must hold at least 48 prefabs ordered as types_of_coins; a shorter array throws
	/// IndexOutOfRangeException when a saved name maps to a missing slot.
	/// </summary>
	public GameObject[] coinToBeGenerated;
	/// <summary>
	/// The slot of each prefab in coinToBeGenerated.
	/// </summary>
	enum types_of_coins
	{big=0,gate=1,gold=2,prize=3,shake=4,silver=5,blueCat=6,greenCat=7,pinkCat=8,whiteCat=9,blackDice=10,blueDice=11,redDice=12,whiteDice=13,diamondRing=14,emerladingRing=15,pearlRing=16,safireRing=17,blueSweet=18,defaultSweet=19,greenSweet=20,yellowSweet=21,blueTeddy=22,brownTeddy=23,greenTeddy=24,pinkTeddy=25,mysteryBox=26,ROBOT_Head=27,ROBO_Heart=28,ROBO_L_Arm=29,ROBO_R_Arm=30,ROBO_R_Leg=31,ROBO_L_Leg=32,ROBO_Torso=33,CrownAmethyst=34,CrownDiamond=35,CrownEmerland=36,CrownOpal=37,CrownPearl=38,CrownRuby=39,CrownSapphire=40,CharmBear=41,CharmCrown=42,CharmDice=43,CharmHorseShoe=44,CharmRobo=45,CharmStar=46,Firecracker=47};
	/// <summary>
	/// SaveState rebuilds this array on every pause; LoadState reads into its own local array
	/// instead.
	/// </summary>
	public CoinInfo[] info;


	System.Xml.Serialization.XmlSerializer serializer;

}
