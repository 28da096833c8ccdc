using UnityEngine;

/// <summary>
/// Holds the chosen level's targets for the gameplay scene: animals to kill, animals spawned and
/// which animal.
/// </summary>
public class DragonCounter : MonoBehaviour {
	
	public static int totalanimals;
	public static int activeanimals;
	public static string whichAnimal;
	
}
