// Stand-in for the Unity player's frame loop. Unity is not rebuilt: the host builds scenes through
// `scenes`, feeds input into Input and calls Frame() thirty times a game second; this runs Awake,
// OnEnable, Start, Update, invokes, coroutines and OnGUI, destroys, and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30f;
		public static List<GameObject> objects = new List<GameObject> ();
		public static string[] sceneNames = new string[0];
		public static Action<int> scenes;
		public static Action<string> log = Console.WriteLine;
		public static bool quit;
		internal static List<GameObject> kept = new List<GameObject> ();
		internal static List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>> ();
		internal static List<Invocation> invokes = new List<Invocation> ();
		internal static List<Coroutine> routines = new List<Coroutine> ();
		internal static bool building;
		internal static int pendingLevel = -1;
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();

		internal class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due, repeat;
		}

		public static void Print (string line) { log (line); }

		/// Clears the scene (but kept objects) and lets the host's builder fill it, then wakes it.
		public static void LoadLevel (int index)
		{
			foreach (GameObject g in objects.ToArray ())
				if (g.transform.parent == null && !kept.Contains (g))
					DestroyNow (g);
			Application.loadedLevel = index;
			Time.levelStart = Time.time;
			building = true;
			scenes (index);
			building = false;
			foreach (GameObject g in objects.ToArray ())
				Refresh (g);
		}

		public static void Frame ()
		{
			// Unity measures deltaTime from the real time between frames; this stub fixes it at
			// 1/30 s times timeScale. At a timeScale of 1, Host's "wait 2" advances Time.time by
			// exactly 2 seconds over its 60 frames.
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.frameCount++;
			foreach (Behaviour b in Live ())
				if (!b.started && b.live) {
					b.started = true;
					Call (b, "Start", null);
				}
			foreach (Behaviour b in Live ())
				if (b.started && b.live)
					Call (b, "Update", null);
			foreach (Invocation inv in invokes.ToArray ())
				if (!inv.target)
					invokes.Remove (inv);
				else if (inv.due <= Time.time) {
					if (inv.repeat < 0)
						invokes.Remove (inv);
					else
						inv.due += inv.repeat;
					Call (inv.target, inv.method, null);
				}
			foreach (Coroutine co in routines.ToArray ())
				if (!co.owner || !co.owner.gameObject.activeInHierarchy)
					routines.Remove (co);
				else if (Ready (co.waitingOn))
					Step (co);
			GUI.BeginFrame ();
			foreach (Behaviour b in Live ())
				if (b.live) {
					GUI.BeginScript ();
					Call (b, "OnGUI", null);
				}
			GUI.EndFrame ();
			foreach (KeyValuePair<Object, float> d in destroyQueue.ToArray ())
				if (d.Value <= Time.time) {
					destroyQueue.Remove (d);
					DestroyNow (d.Key);
				}
			if (pendingLevel >= 0) {
				int level = pendingLevel;
				pendingLevel = -1;
				LoadLevel (level);
			}
		}

		static List<Behaviour> Live ()
		{
			List<Behaviour> list = new List<Behaviour> ();
			foreach (GameObject g in objects.ToArray ())
				foreach (Component c in g.components.ToArray ())
					if (c is Behaviour && ((Behaviour)c).live)
						list.Add ((Behaviour)c);
			return list;
		}

		/// Brings the Awake/OnEnable/OnDisable calls of an object and its children up to date.
		internal static void Refresh (GameObject g)
		{
			if (building || g.prefab)
				return;
			foreach (Component c in g.components.ToArray ()) {
				Behaviour b = c as Behaviour;
				if (b == null || b.destroyed)
					continue;
				if (g.activeInHierarchy && !b.awoken) {
					b.awoken = true;
					Call (b, "Awake", null);
				}
				bool live = g.activeInHierarchy && b.on && !b.destroyed;
				if (live != b.live) {
					b.live = live;
					Call (b, live ? "OnEnable" : "OnDisable", null);
				}
			}
			foreach (Transform t in g.transform.children.ToArray ())
				Refresh (t.gameObject);
		}

		/// <summary>
		/// On the way out only OnDisable is sent. Unity also calls OnDestroy on a destroyed script;
		/// this stub never does.
		/// </summary>
		static void DestroyNow (Object obj)
		{
			if (!obj)
				return;
			GameObject g = obj as GameObject;
			if (g != null) {
				foreach (Transform t in g.transform.children.ToArray ())
					DestroyNow (t.gameObject);
				g.selfActive = false;
				Refresh (g);
				g.destroyed = true;
				g.transform.parent = null;
				objects.Remove (g);
				kept.Remove (g);
				foreach (Component c in g.components)
					c.destroyed = true;
				return;
			}
			Component comp = obj as Component;
			if (comp is Behaviour && ((Behaviour)comp).live) {
				((Behaviour)comp).live = false;
				Call ((Behaviour)comp, "OnDisable", null);
			}
			obj.destroyed = true;
			if (comp != null)
				comp.gameObject.components.Remove (comp);
		}

		/// Calls a script's method by name (any access, no or one parameter), as Unity's messages do.
		public static bool Call (Component target, string name, object arg)
		{
			string key = target.GetType ().FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue (key, out m)) {
				for (Type t = target.GetType (); m == null && t != null; t = t.BaseType)
					foreach (MethodInfo c in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (c.Name == name && c.GetParameters ().Length <= 1)
							m = c;
				methods [key] = m;
			}
			if (m == null)
				return false;
			try {
				object[] args = m.GetParameters ().Length == 0 ? null : new object[] { arg };
				IEnumerator routine = m.Invoke (target, args) as IEnumerator;
				if (routine != null)
					StartRoutine ((MonoBehaviour)target, routine);
			} catch (TargetInvocationException e) {
				Exception inner = e.InnerException;
				Print (inner.GetType ().Name + ": " + inner.Message + " (" + target.GetType ().Name + "." + name + ")");
			} catch (ArgumentException) {
				Print ("Error: " + target.GetType ().Name + "." + name + " does not take " + arg);
			}
			return true;
		}

		internal static Coroutine StartRoutine (MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			co.stack.Push (routine);
			routines.Add (co);
			Step (co);
			return co;
		}

		static bool Ready (object wait)
		{
			if (wait is float)
				return Time.time >= (float)wait;
			if (wait is WWW)
				return ((WWW)wait).isDone;
			if (wait is Coroutine)
				return ((Coroutine)wait).done;
			return true;
		}

		static void Step (Coroutine co)
		{
			while (co.stack.Count > 0) {
				IEnumerator top = co.stack.Peek ();
				bool more;
				try {
					more = top.MoveNext ();
				} catch (Exception e) {
					Print (e.GetType ().Name + ": " + e.Message + " (coroutine of " + co.owner.GetType ().Name + ")");
					more = false;
					co.stack.Clear ();
				}
				if (!more) {
					if (co.stack.Count > 0)
						co.stack.Pop ();
					continue;
				}
				object yielded = top.Current;
				if (yielded is IEnumerator) {
					co.stack.Push ((IEnumerator)yielded);
					continue;
				}
				co.waitingOn = yielded is WaitForSeconds ? Time.time + ((WaitForSeconds)yielded).seconds : yielded;
				return;
			}
			co.done = true;
			routines.Remove (co);
		}

		/// Makes a live copy of a prefab or scene object with copies of its components, as Instantiate does.
		internal static Object Clone (Object original, Vector3? position, Quaternion? rotation)
		{
			Component comp = original as Component;
			GameObject source = comp != null ? comp.gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			bool wasBuilding = building;
			building = true;
			GameObject copy = CloneTree (source, map);
			building = wasBuilding;
			copy.name = source.name + "(Clone)";
			copy.transform.parent = null;
			if (position.HasValue) {
				copy.transform.position = position.Value;
				copy.transform.rotation = rotation.Value;
			}
			foreach (KeyValuePair<Object, Object> pair in map)
				CopyFields (pair.Key, pair.Value, map);
			Refresh (copy);
			return comp != null ? map [comp] : copy;
		}

		static GameObject CloneTree (GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject (source.name);
			copy.tag = source.tag;
			copy.selfActive = source.selfActive;
			map [source] = copy;
			Transform t = copy.transform;
			t.localPosition = source.transform.localPosition;
			t.localRotation = source.transform.localRotation;
			t.localScale = source.transform.localScale;
			map [source.transform] = t;
			foreach (Component c in source.components)
				if (!(c is Transform)) {
					Component n = (Component)Activator.CreateInstance (c.GetType (), true);
					n.gameObject = copy;
					copy.components.Add (n);
					map [c] = n;
				}
			foreach (Transform child in source.transform.children)
				CloneTree (child.gameObject, map).transform.parent = t;
			return copy;
		}

		static void CopyFields (Object from, Object to, Dictionary<Object, Object> map)
		{
			if (from is GameObject || from is Transform)
				return;
			if (from is Behaviour)
				((Behaviour)to).on = ((Behaviour)from).on;
			for (Type t = from.GetType (); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object v = f.GetValue (from);
					Object mapped;
					if (v is Object && map.TryGetValue ((Object)v, out mapped))
						v = mapped;
					else if (v is Array)
						v = ((Array)v).Clone ();
					f.SetValue (to, v);
				}
		}

		/// A prefab: an object outside the scene, which Instantiate copies into it.
		public static GameObject Prefab (string name) { return new GameObject (name, true); }

		/// A contact between two objects, as the physics engine reports it to both.
		public static void Hit (GameObject a, GameObject b)
		{
			// Unity reports contacts only when at least one of the two objects has a Rigidbody and
			// both have colliders. This stub sends them for any pair, passing a null collider when
			// one is missing.
			bool trigger = (a.collider != null && a.collider.isTrigger) || (b.collider != null && b.collider.isTrigger);
			if (trigger) {
				a.SendMessage ("OnTriggerEnter", b.collider, SendMessageOptions.DontRequireReceiver);
				b.SendMessage ("OnTriggerEnter", a.collider, SendMessageOptions.DontRequireReceiver);
			} else {
				a.SendMessage ("OnCollisionEnter", new Collision (b), SendMessageOptions.DontRequireReceiver);
				b.SendMessage ("OnCollisionEnter", new Collision (a), SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
