/*
 * Copies inspector-set values into the same static settings that SelectedLevel.SetselectedLevel
 * fills, and marks level 1 in PlayerPrefs. This lets a scene containing it start with those values
 * without going through the level menu.
 */
using UnityEngine;

public class TestingGamePlay : MonoBehaviour {
	
	
	public string activeAnimalName;
	public int activeAnimal = 1;
	public int killAnimal = 1;
	public int killAnimalTime = 1;
	
	// Use this for initialization
	void Awake () {
		
		PlayerPrefs.SetInt("Staglevel1",1);
		DragonCounter.whichAnimal = activeAnimalName;
		DragonCounter.activeanimals =activeAnimal;
		DragonCounter.totalanimals =killAnimal;
		GUI_Controller.time_Limit = killAnimalTime;
		GUI_Controller.hint = "Hunt "+killAnimal+" deer with\nsniper gun.";
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
