// Stand-in for the Unity engine: only the members that the menu, the start and the tests call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		// The engine calls Start, Update and button handlers by name, public or not.
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class GameObject {
		public string name;
		public bool activeSelf { get; private set; } = true;
		public GameObject (string name) { this.name = name; }
		public void SetActive (bool value) { activeSelf = value; }
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public enum KeyCode { Escape }

	public static class Input {
		// Keys the host holds down; it adds and removes them.
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode> ();
		public static bool GetKey (KeyCode key) { return held.Contains (key); }
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) { loadedLevelName = name; }
	}
}
