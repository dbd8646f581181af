// Stand-in for the iTween animation plug-in: only Hash, MoveBy, RotateBy and PunchPosition, as the scripts call them.
// Each call adds an iTween component to the target that moves its transform over game time and removes itself
// when done. "pingPong" goes back and forth for ever; easeType is accepted and motion is linear.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public string kind;
	public Vector3 amount;
	public float time = 1f;
	public float delay;
	public bool pingPong;
	float elapsed;
	Vector3 applied;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveBy (GameObject target, Hashtable args)
	{
		Launch (target, "move", args, 1f);
	}

	// x/y/z are whole turns.
	public static void RotateBy (GameObject target, Hashtable args)
	{
		Launch (target, "rotate", args, 360f);
	}

	// "amount" Vector3, or x/y/z. Ends where it started.
	public static void PunchPosition (GameObject target, Hashtable args)
	{
		Launch (target, "punch", args, 1f);
	}

	static void Launch (GameObject target, string kind, Hashtable args, float scale)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		if (args.Contains ("amount"))
			tween.amount = (Vector3)args ["amount"];
		else
			tween.amount = new Vector3 (Number (args, "x", 0f), Number (args, "y", 0f), Number (args, "z", 0f));
		tween.amount = tween.amount * scale;
		tween.time = Number (args, "time", 1f);
		tween.delay = Number (args, "delay", 0f);
		tween.pingPong = (args ["loopType"] as string) == "pingPong";
	}

	static float Number (Hashtable args, string key, float fallback)
	{
		return args.Contains (key) ? Convert.ToSingle (args [key]) : fallback;
	}

	void Update ()
	{
		if (delay > 0f) {
			delay -= Time.deltaTime;
			return;
		}
		elapsed += Time.deltaTime;
		float t = elapsed / time;
		bool done = false;
		if (pingPong) {
			t = t % 2f;
			if (t > 1f)
				t = 2f - t;
		} else if (t >= 1f) {
			t = 1f;
			done = true;
		}
		Vector3 offset = amount * t;
		if (kind == "punch")
			offset = amount * ((float)Math.Sin (t * Math.PI * 4) * (1f - t));
		Vector3 step = offset - applied;
		applied = offset;
		if (kind == "rotate")
			transform.Rotate (step);
		else
			transform.position = transform.position + step;
		if (done)
			Destroy (this);
	}
}
