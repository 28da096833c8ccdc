/*
 * Checks Weapon_Rotation turns about the up axis at 100 degrees per second: 2 seconds give 200
 * degrees.
 */
using UnityEngine;
using Xunit;

public class WeaponRotationTests : SceneTest {
	
	[Fact]
	public void SpinsOneHundredDegreesASecondAboutUp () {
		Weapon_Rotation weapon = Make<Weapon_Rotation>("Weapon");
		Run(2f);
		Assert.Equal(200f, weapon.transform.eulerAngles.y, 3);
		Assert.Equal(0f, weapon.transform.eulerAngles.x);
	}
}
