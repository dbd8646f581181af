// The engine's part for the game, and its start: builds the scenes the scripts load (Scenes.cs),
// runs frames at 30 a second, reads one typed command a line and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Host
{
	public static void Main (string[] args)
	{
		int scene = 0;
		for (int i = 0; i < args.Length; i++)
			if (args [i] == "--size") {
				string[] size = args [++i].Split ('x');
				Screen.width = int.Parse (size [0]);
				Screen.height = int.Parse (size [1]);
			} else if (args [i] == "--seed")
				UnityEngine.Random.seed = int.Parse (args [++i]);
			else
				scene = Scenes.Index (args [i]);
		Host host = new Host (scene);
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null)
			host.Command (line);
	}

	public Host (int scene)
	{
		Engine.sceneNames = Scenes.Names;
		Engine.scenes = Scenes.Build;
		Engine.LoadLevel (scene);
		Engine.Frame ();
	}

	static float Number (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }

	static GameObject Named (string name)
	{
		GameObject g = Engine.objects.Find (o => o.name == name && o.activeInHierarchy) ?? Engine.objects.Find (o => o.name == name);
		if (g == null)
			Engine.Print ("no object " + name);
		return g;
	}

	/// The longest run of words from w [i] on that names an object (else the one word), moving i past it.
	static string Name (string[] w, ref int i)
	{
		int k = w.Length, start = i;
		while (k > start + 1 && !Engine.objects.Exists (o => o.name == string.Join (" ", w, start, k - start)))
			k--;
		i = k;
		return string.Join (" ", w, start, k - start);
	}

	static Type Script (string name) { return typeof(CoinGeneration).Assembly.GetType (name) ?? typeof(iTween).Assembly.GetType (name); }

	public void Command (string line)
	{
		string[] w = line.Trim ().Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return;
		string rest = line.Trim ().Substring (w [0].Length).Trim ();
		GameObject g;
		int i = 1;
		switch (w [0]) {
		case "tap":
			float x, y;
			if (w.Length == 3 && float.TryParse (w [1], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse (w [2], NumberStyles.Float, CultureInfo.InvariantCulture, out y)) {
				GUI.click = new Vector2 (x, y);
				Input.mousePosition = new Vector3 (x, Screen.height - y, 0);
			} else if ((g = Named (rest)) != null && g.activeInHierarchy && g.collider != null && g.collider.enabled) {
				// Stands for the raycast: the tap lands on the object's collider.
				Input.mousePosition = Camera.main ? Camera.main.WorldToScreenPoint (g.transform.position) : Vector3.zero;
				g.SendMessage ("OnMouseDown", SendMessageOptions.DontRequireReceiver);
			}
			Engine.Frame ();
			break;
		case "swipe":
			Vector2 middle = new Vector2 (Screen.width / 2, Screen.height / 2);
			Input.touches.Add (new Touch { phase = TouchPhase.Moved, position = middle, deltaPosition = new Vector2 (Number (w [1]), Number (w [2])) });
			Engine.Frame ();
			Input.touches [0] = new Touch { phase = TouchPhase.Ended, position = middle };
			Engine.Frame ();
			Input.touches.Clear ();
			break;
		case "type":
			GUI.typed = rest;
			Engine.Frame ();
			break;
		case "key":
			Input.keys.Add ((KeyCode)Enum.Parse (typeof(KeyCode), rest));
			Engine.Frame ();
			Input.keys.Clear ();
			break;
		case "hit":
			GameObject a = Named (Name (w, ref i)), b = Named (Name (w, ref i));
			if (a != null && b != null)
				Engine.Hit (a, b);
			Engine.Frame ();
			break;
		case "wait":
			for (int n = 0; n < Math.Round (Number (w [1]) * 30) && !Engine.quit; n++)
				Engine.Frame ();
			return;
		case "pause":
		case "resume":
			foreach (GameObject o in Engine.objects.ToArray ())
				o.SendMessage ("OnApplicationPause", w [0] == "pause", SendMessageOptions.DontRequireReceiver);
			Engine.Frame ();
			break;
		case "add":
			string name = Name (w, ref i);
			g = Engine.objects.Find (o => o.name == name) ?? new GameObject (name);
			foreach (string s in w.Skip (i)) {
				Component c = g.AddComponent (Script (s));
				// Objects the inspector would have handed in get blank prefabs named by their field.
				foreach (FieldInfo f in c.GetType ().GetFields ())
					if (f.FieldType == typeof(GameObject) && f.GetValue (c) == null)
						f.SetValue (c, Engine.Prefab (f.Name));
			}
			Engine.Frame ();
			break;
		case "enable":
			if ((g = Named (Name (w, ref i))) != null)
				((Behaviour)g.GetComponent (Script (w [i]))).enabled = true;
			Engine.Frame ();
			break;
		case "send":
			if ((g = Named (Name (w, ref i))) != null)
				g.SendMessage (w [i], w.Length > i + 1 ? string.Join (" ", w.Skip (i + 1)) : null);
			Engine.Frame ();
			break;
		case "load":
			int level;
			Application.LoadLevel (int.TryParse (rest, out level) ? level : Scenes.Index (rest));
			Engine.Frame ();
			break;
		case "screen":
			Console.Write (Show ());
			return;
		case "show":
			if ((g = Named (rest)) != null)
				Inspect (g);
			return;
		case "quit":
			Engine.quit = true;
			return;
		default:
			Console.WriteLine ("commands: tap X Y | tap NAME | swipe DX DY | type TEXT | key NAME | hit A B | wait SECONDS | pause | resume | add NAME SCRIPT... | enable NAME SCRIPT | send NAME METHOD [ARG] | load SCENE | screen | show NAME | quit");
			return;
		}
		// One more frame, so that the screen shows what the command brought about.
		Engine.Frame ();
	}

	static string Vector (Vector3 v) { return string.Format (CultureInfo.InvariantCulture, "({0}, {1}, {2})", v.x, v.y, v.z); }

	/// Prints what the editor's inspector shows of an object: its place, whether it is active, and
	/// each component with its enabled state and its public fields of plain types.
	static void Inspect (GameObject g)
	{
		Transform t = g.transform;
		Console.WriteLine (g.name + ": position " + Vector (t.position) + " rotation " + Vector (t.rotation.eulerAngles) + " scale " + Vector (t.localScale) + (g.activeInHierarchy ? " active" : " inactive"));
		foreach (Component c in g.GetComponents (typeof(Component))) {
			string line = "  " + c.GetType ().Name + (c is Behaviour ? (((Behaviour)c).enabled ? " enabled" : " disabled") : "");
			foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public))
				if (f.FieldType.IsPrimitive || f.FieldType == typeof(string))
					line += " " + f.Name + "=" + Convert.ToString (f.GetValue (c), CultureInfo.InvariantCulture);
			Console.WriteLine (line);
		}
	}

	/// What a player would see: the scene, the GUI of the last frame, the texts and textures of
	/// the live objects, and the objects that came from prefabs, counted by name.
	public string Show ()
	{
		List<string> lines = new List<string> ();
		lines.Add ("scene " + Application.loadedLevel + " \"" + Scenes.Names [Application.loadedLevel] + "\" at " + Time.timeSinceLevelLoad.ToString ("0.0", CultureInfo.InvariantCulture) + " s");
		foreach (GUI.Element e in GUI.elements)
			lines.Add ("  gui " + e);
		foreach (GameObject g in Engine.objects.Where (o => o.activeInHierarchy)) {
			TextMesh text = g.GetComponent<TextMesh> ();
			if (text != null)
				lines.Add ("  text " + g.name + ": " + text.text);
			Renderer r = g.renderer;
			if (r != null && r.material.mainTexture)
				lines.Add ("  texture " + g.name + ": " + r.material.mainTexture.name);
			PackedSprite sprite = g.GetComponent<PackedSprite> ();
			if (sprite != null)
				lines.Add ("  sprite " + g.name + ": " + (sprite.playingAnim < 0 ? "static" : "anim " + sprite.playingAnim));
		}
		foreach (IGrouping<string, GameObject> clones in Engine.objects.Where (o => o.name.EndsWith ("(Clone)")).GroupBy (o => o.name))
			lines.Add ("  object " + clones.Key + " x" + clones.Count ());
		return string.Join ("\n", lines) + "\n";
	}
}
