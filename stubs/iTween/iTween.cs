// Stand-in for the iTween tweening library, written for this project from the game's calls: MoveTo,
// RotateTo and ScaleTo with the keys it passes ("x", "y", "z", "time", "easetype", "islocal"). Each
// tween is a component on its object that moves it frame by frame along the named curve, from where
// it stood when the tween began, and ends exactly on the target; only the axes named change.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBounce, easeInOutBounce, easeInElastic }

	string kind;
	Hashtable args;
	bool begun;
	Vector3 from;
	float elapsed;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch (target, "move", args);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch (target, "rotate", args);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch (target, "scale", args);
	}

	// A new tween of the same kind replaces one still running on the object.
	static void Launch (GameObject target, string kind, Hashtable args)
	{
		foreach (iTween running in target.GetComponents<iTween> ())
			if (running.kind == kind) {
				running.kind = null;
				Destroy (running);
			}
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
	}

	// "islocal" true: local values; otherwise world values. Scale is always local.
	Vector3 Value
	{
		get
		{
			bool local = args["islocal"] is bool b && b;
			if (kind == "scale") return transform.localScale;
			if (kind == "rotate") return local ? transform.localEulerAngles : transform.eulerAngles;
			return local ? transform.localPosition : transform.position;
		}
		set
		{
			bool local = args["islocal"] is bool b && b;
			if (kind == "scale") transform.localScale = value;
			else if (kind == "rotate" && local) transform.localEulerAngles = value;
			else if (kind == "rotate") transform.eulerAngles = value;
			else if (local) transform.localPosition = value;
			else transform.position = value;
		}
	}

	void Update ()
	{
		if (kind == null) return;
		if (!begun) {
			from = Value;
			begun = true;
		}
		elapsed += Time.deltaTime;
		float time = args.ContainsKey ("time") ? Convert.ToSingle (args["time"]) : 1f;
		float t = time > 0 ? Math.Min (1f, elapsed / time) : 1f;
		Vector3 to = new Vector3 (Axis ("x", from.x), Axis ("y", from.y), Axis ("z", from.z));
		Value = t >= 1 ? to : from + (to - from) * Ease (t);
		if (t >= 1) {
			kind = null;
			Destroy (this);
		}
	}

	float Axis (string key, float current)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args[key]) : current;
	}

	float Ease (float t)
	{
		EaseType ease = args["easetype"] is EaseType e ? e : EaseType.linear;
		switch (ease) {
		case EaseType.easeInBounce:
			return 1 - BounceOut (1 - t);
		case EaseType.easeInOutBounce:
			return t < 0.5f ? (1 - BounceOut (1 - 2 * t)) / 2 : BounceOut (2 * t - 1) / 2 + 0.5f;
		case EaseType.easeInElastic:
			return -(float)(Math.Pow (2, 10 * (t - 1)) * Math.Sin ((t - 1.075) * 2 * Math.PI / 0.3));
		default:
			return t;
		}
	}

	static float BounceOut (float t)
	{
		if (t < 1 / 2.75f) return 7.5625f * t * t;
		if (t < 2 / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}
