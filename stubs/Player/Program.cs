// The console player: the host's part that the Unity player plays. It loads a scene, runs its frames in game time
// and passes on the user's taps, one command a line, printing what changed on the scene after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

static class Program {
	static void Main(string[] args) {
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Engine.Load(args.Length > 0 ? args[0] : "MainScene");
		var shown = PrintScene();
		string line;
		while ((line = Console.ReadLine()) != null) {
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) { continue; }
			string scene = Engine.SceneName;
			try {
				switch (words[0]) {
					case "wait": Engine.Run(float.Parse(words[1])); break;
					case "pause": Engine.Pause(true); break;
					case "resume": Engine.Pause(false); break;
					case "show": shown = PrintScene(); continue;
					default:
						if (!Engine.Tap(words[0], words.Length > 1 ? int.Parse(words[1]) : null)) {
							Console.WriteLine("no button for " + line + " on " + Engine.SceneName);
						}
						break;
				}
			} catch (Exception e) {
				Console.WriteLine("error: " + e.Message);
			}
			if (Engine.SceneName != scene) {
				shown = PrintScene();
				continue;
			}
			var now = Read();
			foreach (var change in now.Where(p => !shown.TryGetValue(p.Key, out var was) || was != p.Value)) { Console.WriteLine(change.Value); }
			shown = now;
		}
		Engine.Quit();
	}

	static Dictionary<string, string> PrintScene() {
		Console.WriteLine("scene: " + Engine.SceneName);
		var state = Read();
		foreach (var value in state.Values) { Console.WriteLine("  " + value); }
		return state;
	}

	// what the scene shows: each of its objects shown or hidden, each text, each picture
	static Dictionary<string, string> Read() {
		var state = new Dictionary<string, string>();
		foreach (var field in Engine.Scene.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			switch (field.GetValue(Engine.Scene)) {
				case GameObject o:
					state[field.Name] = field.Name + ": " + (o.activeSelf ? "shown" : "hidden");
					Picture(state, field.Name + ".sprite", field.Name, o.GetComponent<Image>());
					break;
				case Text text: state[field.Name] = field.Name + ": \"" + text.text + "\""; break;
				case Image image: Picture(state, field.Name, field.Name, image); break;
			}
		}
		return state;
	}

	static void Picture(Dictionary<string, string> state, string key, string name, Image image) {
		if (image.sprite != null) { state[key] = name + ": sprite " + image.sprite.name; }
	}
}
