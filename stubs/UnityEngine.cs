// Stand-in for the Unity engine, not Unity itself: only the members that the scripts in src/ use,
// each doing plain work in memory, so that the scripts build and run outside Unity.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	
	public class Object {
		public string name { get; set; }
	}
	
	public class GameObject : Object {
		
		// Every GameObject made belongs to the one open scene, in the order it was made.
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		
		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			AddComponent<Transform>();
			scene.Add(this);
		}
		
		public bool activeSelf { get; private set; }
		// Objects have no parents here, so an object is active in the hierarchy when it is itself.
		public bool activeInHierarchy { get { return activeSelf; } }
		public Transform transform { get { return GetComponent<Transform>(); } }
		
		// As in Unity, a component added to an inactive object wakes when the object is activated.
		public void SetActive (bool value) {
			activeSelf = value;
			if (value) {
				foreach (Component component in components.ToArray()) {
					Engine.Awake(component);
				}
			}
		}
		
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (activeSelf) {
				Engine.Awake(component);
			}
			return component;
		}
		
		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}
		
		// Calls the method of that name, public or private, on each component that has one.
		public void SendMessage (string methodName) {
			foreach (Component component in components.ToArray()) {
				Engine.Call(component, methodName);
			}
		}
	}
	
	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}
	
	public class Behaviour : Component {
	}
	
	public class MonoBehaviour : Behaviour {
		
		internal bool awake, started;
		
		public void StartCoroutine (IEnumerator routine) {
			Engine.Run(this, routine);
		}
		
		public void StartCoroutine (string methodName) {
			Engine.Run(this, (IEnumerator)Engine.Call(this, methodName));
		}
	}
	
	public class Transform : Component {
		
		public Vector3 eulerAngles;
		
		public void Rotate (Vector3 eulers) {
			eulerAngles = eulerAngles + eulers;
		}
	}
	
	public struct Vector3 {
		
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
		
		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}
	
	public struct Quaternion {
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}
	
	// Offset and scale only: the scripts build their matrix with Quaternion.identity, so no
	// rotation is kept.
	public struct Matrix4x4 {
		
		public Vector3 offset, scale;
		
		public static Matrix4x4 identity { get { return TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1)); } }
		
		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { offset = pos, scale = s };
		}
		
		public Vector3 MultiplyPoint3x4 (Vector3 point) {
			return new Vector3(point.x * scale.x + offset.x, point.y * scale.y + offset.y, point.z * scale.z + offset.z);
		}
	}
	
	public struct Rect {
		
		public float x, y, width, height;
		
		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		
		public float xMax { get { return x + width; } }
		public float yMax { get { return y + height; } }
		
		public bool Contains (Vector3 point) {
			return point.x >= x && point.x < xMax && point.y >= y && point.y < yMax;
		}
	}
	
	public class GUIStyle {
		public string name;
	}
	
	public class GUISkin : Object {
	}
	
	// Immediate-mode GUI: each call draws at once. A click is a point in screen pixels from the top
	// left; the first button drawn under it in that OnGUI pass takes it.
	public static class GUI {
		
		public static Matrix4x4 matrix = Matrix4x4.identity;
		// What the last OnGUI pass drew, in order: each rect as it stands on the screen, and its
		// style's name.
		public static List<(Rect rect, string style)> drawn = new List<(Rect rect, string style)>();
		internal static Vector3? click;
		
		public static void Box (Rect position, string text, GUIStyle style) {
			Draw(position, style);
		}
		
		public static bool Button (Rect position, string text, GUIStyle style) {
			Rect onScreen = Draw(position, style);
			if (click.HasValue && onScreen.Contains(click.Value)) {
				click = null;
				return true;
			}
			return false;
		}
		
		static Rect Draw (Rect position, GUIStyle style) {
			Vector3 min = matrix.MultiplyPoint3x4(new Vector3(position.x, position.y, 0));
			Vector3 max = matrix.MultiplyPoint3x4(new Vector3(position.xMax, position.yMax, 0));
			Rect onScreen = new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
			drawn.Add((onScreen, style == null ? null : style.name));
			return onScreen;
		}
	}
	
	// The host sets the screen's size.
	public static class Screen {
		public static int width = 1024;
		public static int height = 768;
	}
	
	// Kept in memory for the run; a key never set reads 0.
	public static class PlayerPrefs {
		
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		
		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}
		
		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
		
		public static void DeleteAll () {
			ints.Clear();
		}
	}
	
	// A scene load only records the scene's name, and an address opened is only recorded: no scene
	// is replaced and no browser opens.
	public static class Application {
		
		public static string loadedLevelName;
		public static string openedURL;
		
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			Debug.Log("Scene loaded: " + name);
		}
		
		public static void LoadLevelAsync (string name) {
			LoadLevel(name);
		}
		
		public static void OpenURL (string url) {
			openedURL = url;
			Debug.Log("URL opened: " + url);
		}
	}
	
	public class AudioClip : Object {
	}
	
	// Plays nothing: a sound is recorded and printed.
	public class AudioSource : Behaviour {
		
		public AudioClip lastOneShot;
		
		public void PlayOneShot (AudioClip clip) {
			lastOneShot = clip;
			Debug.Log("Sound played: " + clip?.name);
		}
	}
	
	// Animates nothing: the state asked for is recorded and printed.
	public class Animator : Behaviour {
		
		public string playing;
		
		public void Play (string stateName) {
			playing = stateName;
			Debug.Log(gameObject.name + " plays " + stateName);
		}
	}
	
	public static class Time {
		public static float deltaTime;
	}
	
	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
	
	public static class Random {
		
		static System.Random generator = new System.Random();
		
		// The upper bound is left out, as in Unity.
		public static int Range (int min, int max) {
			return generator.Next(min, max);
		}
	}
	
	public class WaitForSeconds {
		
		internal float seconds;
		
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
