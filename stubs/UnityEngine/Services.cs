// Stand-in for Unity's static services (UnityEngine): Time, Application, Screen, Input,
// PlayerPrefs (kept in a plain file), Resources (the placeholders in Resources/), Debug, WWW
// (a real HTTP GET) and the small attribute and enum types the scripts name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, timeScale = 1f, fixedDeltaTime = 0.02f;
		public static int frameCount;
		internal static float levelStart;
		public static float timeSinceLevelLoad { get { return time - levelStart; } }
	}

	public static class Application
	{
		public static int loadedLevel, targetFrameRate;
		/// <summary>
		/// This is fixed at a local network connection, while Unity reports the device's real
		/// state.
		/// </summary>
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static void LoadLevel (int index) { Engine.pendingLevel = index; }
		public static void LoadLevel (string name) { LoadLevel (Array.IndexOf (Engine.sceneNames, name)); }
		public static void Quit () { Engine.quit = true; Engine.Print ("Application.Quit"); }
		public static void OpenURL (string url) { Engine.Print ("OpenURL: " + url); }
	}

	public static class Screen
	{
		/// <summary>
		/// This is a fixed 768 by 1024 size, while Unity reports the actual display.
		/// </summary>
		public static int width = 768, height = 1024;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static List<Touch> touches = new List<Touch> ();
		public static List<KeyCode> keys = new List<KeyCode> ();
		public static Vector3 mousePosition;
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch (int index) { return touches [index]; }
		public static bool GetKey (KeyCode key) { return keys.Contains (key); }
	}

	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int> ();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string> ();
		}

		static Store store;
		static string storePath;

		/// The file named by the PLAYERPREFS setting, else playerprefs.json in the working folder.
		public static string path { get { return Environment.GetEnvironmentVariable ("PLAYERPREFS") ?? "playerprefs.json"; } }

		static Store Data {
			get {
				if (store == null || storePath != path) {
					storePath = path;
					store = File.Exists (storePath) ? JsonSerializer.Deserialize<Store> (File.ReadAllText (storePath)) : new Store ();
				}
				return store;
			}
		}

		public static void Save () { File.WriteAllText (storePath, JsonSerializer.Serialize (store)); }

		public static bool HasKey (string key) { return Data.ints.ContainsKey (key) || Data.strings.ContainsKey (key); }
		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue) { int v; return Data.ints.TryGetValue (key, out v) ? v : defaultValue; }
		public static string GetString (string key) { return GetString (key, ""); }
		public static string GetString (string key, string defaultValue) { string v; return Data.strings.TryGetValue (key, out v) ? v : defaultValue; }
		/// <summary>
		/// Each Set writes the whole file at once. Unity waits for Save or for the application to
		/// quit.
		/// </summary>
		public static void SetInt (string key, int value) { Data.ints [key] = value; Data.strings.Remove (key); Save (); }
		public static void SetString (string key, string value) { Data.strings [key] = value; Data.ints.Remove (key); Save (); }
	}

	public static class Resources
	{
		static Dictionary<string, Object> loaded = new Dictionary<string, Object> ();

		/// The Resources folder of the project: the nearest one above the working folder or the program.
		public static string root = Find (Directory.GetCurrentDirectory ()) ?? Find (AppContext.BaseDirectory);

		static string Find (string dir)
		{
			for (; dir != null; dir = Path.GetDirectoryName (dir))
				if (Directory.Exists (Path.Combine (dir, "Resources")))
					return Path.Combine (dir, "Resources");
			return null;
		}

		public static Object Load (string path)
		{
			Object asset;
			if (loaded.TryGetValue (path, out asset))
				return asset;
			string dir = Path.Combine (root, Path.GetDirectoryName (path) ?? "");
			string name = Path.GetFileName (path);
			string[] files = Directory.Exists (dir) ? Directory.GetFiles (dir, name + ".*") : new string[0];
			if (files.Length == 0)
				return null;
			switch (Path.GetExtension (files [0])) {
			case ".png":
				asset = new Texture2D (name);
				break;
			case ".wav":
				asset = new AudioClip (name);
				break;
			default:
				// Any file found that is not a .png or .wav becomes an empty prefab with only a
				// box collider and rigidbody added. Unity loads the asset's actual contents.
				GameObject prefab = Engine.Prefab (name);
				prefab.AddComponent<BoxCollider> ();
				prefab.AddComponent<Rigidbody> ();
				asset = prefab;
				break;
			}
			return loaded [path] = asset;
		}
	}

	public static class Debug
	{
		public static void Log (object message) { Engine.Print (message == null ? "Null" : message.ToString ()); }
		public static void LogError (object message) { Engine.Print ("Error: " + message); }
	}

	public static class Handheld
	{
		/// <summary>
		/// This prints a line instead of making the device vibrate.
		/// </summary>
		public static void Vibrate () { Engine.Print ("vibrate"); }
	}

	public static class iPhoneUtils
	{
		public static void Vibrate () { Handheld.Vibrate (); }
	}

	public static class Gizmos
	{
		/// The host is no editor and draws no gizmos.
		public static void DrawCube (Vector3 center, Vector3 size) { }
	}

	/// A real HTTP GET; HttpClient follows the standard http_proxy setting (HttpClient.DefaultProxy).
	public class WWW
	{
		Task<HttpResponseMessage> request;
		string body;

		public WWW (string url)
		{
			request = new HttpClient ().GetAsync (url);
		}

		public static string EscapeURL (string s) { return Uri.EscapeDataString (s); }
		public bool isDone { get { return request.IsCompleted; } }
		/// <summary>
		/// Progress is only 0 or 1 here, while Unity reports the fraction received.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
		public string text { get { return isDone && error == null ? Body () : ""; } }

		public string error {
			get {
				if (!request.IsCompleted)
					return null;
				if (request.IsFaulted || request.IsCanceled)
					return request.Exception == null ? "canceled" : request.Exception.GetBaseException ().Message;
				return request.Result.IsSuccessStatusCode ? null : (int)request.Result.StatusCode + " " + request.Result.ReasonPhrase;
			}
		}

		string Body ()
		{
			if (body == null)
				body = request.Result.Content.ReadAsStringAsync ().Result;
			return body;
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation
	{
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public enum ScreenOrientation { Portrait, PortraitUpsideDown }

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public class SerializeField : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type type;
		public RequireComponent (Type type) { this.type = type; }
	}
}
