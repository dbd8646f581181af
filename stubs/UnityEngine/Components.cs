// Stand-in for Unity's built-in components and assets (UnityEngine): renderers, colliders,
// rigidbodies, sound, cameras, text meshes and textures. They hold state; the host prints it.

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D (int width, int height) { name = ""; }
		internal Texture2D (string name) { this.name = name; }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material ();
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
	}

	public class BoxCollider : Collider
	{
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class AudioClip : Object
	{
		internal AudioClip (string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool isPlaying { get { return playedAt >= 0 && Time.time - playedAt < 1f; } }
		float playedAt = -1;

		// Plays on awake, as a new AudioSource does in Unity.
		void OnEnable ()
		{
			if (clip)
				Play ();
		}

		// As in Unity, a source that is not live (disabled, or on an inactive object) plays nothing and warns.
		public void Play ()
		{
			if (!live) {
				Engine.Print ("Warning: Can not play a disabled audio source");
				return;
			}
			playedAt = Time.time;
			Engine.Print ("sound: " + (clip ? clip.name : name));
		}
	}

	public class AudioListener : Behaviour
	{
	}

	public class Camera : Behaviour
	{
		const float PixelsPerUnit = 50f;

		public static Camera main { get { GameObject g = GameObject.FindGameObjectWithTag ("MainCamera"); return g ? g.GetComponent<Camera> () : null; } }
		public static Camera mainCamera { get { return main; } }

		public Vector3 WorldToScreenPoint (Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3 (Screen.width / 2 + (p.x - c.x) * PixelsPerUnit, Screen.height / 2 + (p.y - c.y) * PixelsPerUnit, p.z - c.z);
		}

		public Vector3 ScreenToWorldPoint (Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3 (c.x + (p.x - Screen.width / 2) / PixelsPerUnit, c.y + (p.y - Screen.height / 2) / PixelsPerUnit, c.z + p.z);
		}
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Collision
	{
		public Collision (GameObject other) { gameObject = other; }
		public GameObject gameObject { get; private set; }
		public Collider collider { get { return gameObject.collider; } }
		public Transform transform { get { return gameObject.transform; } }
	}

	public struct RaycastHit
	{
	}
}
