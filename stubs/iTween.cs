// Stand-in for the iTween tweening plug-in, which can't be had here: a small working replacement
// with only what src/ calls. Each tween is a script on its object that runs through the frames
// and leaves the object exactly on its target, or back at its rest.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	string kind;
	Vector3 from, to;
	float time = 1, elapsed;
	bool back, loop;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Begin (target, "move", target.transform.position, Axes (args, target.transform.position), args);
	}

	public static void PunchScale (GameObject target, Hashtable args)
	{
		foreach (Component c in target.components)
			if (c is iTween && ((iTween)c).kind == "punch")
				return;
		Begin (target, "punch", target.transform.localScale, Axes (args, Vector3.zero), args);
	}

	public static void ShakeRotation (GameObject target, Hashtable args)
	{
		Begin (target, "shake", target.transform.eulerAngles, Axes (args, Vector3.zero), args);
	}

	static Vector3 Axes (Hashtable args, Vector3 v)
	{
		if (args.ContainsKey ("x"))
			v.x = Convert.ToSingle (args ["x"]);
		if (args.ContainsKey ("y"))
			v.y = Convert.ToSingle (args ["y"]);
		return v;
	}

	static void Begin (GameObject target, string kind, Vector3 from, Vector3 to, Hashtable args)
	{
		iTween tween = new iTween ();
		tween.kind = kind;
		tween.from = from;
		tween.to = to;
		if (args.ContainsKey ("time"))
			tween.time = Convert.ToSingle (args ["time"]);
		tween.back = "easeInOutBack".Equals (args ["easeType"]);
		tween.loop = "loop".Equals (args ["LoopType"]);
		target.AddComponent (tween);
	}

	// Goes a little past both ends of the way, as the easeInOutBack curve does.
	static float Back (float t)
	{
		float s = 1.70158f * 1.525f;
		t *= 2;
		if (t < 1)
			return 0.5f * t * t * ((s + 1) * t - s);
		t -= 2;
		return 0.5f * (t * t * ((s + 1) * t + s) + 2);
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		float t = Math.Min (elapsed / time, 1);
		// A punch or a shake swings about the rest and dies away to it.
		Vector3 swing = to * ((float)Math.Sin (t * Math.PI * 6) * (1 - t));
		if (kind == "move")
			transform.position = t < 1 ? from + (to - from) * (back ? Back (t) : t) : to;
		else if (kind == "punch")
			transform.localScale = from + swing;
		else
			transform.eulerAngles = from + swing;
		if (t < 1)
			return;
		if (loop)
			elapsed = 0;
		else
			gameObject.components.Remove (this);
	}
}
