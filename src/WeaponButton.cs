/*
 * Plays a click sound when the soundfx preference is 1, then sets the loading flag and loads the
 * GunSelection scene synchronously.
 */
using UnityEngine;

public class WeaponButton : MonoBehaviour {
	
	public AudioClip btnClick;
	
	public AudioSource mySource;
	
	// Use this for initialization
	void Start () {
		
		
		mySource =  GetComponent<AudioSource>();
		
	}
	
	void Weaopon_click(){
		
	
		
		if(PlayerPrefs.GetInt("soundfx") == 1){
			
			mySource.PlayOneShot(btnClick);
			
		}
		
		LoadingImage.loadingstart = true;
		Application.LoadLevel("GunSelection");
		
		
	}	
	
}
