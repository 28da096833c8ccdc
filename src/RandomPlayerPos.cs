using UnityEngine;

/// <summary>
/// Holds candidate player transforms assigned in the inspector; no selection logic runs here.
/// </summary>
public class RandomPlayerPos : MonoBehaviour {
	public Transform[] playerPos;
	// Use this for initialization
	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
