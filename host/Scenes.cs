// The scenes the scripts load, built in code as the editor would have: objects, tags, components,
// and the public fields no script finds for itself. Missing art stays a blank placeholder.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// The position of a name is its scene number: Index, Build and Host's scene line all go by it,
	/// so "Loading" is 0, "Menu" is 1 and "Dozer 1" is 2.
	/// </summary>
	public static readonly string[] Names = { "Loading", "Menu", "Dozer 1" };
	/// <summary>
	/// Set the first time Board runs in a process, so a later load of scene 2 does not hang a
	/// second set of child colliders under the prize prefabs.
	/// </summary>
	static bool partsMade;

	public static int Index (string name)
	{
		int i;
		// A numeric string passes through unchecked, so "7" gives 7. Any other name is looked up
		// in Names: "Menu" gives 1, and an unknown name such as "Dozer" gives -1.
		return int.TryParse (name, out i) ? i : Array.IndexOf (Names, name);
	}

	static GameObject Obj (string name, params Type[] components)
	{
		GameObject g = new GameObject (name);
		foreach (Type t in components)
			g.AddComponent (t);
		return g;
	}

	static GameObject Text (string name) { return Obj (name, typeof(TextMesh)); }

	/// A prefab with a collider and rigidbody, so its copies can be hit.
	static GameObject Prefab (string name, params Type[] components)
	{
		// Engine.Prefab marks the object as a prefab, and Engine.Refresh skips prefabs. So these
		// scripts get no Awake or OnEnable until Engine.Clone copies the object into the scene.
		GameObject g = Engine.Prefab (name);
		g.AddComponent<BoxCollider> ();
		g.AddComponent<Rigidbody> ();
		foreach (Type t in components)
			g.AddComponent (t);
		return g;
	}

	/// The placeholder prefab in Resources/ with this file name, else a blank prefab of that name.
	static GameObject Asset (string name)
	{
		// Searches every subfolder of Resources.root and uses the first file returned. Its path
		// relative to the root, with the extension dropped, is what Resources.Load is given:
		// root/Prizes/BLUEcat.prefab becomes "Prizes/BLUEcat".
		string[] files = Directory.GetFiles (Resources.root, name + ".prefab", SearchOption.AllDirectories);
		return files.Length == 0 ? Prefab (name) : (GameObject)Resources.Load (Path.ChangeExtension (Path.GetRelativePath (Resources.root, files [0]), null));
	}

	/// <summary>
	/// Keeps the order of the names, so the results line up slot for slot where they are copied
	/// into coinToBeGenerated.
	/// </summary>
	static GameObject[] Assets (params string[] names) { return Array.ConvertAll (names, Asset); }

	/// A child collider of a prefab, which the tray, the sides and the dynamite know by its name or tag.
	static GameObject Child (GameObject parent, string name)
	{
		// Engine.CloneTree copies children along with their parent. Parenting the collider here
		// puts it in every copy of the prefab.
		GameObject g = Engine.Prefab (name);
		g.AddComponent<BoxCollider> ();
		g.transform.parent = parent.transform;
		return g;
	}

	/// A popup or effect that removes itself after its timer.
	static GameObject Effect (string name)
	{
		GameObject g = Engine.Prefab (name);
		// The timer is fixed at 2 seconds for every effect; Board raises it for the mystery box
		// animation only.
		g.AddComponent<DestroyThis> ().timer = 2f;
		return g;
	}

	/// An inactive sound object that switches itself off after its timer.
	static GameObject Sound (string name, string clip)
	{
		GameObject g = Obj (name, typeof(AudioSource));
		g.audio.clip = (AudioClip)Resources.Load (clip);
		g.AddComponent<DisableThis> ().timer = 1f;
		// Switched off during the build, so its AudioSource is not live and plays nothing at load.
		// The clip is already in place for when a script activates the object.
		g.SetActive (false);
		return g;
	}

	/// <summary>
	/// Engine.LoadLevel calls this through Engine.scenes with building set, and Refresh does
	/// nothing while it is set. Every field assigned here is therefore in place before LoadLevel's
	/// Refresh pass sends Awake and OnEnable. An index other than 0, 1 or 2 builds nothing, and
	/// only the texture pass runs.
	/// </summary>
	public static void Build (int index)
	{
		switch (index) {
		case 0:
			// The camera that shows the bar; a menu script added here (delScript) switches its listener.
			Obj ("Main Camera", typeof(Camera), typeof(AudioListener)).tag = "MainCamera";
			Obj ("Loading", typeof(LoadingScreen));
			Obj ("loadingBar", typeof(Renderer), typeof(LoadingBarScript));
			Obj ("Music", typeof(AudioSource), typeof(DontDestroyOnLoad)).audio.clip = (AudioClip)Resources.Load ("Sounds/music");
			break;
		case 1:
			// The menu's buttons carry BoxColliders because Host's "tap NAME" reaches only objects
			// with an enabled collider.
			GameObject cam = Obj ("Main Camera", typeof(Camera), typeof(AudioListener), typeof(MainMenu));
			cam.tag = "MainCamera";
			mainMenuResolution menu = Obj ("Menu Layout").AddComponent<mainMenuResolution> ();
			menu.bgGM = Obj ("BG");
			menu.coinBoxNameGM = Obj ("Title");
			menu.playButtonGM = Obj ("Play", typeof(BoxCollider));
			menu.settingButtonGM = Obj ("Setting", typeof(BoxCollider));
			menu.WelcomeLabelGM = Obj ("WelcomeLabel");
			menu.shareButtonGM = Obj ("Share", typeof(BoxCollider));
			break;
		case 2:
			Board ();
			break;
		}
		// Textures the inspector would have handed in get blank placeholders named by their field.
		foreach (GameObject g in Engine.objects)
			foreach (Component c in g.GetComponents (typeof(MonoBehaviour)))
				foreach (FieldInfo f in c.GetType ().GetFields ())
					if (f.FieldType == typeof(Texture2D) && f.GetValue (c) == null)
						f.SetValue (c, new Texture2D (1, 1) { name = f.Name });
	}

	static void Board ()
	{
		GameObject cam = Obj ("Main Camera", typeof(Camera), typeof(AudioSource), typeof(AudioListener), typeof(windBackButton), typeof(UniversalScript));
		cam.tag = "MainCamera";
		// UniversalScript gets the camera handed in rather than looking it up.
		cam.GetComponent<UniversalScript> ().cam = cam.GetComponent<Camera> ();
		Obj ("SYROREL", typeof(SYRORELTrack));
		GameObject floor = Obj ("floor", typeof(BoxCollider), typeof(FloorSoundPlay));
		GameObject pusher = Obj ("pusher", typeof(BoxCollider), typeof(MouseDown), typeof(GIZMOS));
		// The pusher's MouseDown script is pointed at its own object.
		pusher.GetComponent<MouseDown> ().pusher = pusher;
		Obj ("LevelHUD");
		// Five HUD buttons, each with a collider so it can be tapped and a PrizeScript to receive
		// the tap.
		foreach (string name in new[] { "ExitButtn", "PrizeBtn", "ShopBtn", "settingBtn", "coinHUD" })
			Obj (name, typeof(BoxCollider), typeof(PrizeScript));

		GameObject generation = Obj ("Coin Generation Script");
		generation.tag = "coinGeneration";
		GameObject button = Obj ("3D Button", typeof(BoxCollider));
		UIButton3D button3D = button.AddComponent<UIButton3D> ();
		CoinGeneration coins = generation.AddComponent<CoinGeneration> ();
		// A tap on "3D Button" reaches UIButton3D.OnMouseDown. While controlIsEnabled is true,
		// that sends GenerateCoin to this CoinGeneration.
		button3D.scriptWithMethodToInvoke = coins;
		button3D.methodToInvoke = "GenerateCoin";

		GameObject[] coinPrefabs = new GameObject[6];
		string[] coinNames = { "GOLD", "SILVER", "BIG", "GATE", "SHAKE", "PRIZE" };
		// Six coin prefabs, indexed in coinNames order: GOLD is 0 and PRIZE is 5. Each has a
		// collider, a kinematic rigidbody, an AudioSource, a CoinScript and the tag "coin".
		for (int i = 0; i < 6; i++) {
			coinPrefabs [i] = Prefab (coinNames [i], typeof(AudioSource), typeof(CoinScript));
			coinPrefabs [i].tag = "coin";
			coinPrefabs [i].rigidbody.isKinematic = true;
		}
		coins.Coins = coinPrefabs;
		// Four empty slots each; their elements stay null.
		coins.Teddy = new GameObject[4];
		coins.Sweet = new GameObject[4];
		coins.Ring = new GameObject[4];
		coins.catToy = new GameObject[4];
		coins.Dice = new GameObject[4];
		if (!partsMade) {
			partsMade = true;
			Child (Asset ("BLUETeddy"), "BLUETeddy_geo");
			foreach (GameObject part in Assets ("Robo_head", "Robo_heart", "Robo_l_arm", "Robo_r_arm", "Robo_l_leg", "Robo_r_leg", "Robo_torso"))
				Child (part, "robotPart").tag = "robotPart";
		}
		coins.refr = button;
		// TextMesh counters whose text Host's screen listing prints as "text coins_left: ...".
		coins.coins_left = Text ("coins_left").GetComponent<TextMesh> ();
		coins.coins_waitingTime = Text ("coins_waitingTime").GetComponent<TextMesh> ();
		coins.star1 = Obj ("star1", typeof(Renderer));
		coins.star2 = Obj ("star2", typeof(Renderer));
		coins.star3 = Obj ("star3", typeof(Renderer));
		coins.star4 = Obj ("star4", typeof(Renderer));
		coins.floor = floor;
		// The PackedSprite starts at playingAnim -1, which Host's screen listing prints as
		// "static".
		coins.coinsLeft_In_One_Go = Obj ("coinsLeft_In_One_Go").AddComponent<PackedSprite> ();
		coins.CoinNameGM = Text ("CoinName");
		coins.prizeDropEffect = Effect ("prizeDropEffect");
		coins.coinDropSoundPlayGM = Sound ("coinDropSound", "Sounds/coin_drop1");
		coins.prizeDropSoundPlayGM = Sound ("prizeDropSound", "Sounds/special_item");

		GameObject shakeBtn = Obj ("shakeBTN", typeof(BoxCollider));
		shake shakeScript = shakeBtn.AddComponent<shake> ();
		shakeScript.shakeCounterObject = Text ("shakeCounter");
		shakeScript.coinGenerationOBject = generation;
		GameObject wallBtn = Obj ("WallGM", typeof(BoxCollider));
		wall wallScript = wallBtn.AddComponent<wall> ();
		wallScript.wallCounterObject = Text ("wallCounter");
		wallScript.coinGenerationOBject = generation;
		Obj ("Gate", typeof(WallUpDown));

		GameObject prizeGM = Obj ("prizeGM");
		foreach (Type t in new[] { typeof(newPrizes), typeof(SPLPrizeUI), typeof(newSplPrizeScript), typeof(NewShopScript), typeof(NewsettingScript) })
			((Behaviour)prizeGM.AddComponent (t)).enabled = false;
		// Slider stays on: newPrizes switches it off under its popups, and it scrolls only while newPrizes is.
		prizeGM.AddComponent<Slider> ();
		// GameObject.Find works only because ExitButtn was made earlier in Board; moving this
		// above that loop would leave the field null.
		prizeGM.GetComponent<newPrizes> ().exitButtonGM = GameObject.Find ("ExitButtn");

		StateSaving state = Obj ("State").AddComponent<StateSaving> ();
		state.coinToBeGenerated = new GameObject[48];
		// Slots 0 to 5 hold BIG, GATE, GOLD, PRIZE, SHAKE and SILVER in that order, which is not
		// the coinPrefabs order.
		Array.Copy (new[] { coinPrefabs [2], coinPrefabs [3], coinPrefabs [0], coinPrefabs [5], coinPrefabs [4], coinPrefabs [1] }, state.coinToBeGenerated, 6);
		// The 42 prize assets fill slots 6 to 47, exactly the 48 the array was sized for.
		Array.Copy (Assets ("BLUEcat", "GREENcat", "PINKcat", "WHITEcat", "BlackDice", "BlueDice", "RedtDice", "WhiteDice",
			"DiamondRing", "EmeraldringRing", "PearlRing", "SafireRing", "BLUElollipop", "Defaultlollipop", "GREENlollipop", "lollipop_YELLOW",
			"BLUETeddy", "BROWNTeddy", "GREENTeddy", "PINKTeddy", "mysteryBox", "Robo_head", "Robo_heart", "Robo_l_arm", "Robo_r_arm", "Robo_r_leg", "Robo_l_leg",
			"Robo_torso", "AmethystCrown", "DiamondCrown", "EmeraldCrown", "OpalCrown", "PearlCrown", "RubyCrown", "SaphireCrown",
			"CharmBear", "CharmCrown", "CharmDice", "CharmHorseShoe", "CharmRobo", "CharmStar", "FireWorks"), 0, state.coinToBeGenerated, 6, 42);

		GameObject mysteryBox = Obj ("MysteryBox");
		mysteryBox.AddComponent<MysteryBoxFunctionality> ();
		// Inactive from the start, so MysteryBoxFunctionality is not awoken until something
		// activates the object through mysteryBoxfunctionalityGM.
		mysteryBox.SetActive (false);
		GameObject tray = Obj ("Tray", typeof(BoxCollider));
		collisionCheck check = tray.AddComponent<collisionCheck> ();
		check.LevelNumberGM = Text ("LevelNumber");
		check.HUDGM = Obj ("HUD");
		check.CoinGenerationObject = generation;
		check.Wow = Effect ("Wow");
		check.nice = Effect ("nice");
		check.Good = Effect ("Good");
		check.levelUp1 = Effect ("levelUp1");
		check.levelUp2 = Effect ("levelUp2");
		check.levelUp3 = Effect ("levelUp3");
		check.effectLevelUp = Effect ("effectLevelUp");
		// The Tray and CoinGeneration share one effect prefab rather than two.
		check.prizeDropEffect = coins.prizeDropEffect;
		check.fireCrackersGM = Effect ("fireCrackers");
		check.NewEffect = Effect ("NewEffect");
		check.MysteryBoxAnimationPlayGM = Effect ("MysteryBoxAnimation");
		check.MysteryBoxAnimationPlayGM.AddComponent<rotateMysteryBox> ();
		// It spins from 2.5 to 5.5 s, so it stays until the voucher screen opens.
		check.MysteryBoxAnimationPlayGM.GetComponent<DestroyThis> ().timer = 6.8f;
		check.mysteryBoxfunctionalityGM = mysteryBox;
		Obj ("Side", typeof(BoxCollider), typeof(sideCollisionCheck));
		// As a trigger, the KillZone makes Engine.Hit send OnTriggerEnter to both objects of "hit
		// KillZone X" instead of OnCollisionEnter.
		GameObject killZone = Obj ("KillZone", typeof(BoxCollider), typeof(DestroyEverting), typeof(isTriggerON));
		killZone.collider.isTrigger = true;
		Obj ("Score", typeof(ScoreKeeper));

		Obj ("Pause", typeof(pauseGame), typeof(PauseGameCount));
		GoogleIABEventListener listener = Obj ("IAB").AddComponent<GoogleIABEventListener> ();
		// Relies on SYROREL being built at the top of Board.
		listener.SYRORELTrackObject = GameObject.Find ("SYROREL");
		listener.ADSGM = Obj ("ADs", typeof(ADs));
		ingameGUI hud = Obj ("ingameGUI", typeof(ingameGUI)).GetComponent<ingameGUI> ();
		hud.leftGM = Obj ("Left");
		hud.RightGM = Obj ("Right");
		// The GC script is looked up by name in the assembly that holds FPS.
		Obj ("Settings", typeof(FPS), typeof(FPS).Assembly.GetType ("GC"));
	}
}
