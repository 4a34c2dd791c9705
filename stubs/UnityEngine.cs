// Plain stand-in for the Unity engine.
using System.Linq;

namespace UnityEngine {
	public class Object {
		public static System.Collections.Generic.List<Object> scene = new();
		public Object() => scene.Add(this);
		public static T[] FindObjectsOfType<T>() => scene.OfType<T>().ToArray();
		/// <summary>
		/// Removes at once, unlike Unity, which destroys the object only after the current frame.
		/// </summary>
		public static void Destroy(Object gone) => scene.Remove(gone);
		public static implicit operator bool(Object found) => scene.Contains(found);
	}
	public class MonoBehaviour : Object { public GUIText guiText = new(); }
	public class GameObject { public bool activeSelf = true; public void SetActive(bool value) => activeSelf = value; }
	public class GUIText { public string text; }
	public class AudioClip { }
	public static class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { } }
	public class Camera { public static Camera main = new(); public Transform transform = new(); }
	public class Transform { public Vector3 position; }
	public struct Vector3 { }
	public class RequireComponent : System.Attribute { public RequireComponent(System.Type type) { } }
	public enum KeyCode { Escape, Backslash }
	public static class Input { public static string[] pressed = { }; public static bool GetKeyUp(KeyCode key) => pressed.Contains(key.ToString()); }
	public static class Time { public static float realtimeSinceStartup, timeScale = 1; }
	public static class Application {
		public static int levelCount, loadedLevel;
		public static bool quit;
		/// <summary>
		/// Only records the index, while Unity loads that scene in place of the current one.
		/// </summary>
		public static void LoadLevel(int level) => loadedLevel = level;
		public static void Quit() => quit = true;
	}
	public static class Debug { public static void Log(string message) => System.Console.WriteLine(message); }
}

namespace UnityEngine.UI { }
