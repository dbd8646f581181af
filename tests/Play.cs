// Drives the host in this process, as a player types at it: a fresh game (engine and game
// statics back to their first values, PlayerPrefs in a file of its own), commands, and the output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Play
{
	public readonly string prefsFile = Path.GetTempFileName ();
	public Host host;
	static Dictionary<FieldInfo, object> firstValues;
	StringWriter output = new StringWriter ();

	public Play (int scene = 2, string prefsJson = null)
	{
		if (firstValues == null) {
			firstValues = new Dictionary<FieldInfo, object> ();
			foreach (Assembly a in new[] { typeof(Engine).Assembly, typeof(CoinGeneration).Assembly, typeof(Host).Assembly })
				foreach (Type t in a.GetTypes ())
					if (!t.IsGenericTypeDefinition) {
						RuntimeHelpers.RunClassConstructor (t.TypeHandle);
						foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
							if (!f.IsLiteral && !f.IsInitOnly)
								firstValues [f] = f.GetValue (null);
					}
		}
		// Collections start empty again; other values go back to what they were at the start.
		foreach (KeyValuePair<FieldInfo, object> f in firstValues)
			f.Key.SetValue (null, f.Value is ICollection && !(f.Value is Array) ? Activator.CreateInstance (f.Value.GetType ()) : f.Value);
		File.WriteAllText (prefsFile, prefsJson ?? "{}");
		Environment.SetEnvironmentVariable ("PLAYERPREFS", prefsFile);
		UnityEngine.Random.seed = 1;
		Engine.log = line => output.WriteLine (line);
		host = new Host (scene);
	}

	/// Runs the commands and returns what they printed, then the screen.
	public string Do (params string[] commands)
	{
		output.GetStringBuilder ().Clear ();
		foreach (string c in commands)
			host.Command (c);
		return output + host.Show ();
	}

	public string Prefs { get { return File.ReadAllText (prefsFile); } }

	/// Plays the commands on the board in the host as a program of its own, so that the native
	/// tracker's lines are in the output too.
	public static string Run (string prefsJson, params string[] commands)
	{
		string file = Path.GetTempFileName ();
		File.WriteAllText (file, prefsJson);
		ProcessStartInfo info = new ProcessStartInfo ("dotnet") { ArgumentList = { typeof(Host).Assembly.Location, "2" }, RedirectStandardInput = true, RedirectStandardOutput = true };
		info.Environment ["PLAYERPREFS"] = file;
		using (Process host = Process.Start (info)) {
			host.StandardInput.Write (string.Join ("\n", commands) + "\nscreen\n");
			host.StandardInput.Close ();
			return host.StandardOutput.ReadToEnd ();
		}
	}

	public static GameObject Find (string name) { return Engine.objects.Find (o => o.name == name); }
	public static T Get<T> (string name) where T : Component { return Find (name).GetComponent<T> (); }
}
