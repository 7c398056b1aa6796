// The stand-in engine's own loop (not Unity's API): it loads a scene built from its script, runs frames
// in game time, taps the scene script's public methods and pauses, for the player and the tests alike.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace StandIn {

	public static class Engine {
		public const float FrameTime = 1f / 30f;
		public static string PrefsPath = "playerprefs.txt";

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> fresh = new List<MonoBehaviour>();
		internal static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static double now;
		internal static string pending;
		internal static bool mouseDown;

		public static string SceneName { get; private set; }
		public static MonoBehaviour Scene { get; private set; }

		internal class Coroutine {
			internal MonoBehaviour owner;
			internal IEnumerator routine;
			internal double wait;

			internal void Step() {
				if (!routine.MoveNext()) { coroutines.Remove(this); return; }
				// Anything yielded but WaitForSeconds, including a nested coroutine or
				// WaitForSecondsRealtime, waits one frame here, unlike Unity, which waits for the
				// nested routine to finish.
				wait = routine.Current is WaitForSeconds w ? now + w.seconds : now + FrameTime;
			}
		}

		// a fresh start: nothing live, prefs read anew from prefsPath
		public static void Reset(string prefsPath) {
			Destroy(objects.ToList());
			PrefsPath = prefsPath;
			PlayerPrefs.Forget();
			now = 0;
			pending = null;
		}

		// loads the scene now and runs its first frame
		public static void Load(string scene) {
			pending = scene;
			SwitchScene();
			Frame();
		}

		public static void Run(float seconds) {
			for (int i = 0; i < Math.Round(seconds / FrameTime); i++) { Frame(); }
		}

		// a finger on a button wired to a public method of the scene's script; false where it has none
		public static bool Tap(string method, int? argument = null) {
			var target = Scene.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
			if (target == null || target.GetParameters().Length != (argument.HasValue ? 1 : 0)) { return false; }
			mouseDown = true;
			try {
				target.Invoke(Scene, BindingFlags.DoNotWrapExceptions, null, argument.HasValue ? new object[] { argument.Value } : null, null);
			} finally {
				mouseDown = false;
			}
			return true;
		}

		public static void Pause(bool paused) {
			foreach (var behaviour in Behaviours()) { Send(behaviour, "OnApplicationPause", paused); }
		}

		public static void Quit() { PlayerPrefs.Save(); }

		/// <summary>
		/// Update and OnGUI reach every behaviour here, even on hidden objects or disabled
		/// behaviours, unlike Unity, which skips those.
		/// </summary>
		private static IEnumerable<MonoBehaviour> Behaviours() => objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b != null);

		internal static void Send(MonoBehaviour behaviour, string message, params object[] args) {
			for (var type = behaviour.GetType(); type != null; type = type.BaseType) {
				var method = type.GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null) {
					method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : args, null);
					return;
				}
			}
		}

		private static void Frame() {
			now += FrameTime;
			foreach (var behaviour in fresh.ToList()) {
				fresh.Remove(behaviour);
				if (behaviour != null) { Send(behaviour, "Start"); }
			}
			foreach (var behaviour in Behaviours()) { Send(behaviour, "Update"); }
			foreach (var invoke in invokes.Where(i => i.due <= now + FrameTime / 2).OrderBy(i => i.due).ToList()) {
				if (invokes.Remove(invoke)) { Send(invoke.owner, invoke.method); }
			}
			foreach (var coroutine in coroutines.ToList()) {
				if (coroutine.wait <= now + FrameTime / 2 && coroutines.Contains(coroutine)) { coroutine.Step(); }
			}
			foreach (var behaviour in Behaviours()) { Send(behaviour, "OnGUI"); }
			if (pending != null) { SwitchScene(); }
		}

		// every object not kept goes; the new scene is its script on a root object, with an object of its own for each public GameObject, Text or Image field
		private static void SwitchScene() {
			string scene = pending;
			pending = null;
			var type = Type.GetType(scene + "Script, Game") ?? throw new ArgumentException("no such scene: " + scene);
			Destroy(objects.Where(o => !o.kept).ToList());
			var script = (MonoBehaviour)Activator.CreateInstance(type);
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				if (field.FieldType != typeof(GameObject) && field.FieldType != typeof(Text) && field.FieldType != typeof(Image)) { continue; }
				var o = new GameObject(field.Name);
				o.AddComponent<RectTransform>();
				if (field.FieldType == typeof(Text)) {
					field.SetValue(script, o.AddComponent<Text>());
					continue;
				}
				var image = o.AddComponent<Image>();
				o.AddComponent<Animator>();
				field.SetValue(script, field.FieldType == typeof(Image) ? image : o);
			}
			new GameObject(scene).Attach(script);
			Scene = script;
			SceneName = scene;
		}

		private static void Destroy(List<GameObject> gone) {
			foreach (var o in gone) {
				o.components.OfType<MonoBehaviour>().ToList().ForEach(b => Send(b, "OnDestroy"));
				o.destroyed = true;
				o.components.ForEach(c => c.destroyed = true);
				objects.Remove(o);
			}
			fresh.RemoveAll(b => b.destroyed);
			invokes.RemoveAll(i => i.owner.destroyed);
			coroutines.RemoveAll(c => c.owner.destroyed);
			DOTween.sequences.RemoveAll(s => s.parts.Any(p => p.target != null && p.target.destroyed));
		}
	}
}
