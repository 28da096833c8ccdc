using UnityEngine;

/// <summary>
/// Holds the chosen level's time limit and hint text for the gameplay scene.
/// </summary>
public class GUI_Controller : MonoBehaviour {
	
	public static int time_Limit;
	public static string hint;
	
}
