/*
 * Drives a level-selection screen for the mission held in NextObjective.selectedMission. On start
 * it unlocks level buttons up to the progress count stored in PlayerPrefs and slides in the first
 * of two panels. setRight and setLeft animate the swap between the panels and flip the arrow
 * buttons. SetselectedLevel reads the clicked button's name and records that level in PlayerPrefs.
 * It then writes that level's numbers and hint into static fields of DragonCounter and
 * GUI_Controller and loads the Snow scene asynchronously.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;




public class SelectedLevel : MonoBehaviour {
	
	/// <summary>
	/// This list runs parallel to lockedBtn: index i of each belongs to level i+1, so lockedBtn
	/// needs at least as many entries as levelBtn.
	/// </summary>
	public List<Button> levelBtn = new List<Button>();
	private int completedlevels;  
	public List<Image> lockedBtn = new List<Image>();
	public AudioSource mySource;
	/// <summary>
	/// Needs at least two entries, each with an Animator that has slidein and slideout states.
	/// </summary>
	public GameObject[] panel;
	public Button leftBtn;
	public Button rightBtn;
	public GameObject loading;
	
	/// <summary>
	/// Set by GetSelectedAnimalName and spliced into the hint text.
	/// </summary>
	private string currentSelectedAnimal;
	
	// Use this for initialization
	void Start () {
		
		// Replaces the inspector-assigned source only when this object has its own AudioSource.
		if(GetComponent<AudioSource>() != null){
			
			mySource = GetComponent<AudioSource>();
			
		}
		
		Debug.Log ("completedlevels:"+completedlevels);
		GetWhichLevelLocked(NextObjective.selectedMission);
		
		leftBtn.gameObject.SetActive(false);
		rightBtn.gameObject.SetActive(true);
		panel[0].SetActive(true);
		panel[0].GetComponent<Animator>().Play("slidein");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Acts only while panel 0 is visible. Its slideout plays, and after one second the coroutine
	/// swaps in panel 1.
	/// </summary>
	public void setRight(){
		
		if(panel[0].activeInHierarchy){
			
			panel[0].GetComponent<Animator>().Play("slideout");
			// The coroutine is started by name, so this string must match the method name exactly.
			StartCoroutine("WaitFOrPanel2");
			
		}
		
	}
	
	/// <summary>
	/// The one-second wait lets the slideout play before panel 1 appears. The arrows then flip so
	/// that only left is offered.
	/// </summary>
	IEnumerator WaitFOrPanel2() {
		
		yield return new WaitForSeconds(1f);
		
		panel[1].SetActive(true);
		panel[1].GetComponent<Animator>().Play("slidein");
		panel[0].SetActive(false);
		
		leftBtn.gameObject.SetActive(true);
		rightBtn.gameObject.SetActive(false);
		
		
	}
	
	public void setLeft(){
		
		if(panel[1].activeInHierarchy){
			
			panel[1].GetComponent<Animator>().Play("slideout");
			StartCoroutine("WaitFOrPanel1");
			
		}
		
	}
	
	IEnumerator WaitFOrPanel1() {
		
		yield return new WaitForSeconds(1f);
		
		panel[0].SetActive(true);
		panel[0].GetComponent<Animator>().Play("slidein");
		panel[1].SetActive(false);
		
		leftBtn.gameObject.SetActive(false);
		rightBtn.gameObject.SetActive(true);
		
		
	}
	
	/// <summary>
	/// Maps 0 to 7 onto fixed names. Any other value leaves currentSelectedAnimal unchanged, and
	/// before the first call it is null, which concatenates as an empty string.
	/// </summary>
	public void GetSelectedAnimalName (int num){
		
		if(num == 0){
			
			currentSelectedAnimal = "Dear";
			
		}
		else if(num == 1){
			
			currentSelectedAnimal = "Bear";		
			
		}
		else if(num == 2){
			
			currentSelectedAnimal = "Pig";			
			
		}
		else if(num == 3){
			
			currentSelectedAnimal = "Fox";		
			
		}
		else if(num == 4){
			
			currentSelectedAnimal = "Rabbit";			
			
		}
		else if(num == 5){
			
			currentSelectedAnimal = "Wolf";			
			
		}
		else if(num == 6){
			
			currentSelectedAnimal = "Rhino";
			
		}
		else if(num == 7){
			
			currentSelectedAnimal = "Lion";
			
		}
		
		
	}
	
	public void SetselectedLevel(){
		
		// The clicked button's GameObject name must be its level number, such as "3"; int.Parse
		// throws on any other name.
		int currentBtn = int.Parse(EventSystem.current.currentSelectedGameObject.name);
		GetSelectedAnimalName(NextObjective.selectedMission);
		
		// Writes keys Staglevel1 to StaglevelN for N buttons, and only the clicked level gets 1.
		// For example, button 3 of 20 sets Staglevel3 to 1 and the other nineteen keys to 0.
		for(int i = 1 ; i <= levelBtn.Count ; i++){
			
			if(currentBtn == i){
				
				PlayerPrefs.SetInt("Staglevel"+i,1);
				
			}	
			
			else{
				
				
				PlayerPrefs.SetInt("Staglevel"+i,0);
				
			}
			
		}
		
		// Each block sets one level's values. For example, button 3 gives totalanimals 2,
		// activeanimals 3, time_Limit 20 and, with mission 1, the hint "Hunt Two Bear" plus "with
		// sniper gun." on a second line. A number outside 1 to 20 changes none of these statics,
		// so they keep their earlier values.
		if (currentBtn == 1) {
			
			Debug.Log ("level loaded 1");
			
			DragonCounter.totalanimals =1;
			DragonCounter.activeanimals = 2;
			GUI_Controller.time_Limit = 15;
			GUI_Controller.hint = "Hunt One "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 2) {
			
			Debug.Log ("level loaded 2");
			
			DragonCounter.totalanimals =1;
			DragonCounter.activeanimals = 2;
			GUI_Controller.time_Limit = 15;
			GUI_Controller.hint = "Hunt One "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		if (currentBtn == 3) {
			
			Debug.Log ("level loaded 3");
			
			DragonCounter.totalanimals =2;
			DragonCounter.activeanimals = 3;
			GUI_Controller.time_Limit = 20;
			GUI_Controller.hint = "Hunt Two "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		if (currentBtn == 4) {
			
			Debug.Log ("level loaded 4");
			
			DragonCounter.totalanimals =2;
			DragonCounter.activeanimals = 3;
			GUI_Controller.time_Limit = 20;
			GUI_Controller.hint = "Hunt Two "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 5) {
			
			Debug.Log ("level loaded 5");
			
			DragonCounter.totalanimals =2;
			DragonCounter.activeanimals = 3;
			GUI_Controller.time_Limit = 25;
			GUI_Controller.hint = "Hunt Two "+currentSelectedAnimal+" with\nsniper gun.";
			
		}	
		if (currentBtn == 6) {
			
			DragonCounter.totalanimals =2;
			DragonCounter.activeanimals = 3;
			GUI_Controller.time_Limit = 20;
			GUI_Controller.hint = "Hunt Two "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		
		if (currentBtn == 7) {
			
			DragonCounter.totalanimals =3;
			DragonCounter.activeanimals = 3;
			GUI_Controller.time_Limit = 20;
			GUI_Controller.hint = "Hunt Three "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		
		if (currentBtn == 8) {
			
			DragonCounter.totalanimals =3;
			DragonCounter.activeanimals = 3;
			GUI_Controller.time_Limit = 25;
			GUI_Controller.hint = "Hunt Three "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		if (currentBtn == 9) {
			
			DragonCounter.totalanimals =4;
			DragonCounter.activeanimals = 4;
			GUI_Controller.time_Limit = 25;
			GUI_Controller.hint = "Hunt Four "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 10) {
			
			DragonCounter.totalanimals =4;
			DragonCounter.activeanimals = 4;
			GUI_Controller.time_Limit = 30;
			GUI_Controller.hint = "Hunt Four "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		if (currentBtn == 11) {
			
			DragonCounter.totalanimals =5;
			DragonCounter.activeanimals = 5;
			GUI_Controller.time_Limit = 30;
			GUI_Controller.hint = "Hunt Five "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		if (currentBtn == 12) {
			
			DragonCounter.totalanimals =5;
			DragonCounter.activeanimals = 5;
			GUI_Controller.time_Limit = 35;
			GUI_Controller.hint = "Hunt Five "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		if (currentBtn == 13) {
			
			DragonCounter.totalanimals =6;
			DragonCounter.activeanimals = 6;
			GUI_Controller.time_Limit = 35;
			GUI_Controller.hint = "Hunt Six "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 14) {
			
			DragonCounter.totalanimals =6;
			DragonCounter.activeanimals = 6;
			GUI_Controller.time_Limit = 35;
			GUI_Controller.hint = "Hunt Six "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 15) {
			
			DragonCounter.totalanimals =7;
			DragonCounter.activeanimals = 7;
			GUI_Controller.time_Limit = 40;
			GUI_Controller.hint = "Hunt Seven "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 16) {
			
			DragonCounter.totalanimals =8;
			DragonCounter.activeanimals = 8;
			GUI_Controller.time_Limit = 40;
			GUI_Controller.hint = "Hunt Eight "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		
		if (currentBtn == 17) {
			
			DragonCounter.totalanimals =9;
			DragonCounter.activeanimals = 9;
			GUI_Controller.time_Limit = 40;
			GUI_Controller.hint = "Hunt Nine "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		
		
		if (currentBtn == 18) {
			
			DragonCounter.totalanimals =9;
			DragonCounter.activeanimals = 9;
			GUI_Controller.time_Limit = 40;
			GUI_Controller.hint = "Hunt Nine "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 19) {
			
			DragonCounter.totalanimals =10;
			DragonCounter.activeanimals = 10;
			GUI_Controller.time_Limit = 45;
			GUI_Controller.hint = "Hunt Ten "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		if (currentBtn == 20) {
			
			DragonCounter.totalanimals =10;
			DragonCounter.activeanimals = 10;
			GUI_Controller.time_Limit = 30;
			GUI_Controller.hint = "Hunt Ten "+currentSelectedAnimal+" with\nsniper gun.";
			
		}
		
		// The statics above are already written by the time the load begins.
		Application.LoadLevelAsync("Snow");
		LoadingImage.loadingstart = true;
		
	}
	
	/// <summary>
	/// Unlocks button i (zero-based) when the stored count is at least i+1, and unlocks the first
	/// button when the count is 0. For example, a count of 3 unlocks buttons 0 to 2 and locks the
	/// rest. PlayerPrefs.GetInt yields 0 for a missing key, so a mission with no saved progress
	/// opens only the first button.
	/// </summary>
	void GetWhichLevelLocked (int mission){
		
		completedlevels = PlayerPrefs.GetInt ("StagLevelCompleted"+mission);
		
		
		for(int i = 0 ; i < levelBtn.Count ; i++){
			
			if(completedlevels >= i+1){
				
				levelBtn[i].interactable = true;
				lockedBtn[i].gameObject.SetActive(false);
				
			}
			else if(i == 0 && completedlevels == 0){
				
				levelBtn[i].interactable = true;
				lockedBtn[i].gameObject.SetActive(false);
				
			}
			else{
				
				levelBtn[i].interactable = false;
				lockedBtn[i].gameObject.SetActive(true);
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Sets the loading flag first, then loads the SelectObjective scene asynchronously.
	/// </summary>
	public void CallBack() {
		
		LoadingImage.loadingstart = true;
		Application.LoadLevelAsync ("SelectObjective");
		
	}
	
	//	Link Share
	
	public void OpenLink1() {
		
		Application.OpenURL("https://store.example/apps/details?id=com.example.duckhunter");
		
		
	}	
	
}
