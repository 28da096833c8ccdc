/*
 * Shows one GameObject from adsIcon, picked at random when the component starts, and hides all the
 * others. Each of the remaining public methods opens one fixed link through Application.OpenURL
 * and does not touch the icons.
 */
using UnityEngine;

public class RandomCrossAdsIcon : MonoBehaviour {
	/// <summary>
	/// Every element must be assigned, because RandomAdsIcon toggles each one.
	/// </summary>
	public GameObject[] adsIcon;
	// Use this for initialization
	void Start () {
		RandomAdsIcon();
	}
	
	/// <summary>
	/// This is public, so it can be called again later to pick a new icon to show.
	/// </summary>
	public void RandomAdsIcon(){
		
		Debug.Log ("adsIcon.Length: "+adsIcon.Length);
		// Random.Range with ints excludes the upper bound, so any element from 0 to the last can be
		// chosen, also with a single icon.
		int index = Random.Range (0,adsIcon.Length);
		
		// Only the chosen index is enabled. For example, with 4 icons and index 2, icons 0, 1 and
		// 3 are disabled and icon 2 is enabled. With an empty array, Random.Range(0,0) returns 0
		// and the loop does nothing.
		for (int i=0;i<adsIcon.Length;i++){
			
			if(i == index){
				
				adsIcon[i].SetActive(true);
				
			}
			else{
				
				adsIcon[i].SetActive(false);
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Each of these methods opens one hard-coded link and depends on no other state.
	/// </summary>
	public void DinoHunting(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.dinohunting");
		
	}
	
	public void BikeAttack(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.bikeattack");
		
	}
	
	public void CityGunship(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.citygunship");
		
	}
	
	public void CommandoStrike(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.commandostrike");
		
	}

	public void GunshipBattle(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.gunshipbattle");
		
	}

	public void NavyBattle(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.navybattle");
		
	}

	public void PoliceSniper(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.policesniper");
		
	}
	
	public void ArmySniper(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.armysniper");
		
	}

	public void ZombieShooter(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.zombieshooter");
		
	}
	
	public void DuckHunter(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.duckhunter");
		
	}

	public void BirdsHunter(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.birdshunter");
		
	}

	public void ClockLWP(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.clocklwp");
		
	}

	public void SnakeHunting(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.snakehunting");
		
	}

	public void CarvinoreHunting(){
		
		Application.OpenURL ("https://store.example/apps/details?id=com.example.carnivorehunting");
		
	}
	
}
