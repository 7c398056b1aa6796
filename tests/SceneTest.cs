using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the engine anew, from a prefs file of its own and a fresh save, and hears what it plays.
public abstract class SceneTest : IDisposable {
	protected readonly StringWriter output = new StringWriter();
	private readonly TextWriter console = Console.Out;
	/// <summary>
	/// A prefs file per test, so nothing one test saves reaches another.
	/// </summary>
	private readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

	protected SceneTest() {
		// Engine state is static and shared, so tests run one at a time. Reset comes before the
		// redirect, so the last test's leftovers print elsewhere.
		Engine.Reset(prefs);
		Console.SetOut(output);
	}

	public void Dispose() {
		Console.SetOut(console);
		File.Delete(prefs);
	}

	protected static SaveData Save => SaveManager.Instance.saveData;

	// what the prefs hold, as the next start reads it
	protected static SaveData Saved => FileController.Load<SaveData>("AppSave");

	// the phone's restart: what was saved stays, nothing else
	protected void Restart() {
		// Reset drops unsaved prefs and rereads the file, so without this Save a restart would
		// lose them.
		PlayerPrefs.Save();
		Engine.Reset(prefs);
	}

	protected static List<int> List(string serialized) => serialized.Length == 0 ? new List<int>() : ListSerialize.Deserialize<List<int>>(serialized);

	protected static void Tap(string method, int? argument = null) => Assert.True(Engine.Tap(method, argument));

	protected static object Field(string name) => Engine.Scene.GetType().GetField(name).GetValue(Engine.Scene);

	protected static string Text(string name) => ((Text)Field(name)).text;

	protected static bool Shown(string name) => (Field(name) as GameObject ?? ((Component)Field(name)).gameObject).activeSelf;

	protected static string Sprite(string name) => (Field(name) as GameObject ?? ((Component)Field(name)).gameObject).GetComponent<Image>().sprite?.name;

	// what the stand-ins printed (sounds, URLs, shares) since the last call
	protected string Heard() {
		string heard = output.ToString();
		output.GetStringBuilder().Clear();
		return heard;
	}
}
