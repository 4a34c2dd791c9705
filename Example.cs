// The start: does the engine's part, one frame per argument.
using System.Reflection;
using UnityEngine;

public static class Example {
	/// <summary>
	/// Calls the named parameterless instance method, public or private, on each MonoBehaviour in
	/// creation order; types without it are skipped.
	/// </summary>
	public static void Send(string message) {
		foreach (var script in Object.FindObjectsOfType<MonoBehaviour>())
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public static void Main(string[] frames) {
		Application.levelCount = 3;
		var level2 = new GameObject();
		new SIS.DBManager();
		new Ads();
		new ApplicationManager { Level2 = level2 };
		var counter = new FPSCounter { clip = new AudioClip() };
		new AI();
		new AI();
		Send("Awake");
		Send("Start");
		foreach (var frame in frames) {
			// The frame's space-separated words count as held keys and buttons.
			Input.pressed = frame.Split(' ');
			if (frame.Contains("Destroy"))
				Object.Destroy(Object.scene.Find(found => found is AI));
			Time.realtimeSinceStartup += 0.5f;
			Send("Update");
			System.Console.WriteLine($"level {Application.loadedLevel}, Level2 shown: {level2.activeSelf}, {counter.guiText.text}");
			// Stops after the frame in which Application.Quit ran.
			if (Application.quit)
				return;
		}
	}
}
