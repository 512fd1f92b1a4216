// Stand-in for the Unity engine (UnityEngine, Unity 4 names): only the types and members the game's
// scripts call, plus the object list, clock and pointer that the stand-in player (Player.cs) drives.
// Nothing is drawn or heard: what a player would see or hear is printed, one line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Bounds {
		public Vector3 min, max;
	}

	public class Object {
		public static void Destroy(Object obj) {
			if (obj != null) World.doomed.Add(obj);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool destroyed;

		public Transform transform { get { return gameObject.transform; } }

		public string name { get { return gameObject.name; } }

		internal bool alive { get { return !destroyed && !gameObject.destroyed; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void StartCoroutine(IEnumerator routine) {
			World.Resume(this, routine);
		}

		// Calls a message method of any access with no arguments, where the class has one.
		internal void Call(string method) {
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (info != null) info.Invoke(info.IsStatic ? null : this, null);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class RequireComponent : Attribute {
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) {
			m_Type0 = requiredComponent;
		}
	}

	public class BoxCollider2D : Behaviour {
	}

	public class GameObject : Object {
		public string name;
		public Transform transform;
		public Renderer renderer;
		public AudioSource audio;
		public ParticleSystem particleSystem;
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		// Every object has a renderer, an audio source and a particle system; width and height are
		// the blank placeholder's size in world units at scale 1.
		internal GameObject(string name, float width, float height) {
			this.name = name;
			transform = new Transform();
			renderer = new Renderer();
			renderer.width = width;
			renderer.height = height;
			audio = new AudioSource();
			particleSystem = new ParticleSystem();
			transform.gameObject = renderer.gameObject = audio.gameObject = particleSystem.gameObject = this;
			World.objects.Add(this);
		}

		public static GameObject Find(string name) {
			return World.objects.Find(o => o.name == name && !o.destroyed);
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(c => c is T && !c.destroyed);
		}

		public T AddComponent<T>() where T : Component {
			return (T)Add((Component)Activator.CreateInstance(typeof(T)));
		}

		internal Component Add(Component component) {
			foreach (RequireComponent need in component.GetType().GetCustomAttributes(typeof(RequireComponent), true)) {
				if (components.Find(c => need.m_Type0.IsInstanceOfType(c) && !c.destroyed) == null) {
					Add((Component)Activator.CreateInstance(need.m_Type0));
				}
			}
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName) {
			Send(methodName, false);
		}

		// Calls the method on each MonoBehaviour that has it; the pointer's messages go to the
		// enabled ones only.
		internal void Send(string method, bool enabledOnly) {
			foreach (Component c in components.ToArray()) {
				MonoBehaviour script = c as MonoBehaviour;
				if (script != null && !script.destroyed && (script.enabled || !enabledOnly)) script.Call(method);
			}
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		internal float angle;

		// No parenting here, so local and world positions are the same.
		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}

		public void Rotate(Vector3 eulerAngles) {
			angle += eulerAngles.z;
		}
	}

	public class Renderer : Component {
		public int sortingOrder;
		internal float width, height;

		public Bounds bounds {
			get {
				Vector3 half = new Vector3(width * Math.Abs(transform.localScale.x) / 2f, height * Math.Abs(transform.localScale.y) / 2f, 0f);
				Bounds b = new Bounds();
				b.min = transform.position - half;
				b.max = transform.position + half;
				return b;
			}
		}

		internal bool Contains(Vector3 point) {
			Bounds b = bounds;
			return point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y && b.max.x > b.min.x && b.max.y > b.min.y;
		}
	}

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
			World.Print("sound " + name);
		}

		public void Stop() {
			if (isPlaying) World.Print("sound " + name + " stopped");
			isPlaying = false;
		}
	}

	public class ParticleSystem : Component {
		public bool isPlaying;

		public Renderer renderer { get { return gameObject.renderer; } }

		public void Play() {
			isPlaying = true;
			World.Print("particles " + name);
		}
	}

	public class Camera {
		public static Camera main = new Camera();

		// The pointer is given in world units already.
		public Vector3 ScreenToWorldPoint(Vector3 position) {
			return position;
		}
	}

	public static class Input {
		public static Vector3 mousePosition;
	}

	public static class Screen {
		public static bool showCursor = true;
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }

		// Takes effect at the end of the frame.
		public static void LoadLevel(int index) {
			World.pendingLevel = index;
		}

		public static void OpenURL(string url) {
			World.Print("url " + url);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			World.Print("log " + message);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	// What the engine holds between frames: the live objects, the clock, waiting coroutines, what
	// Destroy takes at the end of the frame and the level LoadLevel asked for.
	internal static class World {
		internal const float deltaTime = 1f / 30f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static float time;
		internal static int pendingLevel = -1;
		internal static TextWriter output = Console.Out;
		static List<Waiting> waiting = new List<Waiting>();

		class Waiting {
			internal MonoBehaviour owner;
			internal IEnumerator routine;
			internal float wake;
		}

		internal static void Print(string line) {
			output.WriteLine(line);
		}

		// Runs the coroutine up to its next yield and files it under the time it wakes at:
		// WaitForSeconds after that many seconds, anything else on the next frame.
		internal static void Resume(MonoBehaviour owner, IEnumerator routine) {
			if (!owner.alive || !routine.MoveNext()) return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			waiting.Add(new Waiting { owner = owner, routine = routine, wake = time + (wait != null ? wait.seconds : deltaTime / 2f) });
		}

		internal static void RunDueCoroutines() {
			List<Waiting> due = waiting.FindAll(w => w.wake <= time + 0.0001f);
			waiting.RemoveAll(w => w.wake <= time + 0.0001f);
			foreach (Waiting w in due) Resume(w.owner, w.routine);
		}

		internal static void DestroyDoomed() {
			foreach (Object obj in doomed) {
				GameObject go = obj as GameObject;
				if (go != null) {
					go.destroyed = true;
					objects.Remove(go);
				} else {
					Component c = (Component)obj;
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
			}
			doomed.Clear();
		}

		internal static void Clear() {
			foreach (GameObject go in objects) go.destroyed = true;
			objects.Clear();
			waiting.Clear();
			doomed.Clear();
		}
	}
}
