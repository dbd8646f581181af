/*
 * Handles every object that lands on this collider. OnCollisionEnter matches the object's clone
 * name against coin, prize, collectible-set and power-up prefabs, then bumps static counters and
 * ScoreKeeper.score, shows throttled popups and sounds, and destroys the object. Start loads saved
 * progress through loadingPrizesValue and makes sure each charm, crown and robot key exists in
 * PlayerPrefs. Coin and prize hits feed a two-part tally that CheckCoinShowerActivator turns into
 * a coin shower. OnGUI derives the HUD bar and level from the score and, on each new multiple of
 * 30 or 100, fires prize and level-up effects by sending messages to CoinGenerationObject.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start, OnCollisionEnter and OnGUI by name, and several private methods here are
/// reached only through string-named Invoke calls. Renaming any of these methods silently breaks
/// the matching calls.
/// </summary>
public class collisionCheck : MonoBehaviour {
   public GameObject Awesome;
   public GameObject Excellent;
   public GameObject Good;
   public GameObject Great;
   public GameObject Splendid;
   public GameObject Super;
   public GameObject Wow;
   public GameObject nice;
   /// <summary>
   /// While true, further special pickups skip the Wow popup and special sound. It is set on the
   /// first qualifying hit and cleared 2 seconds later by setWOWFlagTrue, so at most one such
   /// notification starts in each 2-second window.
   /// </summary>
   public bool wowFlag;
   /// <summary>
   /// Works as the same 2-second throttle for the coin popups and the coin sound, and is cleared by
   /// setGoodFlagTrue. SHAKE hits also use this flag rather than wowFlag.
   /// </summary>
   public bool goodFlag;
    //variable for prize collected values
   static public int cat0Val;
   /// <summary>
   /// These are static, so other scripts can read and change the counts without a reference to this
   /// component. Each is loaded from PlayerPrefs in loadingPrizesValue and raised by one for each
   /// matching collision.
   /// </summary>
   static public int cat1Val;
   static public int cat2Val;
   static public int cat3Val;
   static public int dice0Val;
   static public int dice1Val;
   static public int dice2Val;
   static public int dice3Val;
   static public int ring0Val;
   static public int ring1Val;
   static public int ring2Val;
   static public int ring3Val;
   static public int sweet0Val;
   static public int sweet1Val;
   static public int sweet2Val;
   static public int sweet3Val;
   static public int teddy0Val;
   static public int teddy1Val;
   static public int teddy2Val;
   static public int teddy3Val;
   /// <summary>
   /// Loaded from the MysteryVal key and raised by one for each mystery box hit.
   /// </summary>
   static public int MysteryBoxValue;
   public GameObject LevelNumberGM;
   /// <summary>
   /// Loaded from PlayerPrefs at start, but OnGUI recomputes it as score / 100 on every call, so
   /// the saved value shows only until the first GUI pass.
   /// </summary>
   static public int levelNumber;
   //variables for wall and shake effects
   static public int wallMoveCounter = 8;
   /// <summary>
   /// The initial value of 8 on both counters is replaced in loadingPrizesValue, where GetInt
   /// returns 0 for a missing key. GATE hits raise wallMoveCounter and SHAKE hits raise
   /// shakeCounter.
   /// </summary>
   static public int shakeCounter = 8;
   public GameObject CoinGenerationObject;
    /// <summary>
    /// Recomputed in OnGUI as score % 100 and used to set the width of the HUD bar.
    /// </summary>
    static public int HUDScore;
    public GameObject HUDGM;
    public GameObject cam_Object;
    public GameObject CoinGenerationGM;
    public GameObject levelUp1;
    public GameObject levelUp2;
    public GameObject levelUp3;
   public int XPCoinCount;
   public TextMesh XPTextMesh;
   /// <summary>
   /// Counts PRIZE hits for this instance. It is not static and is not loaded here, so it starts at
   /// 0 whenever the component is created. Every 50th hit requests an extra collectible.
   /// </summary>
   public int SPlPrizeDropCounter;
   //variables for braceletes
   static public int RobotHeadValue;
   /// <summary>
   /// Per-piece counts for three seven-piece sets: robot parts, crowns and charms. The matching
   /// Collect...DisplayAnimation method checks all seven counts of a set together.
   /// </summary>
   static public int RobotHeartvalue;
    static public int Robot_L_ArmValue;
    static public int Robot_R_ArmValue;
    static public int Robot_R_LegValue; 
    static public int Robot_L_Legvalue;
    static public int Robot_TorsoValue;
    static public int CrownAmethystValue;
    static public int CrownDiamondValue;
    static public int CrownEmeralndValue;
    static public int CrownOpalValue;
    static public int CrownPeralValue;
    static public int CrownRubyValue;
    static public int CrownSapphireValue;
    static public int CharmBearValue;
    static public int CharmCrownValue;
    static public int CharmDiceValue;
    static public int CharmHorseShoeValue;
    static public int CharmRoboValue;
    static public int CharmStarValue;
    static public int CharmHeartValue;
   /// <summary>
   /// Coin-side tally for the shower, raised by GOLD, SILVER, BIG, PRIZE, SHAKE and GATE hits. It
   /// is reset to 0 together with the prize-side tally whenever CheckCoinShowerActivator fires.
   /// </summary>
   static public int CoinShowerCounterValueCOIN;
   /// <summary>
   /// Prize-side tally, raised by the 20 prize objects and the mystery box.
   /// </summary>
   static public int CoinShowerCounterValuePRIZE;
    
   //  effects
   public GameObject effectLevelUp;
   public GameObject IncreaseCoinValEffect;
   public GameObject prizeDropEffect;
   /// <summary>
   /// Start overwrites the three Collect...PlayAnimationGM fields with prefabs loaded from
   /// Resources, so values assigned in the Inspector for them are replaced.
   /// </summary>
   public GameObject RobotCollectPlayAnimationGM;
   public GameObject CrownCollectPlayAnimationGM;
   public GameObject CharmCollectPlayAnimationGM;
   /// <summary>
   /// Switched on 6.8 seconds after a mystery box hit, through MysteryBoxScreen.
   /// </summary>
   public GameObject mysteryBoxfunctionalityGM;
   public GameObject MysteryBoxAnimationPlayGM;
   /// <summary>
   /// Instantiated on every call to SpecialPrizeSoundPlay and MysteryBoxSoundPlay, and once more
   /// directly on each mystery box hit.
   /// </summary>
   public GameObject NewEffect;
    // fireCheakers
   public GameObject fireCrackersGM;

    /// <summary>
    /// Order matters here: prefabs load first, then saved counters, then the camera lookup.
    /// LevelNumberGM must already be assigned, because loadingPrizesValue writes to its TextMesh.
    /// </summary>
    void Start()
    {
       // Paths are relative to a Resources folder. If the asset is missing, the field ends up
       // null.
       CharmCollectPlayAnimationGM = Resources.Load("CollectPrizes/CharmCollect") as GameObject;
       RobotCollectPlayAnimationGM = Resources.Load("CollectPrizes/RobotCollect") as GameObject;
       CrownCollectPlayAnimationGM = Resources.Load("CollectPrizes/CrownCollect") as GameObject;
       loadingPrizesValue();
       // GameObject.Find matches by exact name and only finds active objects. Every sound method
       // plays through the AudioSource on this camera.
       cam_Object = GameObject.Find("Main Camera");

       // Writes 0 only for keys that do not exist yet, so counts saved in earlier sessions are
       // kept. The 21 keys spell the charm, crown and robot field names exactly, including their
       // odd spellings.
       if (!PlayerPrefs.HasKey("CharmBearValue")){
       PlayerPrefs.SetInt("CharmBearValue",0);
       }
       if (!PlayerPrefs.HasKey("CharmCrownValue"))
       {
           PlayerPrefs.SetInt("CharmCrownValue", 0);
       }
       if (!PlayerPrefs.HasKey("CharmDiceValue"))
       {
           PlayerPrefs.SetInt("CharmDiceValue", 0);
       }
       if (!PlayerPrefs.HasKey("CharmHorseShoeValue"))
       {
           PlayerPrefs.SetInt("CharmHorseShoeValue", 0);
       }
       if (!PlayerPrefs.HasKey("CharmRoboValue"))
       {
           PlayerPrefs.SetInt("CharmRoboValue", 0);
       }
       if (!PlayerPrefs.HasKey("CharmStarValue"))
       {
           PlayerPrefs.SetInt("CharmStarValue", 0);
       }
       if (!PlayerPrefs.HasKey("CharmHeartValue"))
       {
           PlayerPrefs.SetInt("CharmHeartValue", 0);
       }

       // The same first-run default is applied to the seven crown keys.
       if (!PlayerPrefs.HasKey("CrownAmethystValue"))
       {
           PlayerPrefs.SetInt("CrownAmethystValue", 0);
       }
       if (!PlayerPrefs.HasKey("CrownDiamondValue"))
       {
           PlayerPrefs.SetInt("CrownDiamondValue", 0);
       }
       if (!PlayerPrefs.HasKey("CrownEmeralndValue"))
       {
           PlayerPrefs.SetInt("CrownEmeralndValue", 0);
       }
       if (!PlayerPrefs.HasKey("CrownOpalValue"))
       {
           PlayerPrefs.SetInt("CrownOpalValue", 0);
       }
       if (!PlayerPrefs.HasKey("CrownPeralValue"))
       {
           PlayerPrefs.SetInt("CrownPeralValue", 0);
       }
       if (!PlayerPrefs.HasKey("CrownRubyValue"))
       {
           PlayerPrefs.SetInt("CrownRubyValue", 0);
       }
       if (!PlayerPrefs.HasKey("CrownSapphireValue"))
       {
           PlayerPrefs.SetInt("CrownSapphireValue", 0);
       }

       // The same first-run default is applied to the seven robot-part keys.
       if (!PlayerPrefs.HasKey("RobotHeadValue"))
       {
           PlayerPrefs.SetInt("RobotHeadValue", 0);
       }
       if (!PlayerPrefs.HasKey("RobotHeartvalue"))
       {
           PlayerPrefs.SetInt("RobotHeartvalue", 0);
       }
       if (!PlayerPrefs.HasKey("Robot_L_ArmValue"))
       {
           PlayerPrefs.SetInt("Robot_L_ArmValue", 0);
       }
       if (!PlayerPrefs.HasKey("Robot_R_ArmValue"))
       {
           PlayerPrefs.SetInt("Robot_R_ArmValue", 0);
       }
       if (!PlayerPrefs.HasKey("Robot_R_LegValue"))
       {
           PlayerPrefs.SetInt("Robot_R_LegValue", 0);
       }
       if (!PlayerPrefs.HasKey("Robot_L_Legvalue"))
       {
           PlayerPrefs.SetInt("Robot_L_Legvalue", 0);
       }
       if (!PlayerPrefs.HasKey("Robot_TorsoValue"))
       {
           PlayerPrefs.SetInt("Robot_TorsoValue", 0);
       }
    }
    /// <summary>
    /// Copies saved values into the statics. PlayerPrefs.GetInt returns 0 for a missing key, so on
    /// a fresh install the level, the wall and shake counters, and every prize count start at 0.
    /// </summary>
    void loadingPrizesValue()
    {
       levelNumber = PlayerPrefs.GetInt("levelNumber");
       // Shows the saved level straight away. OnGUI later overwrites this text with score / 100.
       LevelNumberGM.GetComponent<TextMesh>().text = levelNumber.ToString();
       shakeCounter = PlayerPrefs.GetInt("shakeCounter");
       // The key read here is wallCounter, which differs from the field's name.
       wallMoveCounter = PlayerPrefs.GetInt("wallCounter");
       // Key names put the index after Val (catVal0), while the fields put it before (cat0Val).
       cat0Val = PlayerPrefs.GetInt("catVal0");
       cat1Val = PlayerPrefs.GetInt("catVal1");
       cat2Val = PlayerPrefs.GetInt("catVal2");
       cat3Val = PlayerPrefs.GetInt("catVal3");

       dice0Val = PlayerPrefs.GetInt("diceVal0");
       dice1Val = PlayerPrefs.GetInt("diceVal1");
       dice2Val = PlayerPrefs.GetInt("diceVal2");
       dice3Val = PlayerPrefs.GetInt("diceVal3"); 

       teddy0Val = PlayerPrefs.GetInt("teddyVal0");
       teddy1Val = PlayerPrefs.GetInt("teddyVal1");
       teddy2Val = PlayerPrefs.GetInt("teddyVal2");
       teddy3Val = PlayerPrefs.GetInt("teddyVal3");

       ring0Val = PlayerPrefs.GetInt("ringVal0");
       ring1Val = PlayerPrefs.GetInt("ringVal1");
       ring2Val = PlayerPrefs.GetInt("ringVal2");
       ring3Val = PlayerPrefs.GetInt("ringVal3");
       
       sweet0Val = PlayerPrefs.GetInt("sweetVal0");
       sweet1Val = PlayerPrefs.GetInt("sweetVal1");
       sweet2Val = PlayerPrefs.GetInt("sweetVal2");
       sweet3Val = PlayerPrefs.GetInt("sweetVal3");

       MysteryBoxValue = PlayerPrefs.GetInt("MysteryVal");
    }
    /// <summary>
    /// Sets goodFlag back to false. It is invoked by name 2 seconds after a coin popup or a SHAKE
    /// hit, which ends that throttle window.
    /// </summary>
    void setGoodFlagTrue(){
       goodFlag = false;
    }
    /// <summary>
    /// Sets wowFlag back to false. It is invoked by name 2 seconds after each unthrottled special
    /// pickup.
    /// </summary>
    void setWOWFlagTrue(){
       wowFlag = false;
    }
    /// <summary>
    /// Lowers CoinGeneration.setCoinWaitingTime by 6 on each call; for example, 30 becomes 24.
    /// </summary>
    void IncreaseCoinRegerationSpeed(){
       CoinGeneration.setCoinWaitingTime = CoinGeneration.setCoinWaitingTime - 6;
    }
   /// <summary>
   /// Runs two switches on the collider's name, then the target-score check, then removal. The
   /// names are runtime clone names of prefabs, so a renamed prefab matches no case but is still
   /// destroyed at the end.
   /// </summary>
   void OnCollisionEnter(Collision col) {
       // Covers the three collectible sets and the prize objects. Each case shows the throttled
       // Wow popup, bumps its counter, then runs either the set check or the shower check.
       switch( col.collider.name ) {
       case "CharmBear(Clone)": 
           if(!wowFlag){
            
               // notificationOffStyleFlag hides only the popup. The flag, the 2-second timer and
               // the sound still run, so the throttle behaves the same with notifications off.
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               // This is a string-named Invoke. If setWOWFlagTrue were renamed without updating
               // these strings, wowFlag would stay true and suppress every later popup and special
               // sound.
               Invoke("setWOWFlagTrue", 2.0f);
               // Sits inside the throttle, so a burst of special pickups plays one sound and one
               // NewEffect per 2 seconds.
               SpecialPrizeSoundPlay();
           }
           CharmBearValue++;
           // Runs on every charm hit, even while the popup is throttled.
           CollectBraceletDisplayAnimation();      //WOW
           break;
       case "CharmCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CharmCrownValue++;
           CollectBraceletDisplayAnimation();      //WOW
           break;
       case "CharmDice(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CharmDiceValue++;
           // A dice charm raises both CharmDiceValue and CharmHeartValue. No case in this switch
           // matches a heart charm, so this is the one place here that raises CharmHeartValue.
           CharmHeartValue++;
           CollectBraceletDisplayAnimation();      //WOW
           break;
       case "CharmHorseShoe(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CharmHorseShoeValue++;
           CollectBraceletDisplayAnimation();      //WOW
           break;
       case "CharmRobo(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CharmRoboValue++;
           CollectBraceletDisplayAnimation();      //WOW
           break;
       case "CharmStar(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CharmStarValue++;
           CollectBraceletDisplayAnimation();      //WOW
           break;
       // Crowns follow the same pattern as charms but run the crown-set check.
       case "AmethystCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownAmethystValue++;
           CollectCrownDisplayAnimation();         //WOW
           break;
       case "DiamondCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownDiamondValue++;
           CollectCrownDisplayAnimation(); 
           break;
       case "EmeraldCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }               
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownEmeralndValue++;
           CollectCrownDisplayAnimation();         //WOW
           break;
       case "OpalCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
               Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownOpalValue++;
           CollectCrownDisplayAnimation();         //WOW
           break;
       case "PearlCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownPeralValue++;
           CollectCrownDisplayAnimation();         //WOW
           break;
       case "RubyCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }               
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownRubyValue++;
           CollectCrownDisplayAnimation();         //WOW
           break;
       case "SaphireCrown(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }                 
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           CrownSapphireValue++;
           CollectCrownDisplayAnimation();         //WOW
           break;
       // Robot parts follow the same pattern and run the robot-set check. Their colliders are also
       // tagged robotPart, which triggers the parent removal after the switches.
       case "Robo_head(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }               
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay(); 
           }
           RobotHeadValue++;
           CollectRobotDisplayAnimation();         //WOW
           break;
       case "Robo_heart(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           RobotHeartvalue++;
           CollectRobotDisplayAnimation();         //WOW
           break;
       case "Robo_l_arm(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }               
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           Robot_L_ArmValue++;
           CollectRobotDisplayAnimation();         //WOW
           break;
       case "Robo_r_arm(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                  Instantiate(Wow);
               }                
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           Robot_R_ArmValue++;
           CollectRobotDisplayAnimation();         //WOW
           break;
       case "Robo_l_leg(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }               
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           Robot_L_Legvalue++;
           CollectRobotDisplayAnimation();         //WOW
           break;
       case "Robo_r_leg(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           Robot_R_LegValue++;
           CollectRobotDisplayAnimation();         //WOW
           break;
       case "Robo_torso(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           Robot_TorsoValue++;
           CollectRobotDisplayAnimation();         //WOW
           break;

            //PRIZE OBJECTS
       case "GREENcat(Clone)": 
           // Prize objects do not belong to a set. Each one adds one to the prize-side tally and
           // then checks whether a shower is due.
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           cat0Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "BLUEcat(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           cat1Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "WHITEcat(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();   
           }
           // WHITEcat raises cat3Val and PINKcat raises cat2Val, so the index order differs from
           // the case order.
           cat3Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "PINKcat(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           cat2Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;

       case "BlackDice(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           dice0Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "BlueDice(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           dice1Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "RedtDice(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }              
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           dice2Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "WhiteDice(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           dice3Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "DiamondRing(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           ring0Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "EmeraldringRing(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                  Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           ring1Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "PearlRing(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           ring2Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "SafireRing(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           ring3Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "BLUElollipop(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           sweet0Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "Defaultlollipop(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           sweet1Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "GREENlollipop(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }              
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           sweet2Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "lollipop_YELLOW(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           sweet3Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "BLUETeddy(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           teddy0Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "BROWNTeddy(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           teddy1Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "GREENTeddy(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }               
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           teddy2Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       case "PINKTeddy(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
               SpecialPrizeSoundPlay();
           }
           teddy3Val++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       // The mystery box never calls SpecialPrizeSoundPlay. It plays its own sound, effect and
       // animation on every hit, not only when the popup shows.
       case "mysteryBox(Clone)": 
           if(!wowFlag){
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag=true;
               Invoke("setWOWFlagTrue", 2.0f);
           }
               Debug.Log("come in mysery box colection "+ col.collider.name );
               MysteryBoxSoundPlay();
               // MysteryBoxSoundPlay has already spawned one NewEffect, so each box produces two.
               Instantiate(NewEffect);
               Instantiate(MysteryBoxAnimationPlayGM);
               // The box screen turns on 6.8 seconds after the hit, after the animation spawned
               // above has started.
               Invoke("MysteryBoxScreen", 6.8f);
           MysteryBoxValue++;
           CoinShowerCounterValuePRIZE++;
            CheckCoinShowerActivator();
           break;
       }
       // Handles coins and power-ups. None of these names appear in the first switch, so a
       // collision matches at most one case across both switches.
       switch (col.collider.name)
       {
           case "FireWorks(Clone)":
               // Fireworks add 5 points spread over 0.9 seconds. All of them are delayed, so the
               // target-score check below sees none of them for this hit.
               Invoke("IncreaseScoreByOne", 0.2f);
               Invoke("IncreaseScoreByOne", 0.4f);
               Invoke("IncreaseScoreByOne", 0.6f);
               Invoke("IncreaseScoreByOne", 0.8f);
               Invoke("IncreaseScoreByOne", 0.9f);
               if (!wowFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                       Instantiate(Wow);
                   }
                   wowFlag = true;
                   Invoke("setWOWFlagTrue", 2.0f);
               }
               FireCrackerSoundPlay();
               break;

           // Every coin also adds one to CoinGeneration.coinsLeft. Points per coin: GOLD gives 1;
           // SILVER gives 1 now plus 1 after 0.2 s; BIG gives 1 now plus 4 over 0.8 s.
           case "GOLD(Clone)":
               CoinGeneration.coinsLeft++;
               ScoreKeeper.score++;
               CoinShowerCounterValueCOIN++;
                CheckCoinShowerActivator();
               if (!goodFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                       // With int bounds, Random.Range excludes the upper bound, so Rnd is 0 or 1
                       // and nice and Good are equally likely.
                       int Rnd = Random.Range(0, 2);
                       switch (Rnd)
                       {
                           case 0:
                               Instantiate(nice);
                               break;
                           case 1:
                               Instantiate(Good);
                               break;


                       }
                   }
                   goodFlag = true;
                   // The coin sound sits inside the throttle and is also skipped while the camera
                   // is already playing, so many coins usually produce a single sound.
                   coinCollectSoundPlay();
                   Invoke("setGoodFlagTrue", 2.0f);
               }

               break;

           case "SILVER(Clone)":
               CoinShowerCounterValueCOIN++;
                CheckCoinShowerActivator();
               ScoreKeeper.score++;
               Invoke("IncreaseScoreByOne", 0.2f);
               CoinGeneration.coinsLeft++;
               if (!goodFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                       int Rnd = Random.Range(0, 2);
                       switch (Rnd)
                       {
                           case 0:
                               Instantiate(nice);
                               break;
                           case 1:
                               Instantiate(Good);
                               break;


                       }
                   }
                   goodFlag = true;
                   coinCollectSoundPlay();
                   Invoke("setGoodFlagTrue", 2.0f);
               }
               break;
           case "BIG(Clone)":
               CoinShowerCounterValueCOIN++;
                CheckCoinShowerActivator();
               ScoreKeeper.score++;
               Invoke("IncreaseScoreByOne", 0.2f);
               Invoke("IncreaseScoreByOne", 0.4f);
               Invoke("IncreaseScoreByOne", 0.6f);
               Invoke("IncreaseScoreByOne", 0.8f);
               CoinGeneration.coinsLeft++;

               if (!goodFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                   int Rnd = Random.Range(0, 2);
                       switch (Rnd)
                       {
                           case 0:
                               Instantiate(nice);
                               break;
                           case 1:
                               Instantiate(Good);
                               break;

                       }
                   }
                   goodFlag = true;
                   coinCollectSoundPlay();
                   Invoke("setGoodFlagTrue", 2.0f);
               }
               break;
           // Matches an object named without the (Clone) suffix. It only shows the throttled popup
           // and sound, changes no counter, and is still destroyed below.
           case "BLUETeddy_geo":
               if (!wowFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                       Instantiate(Wow);
                   }
                   wowFlag = true;
                   Invoke("setWOWFlagTrue", 2.0f);
                   SpecialPrizeSoundPlay();
               }

               break;
           case "PRIZE(Clone)":
               // The counter rises before the test, so the 50th, 100th and 150th PRIZE hits each
               // request one extra collectible. Rnd is 0, 1 or 2 with equal odds.
               SPlPrizeDropCounter++;
               CoinShowerCounterValueCOIN++;
                CheckCoinShowerActivator();
               if (SPlPrizeDropCounter % 50 == 0 && SPlPrizeDropCounter != 0)
               {
                   int Rnd = Random.Range(0, 3);
                   switch (Rnd)
                   {
                       case 0:
                           CoinGenerationObject.SendMessage("SPLPrizeRobotPartGenerate", SendMessageOptions.DontRequireReceiver);
                           break;
                       case 1:
                           CoinGenerationObject.SendMessage("CrownObjectGenerate", SendMessageOptions.DontRequireReceiver);
                           break;
                       case 2:
                           CoinGenerationObject.SendMessage("CharmObjectGenerate", SendMessageOptions.DontRequireReceiver);
                           break;
                   }
               }
               if (!wowFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                       Instantiate(Wow);
                   }
                   wowFlag = true;
                   Invoke("setWOWFlagTrue", 2.0f);
                   SpecialPrizeSoundPlay();
               }
               // Runs on every PRIZE hit after the 50-hit check, so a 50th hit can request two
               // drops.
               prizeDropFunction();
                break;
           // SHAKE uses goodFlag for its throttle but shows the Wow popup.
           case "SHAKE(Clone)"://propertys
               if (!goodFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                       Instantiate(Wow);
                   }
                   goodFlag = true;
                   Invoke("setGoodFlagTrue", 2.0f);
                   SpecialPrizeSoundPlay();
               }
               shakeCounter++;
               Instantiate(fireCrackersGM);
               // DontRequireReceiver means the message is dropped without an error if no component
               // on CoinGenerationObject has a matching method. The same holds for every
               // SendMessage in this class.
               CoinGenerationObject.SendMessage("Shake", SendMessageOptions.DontRequireReceiver);
               iPhoneUtils.Vibrate();
               CoinShowerCounterValueCOIN++;
                CheckCoinShowerActivator();
                break;

           case "GATE(Clone)"://propertys
               if (!wowFlag)
               {
                   if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
                   }
                   wowFlag = true;
                   Invoke("setWOWFlagTrue", 2.0f);
                   SpecialPrizeSoundPlay();
               }
               // Each GATE hit also counts toward the coin side of the shower tally.
               wallMoveCounter++;
               CoinShowerCounterValueCOIN++;
                CheckCoinShowerActivator();
                break;
       }
        // Runs after both switches and sees only the immediate score changes. It raises the target
        // by 5 at most once per collision and saves it. Example: with target 20 and score 27, the
        // target becomes 25, still below the score, so the next collision raises it again to 30.
        if (ScoreKeeper.score >= ScoreKeeper.targetScore)
        {
            ScoreKeeper.targetScore = ScoreKeeper.targetScore + 5;
            PlayerPrefs.SetInt("target_score", ScoreKeeper.targetScore); 
        }
       // Robot-part colliders sit under a parent object that must exist. The parent is removed
       // here, and the collider's own object is removed on the next line.
       if (col.collider.tag == "robotPart")
       {
           if (!wowFlag)
           {
               if(!NewsettingScript.notificationOffStyleFlag){
                   Instantiate(Wow);
               }
               wowFlag = true;
               Invoke("setWOWFlagTrue", 2.0f);
           }
           Destroy(col.collider.gameObject.transform.parent.gameObject);
       }
       // Every colliding object is destroyed, whether or not any case matched its name.
       Destroy(col.collider.gameObject);
        
    }
   /// <summary>
   /// Reached by name through Invoke 6.8 s after a mystery box hit. mysteryBoxfunctionalityGM must
   /// be assigned in the Inspector.
   /// </summary>
   void MysteryBoxScreen(){
       mysteryBoxfunctionalityGM.SetActive(true);
   }
   /// <summary>
   /// The minimum of the seven charm counts equals 1 once every charm has been collected at least
   /// once and at least one exactly once. Example: when the last charm makes all seven counts 1, it
   /// plays. Collecting the bear again (2) while others stay at 1 plays it again. Once all counts
   /// reach 2 it stops, and while any count is 0 it never plays.
   /// </summary>
   void CollectBraceletDisplayAnimation(){
       if(Mathf.Min(CharmBearValue,CharmCrownValue,CharmDiceValue,CharmHeartValue,CharmHorseShoeValue,CharmRoboValue,CharmStarValue)==1){//charmvalue
           Instantiate(CharmCollectPlayAnimationGM);
       }
   }
   /// <summary>
   /// Applies the same minimum-equals-1 rule to the seven robot-part counts.
   /// </summary>
   void CollectRobotDisplayAnimation(){
       if(Mathf.Min(RobotHeadValue,RobotHeartvalue,Robot_L_ArmValue,Robot_L_Legvalue,Robot_R_ArmValue,Robot_R_LegValue,Robot_TorsoValue)==1){
           Instantiate(RobotCollectPlayAnimationGM);
       }
   }
   /// <summary>
   /// Applies the same minimum-equals-1 rule to the seven crown counts.
   /// </summary>
   void CollectCrownDisplayAnimation(){
       if(Mathf.Min(CrownAmethystValue,CrownDiamondValue,CrownEmeralndValue,CrownOpalValue,CrownPeralValue,CrownRubyValue,CrownSapphireValue)==1){
           Instantiate(CrownCollectPlayAnimationGM);
       }
   }
   /// <summary>
   /// Rnd picks 0 or 1. Half of the calls request a normal prize, and the other half split evenly
   /// between a robot part and a crown, so each of those has a 1 in 4 chance. Charms are never
   /// requested from here.
   /// </summary>
   void prizeDropFunction()
   {
       int Rnd = Random.Range(0, 2);
       switch (Rnd)
       {
           case 0:
               CoinGenerationObject.SendMessage("normalPrize", SendMessageOptions.DontRequireReceiver);
               break;
           case 1:
               int Rnd2 = Random.Range(0, 2);
               switch (Rnd2)
               {
                   case 0:
                       CoinGenerationObject.SendMessage("SPLPrizeRobotPartGenerate", SendMessageOptions.DontRequireReceiver);
                       break;
                   case 1:
                       CoinGenerationObject.SendMessage("CrownObjectGenerate", SendMessageOptions.DontRequireReceiver);
                       break;
               }
               break;
       }
   }
   /// <summary>
   /// Target of the delayed Invoke calls that spread coin and firework points over time. Each call
   /// adds exactly one point.
   /// </summary>
   void IncreaseScoreByOne(){
       ScoreKeeper.score++;
   }
   /// <summary>
   /// Holds the score at which the 100-point level-up last fired. It starts at 0 for each instance,
   /// so the first level-up comes at score 100.
   /// </summary>
   int previousScore ;
   /// <summary>
   /// Plays the same role for the 30-point prize-drop effect.
   /// </summary>
   int previousPrizeScore ;
    /// <summary>
    /// Derives the HUD values from ScoreKeeper.score instead of storing them, so they follow score
    /// changes made anywhere. Apart from the display updates, only the two guarded blocks below
    /// have side effects.
    /// </summary>
    void OnGUI() {
        HUDScore = ScoreKeeper.score % 100;                                                       //HUD COUNTER FOR 100 OJECTS COLLECTION
       // The width is HUDScore times 0.0111309. Score 45 gives 0.5009, score 99 gives about 1.102,
       // and score 100 drops back to 0.
       HUDGM.gameObject.transform.localScale = new Vector3( HUDScore * 0.0111309f ,1f,1f);        //TRANSFORM THE REFILING ORGENIZATION
       // This is integer division, so score 250 gives level 2.
       levelNumber = ScoreKeeper.score / 100;
       LevelNumberGM.GetComponent<TextMesh>().text = (levelNumber).ToString();                   //DISPLAY THE LEVEL AFTER EVERY 100 COLLECION
        // OnGUI can run several times per frame and the score may stay on a multiple of 30 for a
        // while. previousPrizeScore makes sure the prize-drop effect plays once per new multiple of
        // 30.
        if(ScoreKeeper.score%30 == 0 && ScoreKeeper.score!=0 && ScoreKeeper.score > previousPrizeScore){
            Instantiate(prizeDropEffect);                                                        //PARTICALE SYSTEM CALL OF PRIZEDROP
            previousPrizeScore = ScoreKeeper.score;
        }
       // Fires once per new multiple of 100. previousScore only grows, so a score that drops and
       // climbs back to an earlier multiple does not fire again in this instance.
       if (ScoreKeeper.score % 100 == 0 && ScoreKeeper.score != 0 && ScoreKeeper.score > previousScore)
       {
           Invoke("specialItemDropSoundPlay", 0f);
           previousScore = ScoreKeeper.score;
           // The raised value is what the text shows until the next OnGUI call sets levelNumber
           // back to score / 100.
           levelNumber++;
           LevelNumberGM.GetComponent<TextMesh>().text = (levelNumber).ToString();
           CoinGenerationObject.SendMessage("LevelUpPrize", SendMessageOptions.DontRequireReceiver);//AFTER EVERY 100 COINS COLLECTIONS COIN COMING MULTIPLIES
           // Each level-up also requests a mystery box, spawns the firecracker effect and sends a
           // shake.
           CoinGenerationObject.SendMessage("misteryBoxGenerate", SendMessageOptions.DontRequireReceiver);
           Instantiate(fireCrackersGM);
           CoinGenerationObject.SendMessage("Shake", SendMessageOptions.DontRequireReceiver);
           //instantiate LEVELUP
           int Rnd = Random.Range(0, 3);
           // Rnd is 0, 1 or 2 with equal odds. Only the levelUp2 branch also requests a
           // collectible, picking one of the three sets, so each set gets one with a 1 in 9 chance
           // per level-up.
           switch (Rnd)
           {
               case 0:
                   Instantiate(levelUp1);
                   Instantiate(effectLevelUp);
                   break;
               case 1:
                   Instantiate(levelUp2);
                   Instantiate(effectLevelUp);
                   int Rnd2 = Random.Range(0, 3);
                   switch (Rnd2)
                   {
                       case 0:
                           CoinGenerationObject.SendMessage("CharmObjectGenerate", SendMessageOptions.DontRequireReceiver);
                           break;
                       case 1:
                           CoinGenerationObject.SendMessage("CrownObjectGenerate", SendMessageOptions.DontRequireReceiver);
                           break;
                       case 2:
                           CoinGenerationObject.SendMessage("SPLPrizeRobotPartGenerate", SendMessageOptions.DontRequireReceiver);
                           break;
                   }
                   break;
               case 2:
                   Instantiate(levelUp3);
                   Instantiate(effectLevelUp);
                   break;
           }
       }
    
    }
   /// <summary>
   /// Skips when the camera's AudioSource is already playing, so the level-up sound can be dropped
   /// under another clip. The clip is reloaded from Resources on every call.
   /// </summary>
   void specialItemDropSoundPlay() {
       // cam_Object.audio is the legacy shortcut to the camera's AudioSource. soundOffStyleFlag
       // silences every sound method in this class.
       if (!NewsettingScript.soundOffStyleFlag && !cam_Object.audio.isPlaying)
       {
           cam_Object.audio.clip = Resources.Load("Sounds/special_item") as AudioClip;
           cam_Object.audio.Play();
       }
   }
   /// <summary>
   /// Like the level-up sound, the coin sound yields to any clip already playing.
   /// </summary>
   void coinCollectSoundPlay() {
       if (!NewsettingScript.soundOffStyleFlag && !cam_Object.audio.isPlaying)
       {
           cam_Object.audio.clip = Resources.Load("Sounds/coin_collect2") as AudioClip;
           cam_Object.audio.Play();
       }
   }
   /// <summary>
   /// The firecracker sound also yields to any clip already playing. It is played for FireWorks
   /// hits without the throttle, so repeated hits can restart it once the previous clip ends.
   /// </summary>
   void FireCrackerSoundPlay() {
       if (!NewsettingScript.soundOffStyleFlag && !cam_Object.audio.isPlaying)
       {
           cam_Object.audio.clip = Resources.Load("Sounds/Firecracker") as AudioClip;
           cam_Object.audio.Play();
           
       }  
   }
   /// <summary>
   /// Unlike the coin and firecracker sounds, this one replaces whatever the camera is playing.
   /// NewEffect is spawned even when sound is off.
   /// </summary>
   void SpecialPrizeSoundPlay()
   {
       Instantiate(NewEffect);
       if (!NewsettingScript.soundOffStyleFlag)
       {
           cam_Object.audio.clip = Resources.Load("Sounds/special_collect") as AudioClip;
           cam_Object.audio.Play();
           
       }
   }
   /// <summary>
   /// Also replaces any clip that is playing, and spawns NewEffect even when sound is off.
   /// </summary>
   void MysteryBoxSoundPlay()
   {
       Instantiate(NewEffect);
       if (!NewsettingScript.soundOffStyleFlag)
       {
           cam_Object.audio.clip = Resources.Load("Sounds/MysteryBoxCollect") as AudioClip;
           cam_Object.audio.Play();
           
       }
   }
   /// <summary>
   /// Fires once at least 8 coin-side hits and 2 prize-side hits have built up since the last
   /// shower. Both tallies then reset to 0 together. Example: after 10 coins and 1 prize nothing
   /// happens; the next prize makes the tallies 10 and 2 and triggers, and the reset discards the 2
   /// extra coins.
   /// </summary>
   void CheckCoinShowerActivator()
   {
       if (CoinShowerCounterValueCOIN >= 8 && CoinShowerCounterValuePRIZE >= 2)
       {
           CoinGenerationObject.SendMessage("LevelUpPrize",SendMessageOptions.DontRequireReceiver);
           CoinGenerationObject.SendMessage("Generate6BIGCoinForCoinShower", SendMessageOptions.DontRequireReceiver);
           CoinShowerCounterValueCOIN = 0;
           CoinShowerCounterValuePRIZE = 0;
       }
    }
}
