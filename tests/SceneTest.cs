using UnityEngine;
using Xunit;

// The stand-in engine keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty 1024x768 scene with no saved progress.
public abstract class SceneTest {
	
	protected const float frame = 0.25f;
	
	protected SceneTest () {
		Engine.Reset();
		Screen.width = 1024;
		Screen.height = 768;
	}
	
	protected static T Make<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}
	
	protected static void Run (float seconds) {
		for (int i = 0; i < seconds / frame; i++) {
			Engine.Frame(frame);
		}
	}
}
