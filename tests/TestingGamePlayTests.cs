/*
 * Checks that enabling a TestingGamePlay object copies its inspector fields into static state on
 * DragonCounter and GUI_Controller, sets a stored level flag and builds the hunt hint.
 */
using UnityEngine;
using Xunit;

public class TestingGamePlayTests : SceneTest {
	
	[Fact]
	public void AwakeSetsTheGameplayStaticsFromTheInspector () {
		GameObject gameObject = new GameObject("TestingGamePlay");
		// Kept inactive so Awake runs only after the fields below are set.
		gameObject.SetActive(false);
		TestingGamePlay setup = gameObject.AddComponent<TestingGamePlay>();
		setup.activeAnimalName = "Deer";
		setup.activeAnimal = 5;
		setup.killAnimal = 4;
		setup.killAnimalTime = 60;
		gameObject.SetActive(true);
		Assert.Equal(1, PlayerPrefs.GetInt("Staglevel1"));
		Assert.Equal("Deer", DragonCounter.whichAnimal);
		Assert.Equal(5, DragonCounter.activeanimals);
		Assert.Equal(4, DragonCounter.totalanimals);
		Assert.Equal(60, GUI_Controller.time_Limit);
		Assert.Equal("Hunt 4 deer with\nsniper gun.", GUI_Controller.hint);
	}
}
