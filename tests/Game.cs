using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;

// Plays typed commands through the game's own player (Player.Run), each time in a fresh copy of the
// game, so that no static state (GameManager, the engine's objects) carries over from another run.
class Game {

	public readonly string[] Lines;
	readonly Assembly assembly;

	public Game(string commands) {
		assembly = new AssemblyLoadContext(null, true).LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Game.dll"));
		StringWriter output = new StringWriter();
		assembly.GetType("Player").GetMethod("Run").Invoke(null, new object[] { new StringReader(commands), output });
		Lines = output.ToString().Replace("\r", "").Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	public static string Drag(string name, string target) {
		return "down " + name + "\nmove " + target + "\nup\n";
	}

	public int Count(string line) {
		return Array.FindAll(Lines, l => l == line).Length;
	}

	public int Index(string line) {
		return Array.IndexOf(Lines, line);
	}

	// The alpha of the last `show` of that object.
	public float Alpha(string name) {
		string line = Array.FindLast(Lines, l => l.StartsWith(name + " at "));
		string[] word = line.Substring(line.IndexOf(" alpha ") + 7).Split(' ');
		return float.Parse(word[0], CultureInfo.InvariantCulture);
	}

	public object Manager(string field) {
		Type type = assembly.GetType("GameManager");
		object manager = type.GetProperty("Instance").GetValue(null);
		return type.GetField(field).GetValue(manager);
	}

	// objectName's component of that class, as the game's GetComponent finds it.
	public object Component(string objectName, string type) {
		Type gameObject = assembly.GetType("UnityEngine.GameObject");
		object go = gameObject.GetMethod("Find").Invoke(null, new object[] { objectName });
		return gameObject.GetMethod("GetComponent").MakeGenericMethod(assembly.GetType(type)).Invoke(go, null);
	}
}
