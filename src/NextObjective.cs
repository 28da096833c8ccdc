using UnityEngine;

/// <summary>
/// Holds the mission chosen on the objective screen, for the level-selection screen to read.
/// </summary>
public class NextObjective : MonoBehaviour {
	
	public static int selectedMission;
	
}
