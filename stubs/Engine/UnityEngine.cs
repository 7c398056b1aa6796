// Stand-in for Unity's UnityEngine API (Unity cannot run here): only the members that the game calls.
// Its objects live in StandIn.Engine, which runs their frames in game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIn;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		// as in Unity, a destroyed object equals null
		public static bool operator ==(Object a, Object b) => (a is null || a.destroyed) ? (b is null || b.destroyed) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other && this == other;
		public override int GetHashCode() => base.GetHashCode();

		public static void DontDestroyOnLoad(Object target) {
			((target as Component)?.gameObject ?? (GameObject)target).kept = true;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) {
			this.name = name;
			Engine.objects.Add(this);
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component => (T)Attach((Component)Activator.CreateInstance(typeof(T)));

		internal Component Attach(Component component) {
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			if (component is MonoBehaviour behaviour) {
				Engine.fresh.Add(behaviour);
				Engine.Send(behaviour, "Awake");
			}
			return component;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour {
		public void Invoke(string methodName, float time) {
			Engine.invokes.Add((this, methodName, Engine.now + time));
		}

		public void StartCoroutine(IEnumerator routine) {
			var coroutine = new Engine.Coroutine { owner = this, routine = routine };
			Engine.coroutines.Add(coroutine);
			coroutine.Step();
		}
	}

	public class Transform : Component {
		public Vector3 eulerAngles;
	}

	public class RectTransform : Transform { }

	public class Animator : Behaviour {
		private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;
		public bool mute;

		public void Play() { PlayOneShot(clip); }
		public void PlayOneShot(AudioClip audioClip) {
			if (audioClip != null && !mute) { Console.WriteLine("♪ " + audioClip.name); }
		}
		/// <summary>
		/// Does nothing in this stub, unlike Unity, where Stop halts the playing clip.
		/// </summary>
		public void Stop() { }
	}

	public class Texture : Object { }

	public class Texture2D : Texture {
		public static Texture2D blackTexture { get; } = new Texture2D();
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Screen {
		/// <summary>
		/// Fixed size here, unlike Unity, which reports the actual screen or window size.
		/// </summary>
		public static int width => 640;
		public static int height => 1136;
	}

	// no renderer here: GUI draws nothing
	public static class GUI {
		public static Color color;
		public static void DrawTexture(Rect position, Texture image) { }
	}

	public static class Mathf {
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
	}

	public static class Time {
		public static float deltaTime => Engine.FrameTime;
	}

	public static class Random {
		private static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Input {
		public static bool GetMouseButton(int button) => button == 0 && Engine.mouseDown;
	}

	public static class Resources {
		/// <summary>
		/// Unlike Unity, which loads assets from the project's Resources folders, this only checks
		/// for a .png or .wav file on disk and returns an empty Sprite or AudioClip named by the
		/// path; other types give null.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (systemTypeInstance == typeof(Sprite) && File.Exists(file + ".png")) { return new Sprite { name = path }; }
			if (systemTypeInstance == typeof(AudioClip) && File.Exists(file + ".wav")) { return new AudioClip { name = path }; }
			return null;
		}
	}

	public static class Application {
		public static void LoadLevel(string name) { Engine.pending = name; }
		/// <summary>
		/// Only prints the address, unlike Unity, which opens it in a browser.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }
	}

	public class PlayerPrefsException : Exception { }

	// in memory, read at first use from Engine.PrefsPath, written on Save()
	public static class PlayerPrefs {
		private static Dictionary<string, string> values;

		private static Dictionary<string, string> Values => values ??= File.Exists(Engine.PrefsPath)
			? File.ReadAllLines(Engine.PrefsPath).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
			: new Dictionary<string, string>();

		internal static void Forget() { values = null; }

		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static string GetString(string key) => Values.TryGetValue(key, out var value) ? value : "";
		public static void SetString(string key, string value) { Values[key] = value; }
		public static void Save() {
			File.WriteAllLines(Engine.PrefsPath, Values.Select(p => p.Key + "\t" + p.Value));
		}
	}
}
