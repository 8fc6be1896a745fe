// Stand-in for the iTween tweening plug-in: MoveTo and ScaleTo move an object to a target over
// scaled time, after a delay, and send the oncomplete message at the end; Stop drops them. Easing
// is linear.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { easeOutBack, easeOutExpo, easeInOutSine, easeInQuart }
	public enum LoopType { pingPong }

	Hashtable args;
	bool scale;
	bool begun;
	float elapsed;
	Vector3 from;
	Vector3 to;

	/// <summary>Keys, then values; keys are case-insensitive.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i].ToString().ToLower()] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Add(target, args, false);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Add(target, args, true);
	}

	/// <summary>Drops every tween of the object, those still waiting out their delay too.</summary>
	public static void Stop(GameObject target)
	{
		target.components.RemoveAll(component => component is iTween);
	}

	static void Add(GameObject target, Hashtable args, bool scale)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.scale = scale;
	}

	Vector3 value
	{
		get { return scale ? transform.localScale : transform.position; }
		set
		{
			if (scale)
				transform.localScale = value;
			else
				transform.position = value;
		}
	}

	float Number(string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float delay = Number("delay", 0);
		if (elapsed < delay)
			return;
		if (!begun)
		{
			begun = true;
			from = value;
			to = args.ContainsKey("position") ? (Vector3)args["position"] : new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
		}
		float phase = (elapsed - delay) / Number("time", 1);
		if (args["looptype"] is LoopType loop && loop == LoopType.pingPong)
		{
			float leg = phase % 2;
			value = from + (to - from) * (leg <= 1 ? leg : 2 - leg);
			return;
		}
		value = from + (to - from) * Math.Min(phase, 1);
		if (phase < 1)
			return;
		value = to;
		gameObject.components.Remove(this);
		if (args.ContainsKey("oncomplete"))
		{
			GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
			target.SendMessage((string)args["oncomplete"]);
		}
	}
}
