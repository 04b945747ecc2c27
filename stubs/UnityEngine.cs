// Stand-in of the Unity engine: only what the game's scripts and the example host call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public static implicit operator bool (Object o) {
			return o != null;
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T[] GetComponentsInChildren<T> () {
			List<T> found = gameObject.components.OfType<T>().ToList();
			foreach (Transform child in transform.children)
				found.AddRange(child.GetComponentsInChildren<T>());
			return found.ToArray();
		}
	}
	public class Behaviour : Component {
	}
	public class MonoBehaviour : Behaviour {
		public static void print (object message) {
			System.Console.WriteLine(message);
		}
	}
	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		public GameObject () {
			transform = AddComponent<Transform>();
		}
		/// <summary>
		/// Unlike Unity, which runs a new MonoBehaviour's Awake inside AddComponent, this stub
		/// calls nothing; the host sends Awake and Start itself.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public void SendMessage (string methodName) {
			foreach (Component c in components.ToArray())
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
	public class Transform : Component {
		public Vector3 position;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Transform parent {
			get { return parentTransform; }
			set { parentTransform = value; value.children.Add(this); }
		}
	}
	public class GUIText : Behaviour {
		public string text;
		public int fontSize;
	}
	public class GUITexture : Behaviour {
		public Rect pixelInset;
		public Rect GetScreenRect () {
			return new Rect(transform.position.x*Screen.width+pixelInset.x, transform.position.y*Screen.height+pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}
	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x+width && point.y >= y && point.y < y+height;
		}
		public override string ToString () {
			return "("+x+", "+y+", "+width+", "+height+")";
		}
	}
	public struct Vector2 {
		public float x, y;
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2 { x = v.x, y = v.y };
		}
	}
	public static class Screen {
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 800;
		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}
	// Set by the host each frame (-1: no button).
	public static class Input {
		public static Vector3 mousePosition;
		public static int buttonDown = -1, buttonUp = -1;
		public static bool GetMouseButtonDown (int button) {
			return button == buttonDown;
		}
		public static bool GetMouseButtonUp (int button) {
			return button == buttonUp;
		}
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory for the process, unlike Unity, which saves them to disk.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt (string key) {
			return ints.GetValueOrDefault(key);
		}
		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}
}
