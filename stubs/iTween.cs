// Stand-in for iTween, an engine plug-in that moves objects over time: not the plug-in. Each call
// puts one tween on the object, which the engine's frames drive to its end.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType {
		easeInOutQuad,
		easeInOutBounce
	}

	static readonly System.Random random = new System.Random ();

	Vector3 from, to, amount;
	float duration, elapsed;
	EaseType easeType;
	bool shake;

	/// <summary>A table of the arguments, given as name and value pairs.</summary>
	public static Hashtable Hash (params object[] args) {
		Hashtable table = new Hashtable ();
		for (int i = 0; i < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>
	/// Moves the object from where it is to "position" over "time" seconds along "easetype", and
	/// ends exactly there. "islocal" asks for the local position, which is the world position
	/// while objects have no parent.
	/// </summary>
	public static void MoveTo (GameObject target, Hashtable args) {
		iTween tween = target.AddComponent<iTween> ();
		tween.from = target.transform.position;
		tween.to = (Vector3)args["position"];
		tween.duration = (float)args["time"];
		tween.easeType = (EaseType)args["easetype"];
	}

	/// <summary>Moves the object about its place by up to the amount on each axis for the time, then puts it back.</summary>
	public static void ShakePosition (GameObject target, Vector3 amount, float time) {
		iTween tween = target.AddComponent<iTween> ();
		tween.from = target.transform.position;
		tween.amount = amount;
		tween.duration = time;
		tween.shake = true;
	}

	void Update () {
		elapsed += Time.deltaTime;
		if (elapsed >= duration) {
			transform.position = shake ? from : to;
			enabled = false;
		} else if (shake) {
			transform.position = from + new Vector3 (Jitter (amount.x), Jitter (amount.y), Jitter (amount.z));
		} else {
			transform.position = from + (to - from) * Ease (elapsed / duration);
		}
	}

	float Ease (float t) {
		if (easeType == EaseType.easeInOutQuad)
			return t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
		return t < 0.5f ? (1 - Bounce (1 - 2 * t)) / 2 : (1 + Bounce (2 * t - 1)) / 2;
	}

	// Falls to 1 and bounces three times, each bounce lower.
	static float Bounce (float t) {
		const float n = 7.5625f, d = 2.75f;
		if (t < 1 / d)
			return n * t * t;
		if (t < 2 / d)
			return n * (t -= 1.5f / d) * t + 0.75f;
		if (t < 2.5f / d)
			return n * (t -= 2.25f / d) * t + 0.9375f;
		return n * (t -= 2.625f / d) * t + 0.984375f;
	}

	static float Jitter (float amount) {
		return (float)(random.NextDouble () * 2 - 1) * amount;
	}
}
