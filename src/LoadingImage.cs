using UnityEngine;

/// <summary>
/// Holds the flag that a scene load has begun, so the loading picture shows.
/// </summary>
public class LoadingImage : MonoBehaviour {
	
	public static bool loadingstart;
	
}
