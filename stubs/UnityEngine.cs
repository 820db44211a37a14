// A plain stand-in for the Unity engine, which is not here and is not rebuilt: only what the
// scripts of src/ call, and what a host (the example, the tests) needs to play the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class Behaviour : Component {
		public bool enabled = true;
	}
	public class MonoBehaviour : Behaviour { }
	public class Renderer : Behaviour { }
	public class BoxCollider2D : Behaviour { }
	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}
	public class Animator : Behaviour {
		public string state;
		public void Play (string stateName) => state = stateName;
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public float magnitude => MathF.Sqrt (x * x + y * y);
		public override string ToString () => $"({x}, {y})";
	}

	public class GameObject {
		static readonly List<GameObject> all = new List<GameObject> ();
		public string name;
		readonly Component[] components;

		public GameObject (string name, params Component[] components) {
			this.name = name;
			this.components = components;
			foreach (var c in components)
				c.gameObject = this;
			all.Add (this);
		}
		// Of several objects of one name, the one made last.
		public static GameObject Find (string name) => all.FindLast (o => o.name == name);
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		// Calls the method of that name, public or not, on each component that has one.
		public void SendMessage (string methodName) {
			foreach (var c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public enum KeyCode { W, A, S, D }

	public static class Input {
		static KeyCode[] held = { }, before = { };

		// The host says which keys are held in the frame that starts.
		public static void Hold (params KeyCode[] keys) {
			before = held;
			held = keys;
		}
		public static bool GetKeyDown (KeyCode key) => held.Contains (key) && !before.Contains (key);
		// -1, 0 or 1: no smoothing.
		public static float GetAxis (string axisName) => axisName == "Horizontal" ? Axis (KeyCode.D, KeyCode.A) : Axis (KeyCode.W, KeyCode.S);
		static float Axis (KeyCode plus, KeyCode minus) => (held.Contains (plus) ? 1 : 0) - (held.Contains (minus) ? 1 : 0);
	}

	public static class Application {
		public static bool quitAsked;
		public static void LoadLevel (string name) => SceneManagement.SceneManager.LoadScene (name);
		public static void Quit () => quitAsked = true;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string loadedScene;
		public static void LoadScene (string sceneName) => loadedScene = sceneName;
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text;
	}
}
