/*
 * Checks that Start activates exactly one of the icons, chosen at random, and that the class's
 * other public methods each open a different store page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RandomCrossAdsIconTests : SceneTest {
	
	// The icons as the scene holds them; Start has run.
	static RandomCrossAdsIcon Icons (int count) {
		RandomCrossAdsIcon ads = Make<RandomCrossAdsIcon>("CrossPromotion");
		ads.adsIcon = Enumerable.Range(0, count).Select(i => new GameObject("Icon" + i)).ToArray();
		Engine.Frame(frame);
		return ads;
	}
	
	[Fact]
	public void ShowsExactlyOneIconAnyOfThemAndEachMethodOpensItsOwnPage () {
		HashSet<string> shown = new HashSet<string>();
		RandomCrossAdsIcon ads = null;
		for (int i = 0; i < 100; i++) {
			// The scene is not reset between draws; Frame starts only the new object, and Single
			// looks at its icons alone.
			ads = Icons(3);
			shown.Add(ads.adsIcon.Single(icon => icon.activeSelf).name);
		}
		Assert.Equal(3, shown.Count);
		HashSet<string> pages = new HashSet<string>();
		foreach (MethodInfo method in typeof(RandomCrossAdsIcon).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			if (method.Name != "RandomAdsIcon") {
				Application.openedURL = null;
				method.Invoke(ads, null);
				Assert.StartsWith("https://store.example/apps/details?id=", Application.openedURL);
				pages.Add(Application.openedURL);
			}
		}
		// Fourteen distinct pages are expected.
		Assert.Equal(14, pages.Count);
	}
	
	[Fact]
	public void ShowsTheOnlyIcon () {
		Assert.True(Icons(1).adsIcon[0].activeSelf);
	}
}
