// Stand-in for the Unity player: it loads the levels from scenes.txt (the stand-in for the scenes),
// runs the frame loop and takes typed commands in place of a finger and a screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Player {

	static GameObject pressed;
	static bool held, pressing, releasing;
	static List<string[]> scenes;

	public static void Main() {
		Run(Console.In, Console.Out);
	}

	// Loads level 0, then plays the commands one a line until the input ends.
	public static void Run(TextReader input, TextWriter output) {
		World.output = output;
		Application.LoadLevel(0);
		Frame();
		string line;
		while ((line = input.ReadLine()) != null) Command(line.Trim());
	}

	static void Command(string line) {
		string[] word = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0 || word[0].StartsWith("#")) return;
		switch (word[0]) {
			case "load":
				Application.LoadLevel(int.Parse(word[1]));
				Frame();
				return;
			case "down":
				if (!Point(word)) return;
				pressing = held = true;
				Frame();
				return;
			case "move":
				if (Point(word)) Frame();
				return;
			case "up":
				held = false;
				releasing = true;
				Frame();
				return;
			case "click":
				Command("down " + word[1]);
				Command("up");
				return;
			case "wait":
				// Each frame moves the clock a fixed 1/30 second, unlike Unity's measured frame
				// time, so wait N runs N times 30 frames, rounded.
				for (int i = (int)Math.Round(Number(word[1]) * 30); i > 0; i--) Frame();
				return;
			case "show":
				Show(word[1]);
				return;
		}
		World.Print("unknown command: " + line);
	}

	// Sets the pointer to a point or to a named object's centre.
	static bool Point(string[] word) {
		if (word.Length > 2) {
			// Here the pointer is set straight in world units, while Unity's Input.mousePosition
			// is in screen pixels.
			Input.mousePosition = new Vector3(Number(word[1]), Number(word[2]), 0f);
			return true;
		}
		GameObject target = word.Length > 1 ? GameObject.Find(word[1]) : null;
		if (target == null) {
			World.Print("unknown name: " + (word.Length > 1 ? word[1] : ""));
			return false;
		}
		Input.mousePosition = target.transform.position;
		return true;
	}

	static void Show(string name) {
		GameObject go = GameObject.Find(name);
		if (go == null) {
			World.Print(name + " gone");
			return;
		}
		Transform t = go.transform;
		tk2dSprite sprite = go.GetComponent<tk2dSprite>();
		tk2dButton button = go.GetComponent<tk2dButton>();
		World.Print(name + " at (" + Text(t.position.x) + ", " + Text(t.position.y) + ") scale (" + Text(t.localScale.x) + ", " + Text(t.localScale.y)
			+ ") angle " + Text(t.angle) + " alpha " + Text(sprite != null ? sprite.color.a : 1f)
			+ (go.GetComponent<Drag>() != null ? " drag" : "") + (button != null && !button.enabled ? " button off" : ""));
	}

	// One frame: Start for what the last frame loaded or added (as in Unity, before input), pointer
	// messages, Start for what they added, Update (tweens step there), coroutines due, then what was
	// destroyed goes and a level asked for is loaded.
	static void Frame() {
		World.time += World.deltaTime;
		StartScripts();
		if (pressing) {
			pressed = null;
			foreach (GameObject go in World.objects) {
				// The press goes to the last listed object that has a BoxCollider2D and whose
				// renderer bounds hold the pointer, with no depth test. Unity instead sends mouse
				// events to the collider that a ray from the camera hits.
				if (go.GetComponent<BoxCollider2D>() != null && go.renderer.Contains(Input.mousePosition)) pressed = go;
			}
			if (pressed != null) pressed.Send("OnMouseDown", true);
		} else if (releasing) {
			if (pressed != null && !pressed.destroyed) pressed.Send("OnMouseUp", true);
			pressed = null;
		} else if (held && pressed != null && !pressed.destroyed) {
			pressed.Send("OnMouseDrag", true);
		}
		pressing = releasing = false;
		StartScripts();
		foreach (MonoBehaviour script in Scripts()) {
			if (script.started && script.enabled && script.alive) script.Call("Update");
		}
		World.RunDueCoroutines();
		World.DestroyDoomed();
		if (World.pendingLevel >= 0) Load();
	}

	static void StartScripts() {
		foreach (MonoBehaviour script in Scripts()) {
			if (!script.started && script.enabled) {
				script.started = true;
				script.Call("Start");
			}
		}
	}

	static List<MonoBehaviour> Scripts() {
		List<MonoBehaviour> all = new List<MonoBehaviour>();
		foreach (GameObject go in World.objects.ToArray()) {
			foreach (Component c in go.components) {
				if (c is MonoBehaviour) all.Add((MonoBehaviour)c);
			}
		}
		return all;
	}

	// All objects go and the level's objects are made from scenes.txt:
	// LEVEL NAME X Y WIDTH HEIGHT [SCALE] [COMPONENT ...]
	static void Load() {
		int level = World.pendingLevel;
		World.pendingLevel = -1;
		World.Clear();
		pressed = null;
		held = false;
		Application.loadedLevel = level;
		World.Print("level " + level);
		List<KeyValuePair<tk2dButton, string>> buttons = new List<KeyValuePair<tk2dButton, string>>();
		foreach (string[] word in Scenes()) {
			if (int.Parse(word[0]) != level) continue;
			GameObject go = new GameObject(word[1], Number(word[4]), Number(word[5]));
			go.transform.position = new Vector3(Number(word[2]), Number(word[3]), 0f);
			int next = 6;
			float scale;
			if (word.Length > 6 && float.TryParse(word[6], NumberStyles.Float, CultureInfo.InvariantCulture, out scale)) {
				go.transform.localScale = new Vector3(scale, scale, 1f);
				next = 7;
			}
			for (; next < word.Length; next++) {
				string[] part = word[next].Split(new char[] { ':', '(', ')', ',' }, StringSplitOptions.RemoveEmptyEntries);
				Component c = Make(part);
				go.Add(c);
				if (c is tk2dButton) buttons.Add(new KeyValuePair<tk2dButton, string>((tk2dButton)c, part[1]));
			}
		}
		foreach (KeyValuePair<tk2dButton, string> b in buttons) {
			int dot = b.Value.LastIndexOf('.');
			b.Key.targetObject = GameObject.Find(b.Value.Substring(0, dot));
			b.Key.messageName = b.Value.Substring(dot + 1);
		}
	}

	// A class name, with constructor arguments where given: Name(a,b,...).
	static Component Make(string[] part) {
		Type type = Array.Find(typeof(Player).Assembly.GetTypes(), t => t.Name == part[0]);
		if (type == typeof(tk2dButton) || part.Length == 1) return (Component)Activator.CreateInstance(type);
		foreach (ConstructorInfo ctor in type.GetConstructors()) {
			ParameterInfo[] parameters = ctor.GetParameters();
			if (parameters.Length != part.Length - 1) continue;
			object[] values = new object[parameters.Length];
			for (int i = 0; i < values.Length; i++) values[i] = Convert.ChangeType(part[i + 1], parameters[i].ParameterType, CultureInfo.InvariantCulture);
			return (Component)ctor.Invoke(values);
		}
		throw new ArgumentException("no constructor for " + string.Join(" ", part));
	}

	static List<string[]> Scenes() {
		if (scenes != null) return scenes;
		scenes = new List<string[]>();
		using (StreamReader reader = new StreamReader(typeof(Player).Assembly.GetManifestResourceStream("scenes.txt"))) {
			string line;
			while ((line = reader.ReadLine()) != null) {
				string[] word = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (word.Length > 0 && !word[0].StartsWith("#")) scenes.Add(word);
			}
		}
		return scenes;
	}

	static float Number(string text) {
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static string Text(float value) {
		return Math.Round(value, 3).ToString("0.###", CultureInfo.InvariantCulture);
	}
}
