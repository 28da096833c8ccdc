// Stand-in for the Unity engine's player loop, not Unity itself: the host (the example, the tests)
// drives frames and clicks through it, and it calls the scripts as Unity would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	
	public static class Engine {
		
		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
		}
		
		static List<Routine> routines = new List<Routine>();
		static double clock;
		
		// One frame of the given length: Start once on each active behaviour, then Update, then one
		// OnGUI pass, then each coroutine whose wait is over goes on.
		public static void Frame (float seconds) {
			Time.deltaTime = seconds;
			clock += seconds;
			CallAll("Start");
			CallAll("Update");
			CallAll("OnGUI");
			foreach (Routine routine in routines.ToArray()) {
				if (routine.owner.gameObject.activeSelf && routine.resumeAt <= clock) {
					routines.Remove(routine);
					Run(routine.owner, routine.body);
				}
			}
		}
		
		// A click at a screen point: one OnGUI pass in which the button under it answers.
		public static void Click (float x, float y) {
			GUI.click = new Vector3(x, y, 0);
			CallAll("OnGUI");
			GUI.click = null;
		}
		
		// Empties the scene and everything the engine keeps, for a new run.
		public static void Reset () {
			GameObject.scene.Clear();
			routines.Clear();
			clock = 0;
			PlayerPrefs.DeleteAll();
			Application.loadedLevelName = null;
			Application.openedURL = null;
			GUI.drawn.Clear();
		}
		
		static void CallAll (string methodName) {
			if (methodName == "OnGUI") {
				GUI.drawn.Clear();
			}
			foreach (GameObject gameObject in GameObject.scene.ToArray()) {
				foreach (Component component in gameObject.components.ToArray()) {
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour == null || !gameObject.activeSelf) {
						continue;
					}
					if (methodName == "Start") {
						if (behaviour.started) {
							continue;
						}
						behaviour.started = true;
					}
					GUI.matrix = Matrix4x4.identity;
					Call(behaviour, methodName);
				}
			}
		}
		
		internal static void Awake (Component component) {
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null && !behaviour.awake) {
				behaviour.awake = true;
				Call(behaviour, "Awake");
			}
		}
		
		// Runs a coroutine up to its next yield; a WaitForSeconds holds it for that much game time.
		internal static void Run (MonoBehaviour owner, IEnumerator body) {
			if (body.MoveNext()) {
				WaitForSeconds wait = body.Current as WaitForSeconds;
				routines.Add(new Routine { owner = owner, body = body, resumeAt = clock + (wait == null ? 0 : wait.seconds) });
			}
		}
		
		// Calls a method with no parameters by name, public or private, as Unity calls its messages.
		internal static object Call (object target, string methodName) {
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return method == null ? null : method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
