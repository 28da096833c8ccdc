using UnityEngine;
using Xunit;

// The stand-in engine keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene with no saved progress.
public abstract class SceneTest {
	
	protected SceneTest () {
		Engine.Reset();
	}
	
	protected static T Make<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}
	
	protected static void Run (float seconds, float frame = 0.1f) {
		for (float t = 0; t < seconds - 0.001f; t += frame) {
			Engine.Frame(frame);
		}
	}
}
