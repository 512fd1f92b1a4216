// Stand-in for the iTween tweening script, written from the game's calls: only the methods, keys,
// ease curves and loop types the scripts use. A tween is a component on the object it moves, stepped
// once a frame, so it ends with that object.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { linear, easeInBack, easeOutBack, easeOutBounce, easeOutSine, easeOutElastic }

	public enum LoopType { none, loop, pingPong }

	static readonly System.Random random = new System.Random();

	// "move", "rotate", "scale" or "shake": a tween that starts ends a running one of its kind.
	string kind;
	bool by;
	Hashtable args;
	float delay, time, clock;
	bool running, stopped;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", false, args); }

	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", false, args); }

	public static void RotateBy(GameObject target, Hashtable args) { Launch(target, "rotate", true, args); }

	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", false, args); }

	public static void ShakePosition(GameObject target, Hashtable args) { Launch(target, "shake", false, args); }

	public static void Stop(GameObject target) {
		foreach (Component c in target.components.ToArray()) {
			if (c is iTween) ((iTween)c).End();
		}
	}

	static void Launch(GameObject target, string kind, bool by, Hashtable args) {
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.by = by;
		tween.args = args;
		tween.delay = Number("delay", 0f, args);
		tween.time = Number("time", 1f, args);
	}

	static float Number(string key, float fallback, Hashtable args) {
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	void End() {
		stopped = true;
		Destroy(this);
	}

	void Update() {
		if (stopped) return;
		if (!running) {
			delay -= World.deltaTime;
			if (delay > 0.0001f) return;
			Begin();
		}
		clock += World.deltaTime;
		if (kind == "shake") {
			Vector3 amount = (Vector3)args["amount"];
			Apply(clock + 0.0001f >= time ? from : from + new Vector3(Shake(amount.x), Shake(amount.y), Shake(amount.z)));
		} else {
			Apply(from + (to - from) * Ease(Progress()));
		}
		if (Loop() == LoopType.none && clock + 0.0001f >= time) Complete();
	}

	// The start value is read when the delay ends.
	void Begin() {
		running = true;
		foreach (Component c in gameObject.components.ToArray()) {
			iTween other = c as iTween;
			if (other != null && other != this && other.running && !other.stopped && other.kind == kind) other.End();
		}
		from = Read();
		to = from;
		string whole = kind == "move" ? "position" : "scale";
		if (kind != "rotate" && args.ContainsKey(whole)) to = (Vector3)args[whole];
		if (kind != "rotate") to = new Vector3(Number("x", to.x, args), Number("y", to.y, args), to.z);
		// RotateBy counts whole turns; RotateTo goes the short way, taking at most one turn off a target
		// more than half a turn away.
		if (args.ContainsKey("z")) to.z = by ? from.z + 360f * Number("z", 0f, args) : Number("z", 0f, args);
		if (kind == "rotate" && !by && Math.Abs(to.z - from.z) > 180f) to.z -= Math.Sign(to.z - from.z) * 360f;
		float speed = Number("speed", 0f, args);
		if (speed > 0f) time = (to - from).magnitude / speed;
	}

	void Complete() {
		End();
		if (!args.ContainsKey("oncomplete")) return;
		GameObject target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
		target.SendMessage((string)args["oncomplete"]);
	}

	LoopType Loop() {
		return args.ContainsKey("looptype") ? (LoopType)args["looptype"] : LoopType.none;
	}

	// Share of the way from start to target: once for none, from the start again for loop, there
	// and back for pingPong.
	float Progress() {
		if (time <= 0f) return 1f;
		float legs = clock / time;
		int done = (int)Math.Floor(legs + 0.0001f);
		if (Loop() == LoopType.none || legs < 0.0001f) return Math.Min(legs, 1f);
		float part = Math.Max(legs - done, 0f);
		if (Loop() == LoopType.loop) return part;
		return done % 2 == 0 ? part : 1f - part;
	}

	float Ease(float t) {
		EaseType ease = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
		const float s = 1.70158f;
		switch (ease) {
			case EaseType.easeInBack:
				return t * t * ((s + 1f) * t - s);
			case EaseType.easeOutBack:
				t -= 1f;
				return t * t * ((s + 1f) * t + s) + 1f;
			case EaseType.easeOutBounce:
				if (t < 1f / 2.75f) return 7.5625f * t * t;
				if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
				if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
				t -= 2.625f / 2.75f;
				return 7.5625f * t * t + 0.984375f;
			case EaseType.easeOutSine:
				return (float)Math.Sin(t * Math.PI / 2);
			case EaseType.easeOutElastic:
				if (t <= 0f || t >= 1f) return t;
				return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - 0.075) * 2 * Math.PI / 0.3) + 1);
			default:
				return t;
		}
	}

	static float Shake(float amount) {
		return (float)(random.NextDouble() * 2 - 1) * amount;
	}

	Vector3 Read() {
		if (kind == "scale") return transform.localScale;
		if (kind == "rotate") return new Vector3(0f, 0f, transform.angle);
		return transform.position;
	}

	void Apply(Vector3 value) {
		if (kind == "scale") transform.localScale = value;
		else if (kind == "rotate") transform.angle = value.z;
		else transform.position = value;
	}
}
