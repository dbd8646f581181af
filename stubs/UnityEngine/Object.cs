// Stand-in for Unity's object model (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. Unity is not rebuilt: this keeps objects, components, messages,
// invokes and coroutines so the scripts run in the host's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objName;

		public virtual string name { get { return objName; } set { objName = value; } }

		public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }
		public static bool operator == (Object a, Object b) { return (!a && !b) || ReferenceEquals (a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode () { return base.GetHashCode (); }
		public override string ToString () { return name + " (" + GetType ().Name + ")"; }

		public static Object Instantiate (Object original) { return Engine.Clone (original, null, null); }
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) { return Engine.Clone (original, position, rotation); }
		public static void Destroy (Object obj) { Destroy (obj, 0f); }
		public static void Destroy (Object obj, float t) { if (obj) Engine.destroyQueue.Add (new KeyValuePair<Object, float> (obj, Time.time + t)); }
		public static void DontDestroyOnLoad (Object obj) { Engine.kept.Add (obj is Component ? ((Component)obj).gameObject : (GameObject)obj); }
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component> ();
		internal bool selfActive = true, prefab;
		public string tag = "Untagged";

		public GameObject (string name) : this (name, false) { }

		internal GameObject (string name, bool prefab)
		{
			this.name = name;
			this.prefab = prefab;
			AddComponent<Transform> ();
			if (!prefab)
				Engine.objects.Add (this);
		}

		public Transform transform { get { return (Transform)components [0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return selfActive; } }
		public bool activeInHierarchy { get { return selfActive && !prefab && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive (bool value)
		{
			if (selfActive == value)
				return;
			selfActive = value;
			Engine.Refresh (this);
		}

		public Component GetComponent (Type type) { return components.Find (c => type.IsInstanceOfType (c) && !c.destroyed); }
		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof(T)); }
		public Component[] GetComponents (Type type) { return components.FindAll (c => type.IsInstanceOfType (c) && !c.destroyed).ToArray (); }
		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof(T)); }

		public Component AddComponent (Type type)
		{
			foreach (RequireComponent req in type.GetCustomAttributes (typeof(RequireComponent), true))
				if (GetComponent (req.type) == null)
					AddComponent (req.type);
			Component c = (Component)Activator.CreateInstance (type, true);
			c.gameObject = this;
			if (c is MonoBehaviour)
				foreach (FieldInfo f in type.GetFields (BindingFlags.Instance | BindingFlags.Public))
					if (f.GetValue (c) == null && (f.FieldType == typeof(GUIStyle) || f.FieldType == typeof(string)))
						f.SetValue (c, f.FieldType == typeof(string) ? (object)"" : new GUIStyle ());
			components.Add (c);
			if (c is Behaviour)
				Engine.Refresh (this);
			return c;
		}

		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Collider collider { get { return GetComponent<Collider> (); } }

		public void SendMessage (string method) { SendMessage (method, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage (string method, object value) { SendMessage (method, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage (string method, SendMessageOptions options) { SendMessage (method, null, options); }

		public void SendMessage (string method, object value, SendMessageOptions options)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (Component c in components.ToArray ())
					if (c is MonoBehaviour && !c.destroyed)
						received |= Engine.Call (c, method, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError ("SendMessage " + method + " has no receiver!");
		}

		/// <summary>
		/// The name is matched whole here, while Unity reads a name containing '/' as a hierarchy
		/// path.
		/// </summary>
		public static GameObject Find (string name) { return Engine.objects.Find (g => g.name == name && g.activeInHierarchy); }
		/// <summary>
		/// A tag with no match gives null here, and an empty array below. Unity throws for a tag
		/// that is not defined.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) { return Engine.objects.Find (g => g.tag == tag && g.activeInHierarchy); }
		public static GameObject[] FindGameObjectsWithTag (string tag) { return Engine.objects.FindAll (g => g.tag == tag && g.activeInHierarchy).ToArray (); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		public void SendMessage (string method) { gameObject.SendMessage (method); }
	}

	public class Behaviour : Component
	{
		internal bool on = true, awoken, started, live;

		public bool enabled {
			get { return on; }
			set {
				if (on == value)
					return;
				on = value;
				Engine.Refresh (gameObject);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string method, float time) { Engine.invokes.Add (new Engine.Invocation { target = this, method = method, due = Time.time + time, repeat = -1 }); }
		public void CancelInvoke (string method) { Engine.invokes.RemoveAll (i => i.target == this && i.method == method); }
		public void InvokeRepeating (string method, float time, float repeatRate) { Engine.invokes.Add (new Engine.Invocation { target = this, method = method, due = Time.time + time, repeat = repeatRate }); }
		public Coroutine StartCoroutine (IEnumerator routine) { return Engine.StartRoutine (this, routine); }
		public static void print (object message) { Debug.Log (message); }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator> ();
		internal object waitingOn;
		internal bool done;
	}

	public class Transform : Component
	{
		public Vector3 localPosition, localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;
		Transform parentTransform;
		internal List<Transform> children = new List<Transform> ();

		/// <summary>
		/// Unlike Unity, the setter keeps localPosition, localRotation and localScale, not the
		/// world pose. Reparenting therefore moves the object in world space.
		/// </summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null)
					parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null)
					value.children.Add (this);
			}
		}

		Vector3 lossyScale { get { return parent == null ? localScale : Vector3.Scale (parent.lossyScale, localScale); } }

		public Vector3 position {
			get { return parent == null ? localPosition : parent.rotation * Vector3.Scale (parent.lossyScale, localPosition) + parent.position; }
			set { localPosition = parent == null ? value : Unscale (Inverse (parent.rotation) * (value - parent.position), parent.lossyScale); }
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Inverse (parent.rotation) * value; }
		}

		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } }

		public void Rotate (float x, float y, float z) { localRotation = localRotation * Quaternion.Euler (x, y, z); }
		public void Rotate (Vector3 e) { Rotate (e.x, e.y, e.z); }

		static Quaternion Inverse (Quaternion q) { return new Quaternion (-q.x, -q.y, -q.z, q.w); }
		static Vector3 Unscale (Vector3 v, Vector3 s) { return new Vector3 (v.x / s.x, v.y / s.y, v.z / s.z); }
	}
}
