using UnityEngine;

/// <summary>
/// Holds the animal chosen on the game-mode screen, 0 to 7, for the level map to read.
/// </summary>
public class SelectGameMode : MonoBehaviour {
	
	public static int selectedObject;
	
}
