/*
 * Checks that WeaponButton's click handler, invoked by message name, plays its clip through the
 * AudioSource, flags loading and loads the GunSelection scene.
 */
using UnityEngine;
using Xunit;

public class WeaponButtonTests : SceneTest {
	
	[Fact]
	public void ClickPlaysTheSoundAndOpensGunSelection () {
		PlayerPrefs.SetInt("soundfx", 1);
		// Cleared first so the later assertion proves the click set it.
		LoadingImage.loadingstart = false;
		GameObject button = new GameObject("WeaponButton");
		AudioSource source = button.AddComponent<AudioSource>();
		AudioClip click = new AudioClip();
		button.AddComponent<WeaponButton>().btnClick = click;
		Engine.Frame(frame);
		button.SendMessage("Weaopon_click");
		Assert.Same(click, source.lastOneShot);
		Assert.True(LoadingImage.loadingstart);
		Assert.Equal("GunSelection", Application.loadedLevelName);
	}
}
