using UnityEngine;

public class Weapon_Rotation : MonoBehaviour {
	
		
	// Use this for initialization
	void Start () {
	
	}
	

	void Update () {
	
		// Spins about the world up axis at 100 degrees per second, independent of frame rate.
		transform.Rotate(Vector3.up * (100 * Time.deltaTime));
		
	}
}
