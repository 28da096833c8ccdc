/*
 * Checks the level-selection screen built as its scene holds it: which level buttons open from the
 * mission's StagLevelCompleted count, paging between the two panels, and what pressing a level
 * stores for the gameplay scene before Snow loads. Selection makes the event system first so that
 * EventSystem.current is set, then runs one frame for Start. Press sets the selected object before
 * calling the handler, as a real press would.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class SelectedLevelTests : SceneTest {
	
	// The level-selection screen as its scene holds it: level buttons named "1", "2", ... with
	// their lock images, two panels with an Animator and two arrows; Start has run.
	static SelectedLevel Selection (int mission, int buttons = 20) {
		NextObjective.selectedMission = mission;
		// Engine.Reset leaves static fields alone, so the loading flag is cleared here.
		LoadingImage.loadingstart = false;
		Make<EventSystem>("EventSystem");
		SelectedLevel selection = Make<SelectedLevel>("LevelSelection");
		selection.panel = new[] { Make<Animator>("Panel1").gameObject, Make<Animator>("Panel2").gameObject };
		// Both panels start hidden, so showing the first one is Start's work.
		selection.panel[0].SetActive(false);
		selection.panel[1].SetActive(false);
		for (int i = 1; i <= buttons; i++) {
			selection.levelBtn.Add(Make<Button>(i.ToString()));
			selection.lockedBtn.Add(Make<Image>("Lock" + i));
		}
		selection.leftBtn = Make<Button>("Left");
		selection.rightBtn = Make<Button>("Right");
		Engine.Frame(frame);
		return selection;
	}
	
	static void Press (SelectedLevel selection, int level) {
		EventSystem.current.SetSelectedGameObject(selection.levelBtn[level - 1].gameObject);
		selection.SetselectedLevel();
	}
	
	// The interactable buttons; each other button shows its lock image.
	static string Unlocked (SelectedLevel selection) {
		for (int i = 0; i < selection.levelBtn.Count; i++) {
			// Each button and its lock image must disagree, so exactly one of the two shows.
			Assert.NotEqual(selection.levelBtn[i].interactable, selection.lockedBtn[i].gameObject.activeSelf);
		}
		return string.Join(" ", selection.levelBtn.Where(b => b.interactable).Select(b => b.gameObject.name));
	}
	
	static void AssertShowing (SelectedLevel selection, int panel) {
		Assert.Equal(panel == 0, selection.panel[0].activeSelf);
		Assert.Equal(panel == 1, selection.panel[1].activeSelf);
		Assert.Equal(panel == 1, selection.leftBtn.gameObject.activeSelf);
		Assert.Equal(panel == 0, selection.rightBtn.gameObject.activeSelf);
		Assert.Equal("slidein", selection.panel[panel].GetComponent<Animator>().playing);
	}
	
	[Fact]
	public void OpensOnPanelOneWithTheMissionsCompletedLevelsUnlocked () {
		// Only the chosen mission's count is used: 4 opens levels 1 to 4, and mission 1's count of
		// 9 is ignored.
		PlayerPrefs.SetInt("StagLevelCompleted1", 9);
		PlayerPrefs.SetInt("StagLevelCompleted2", 4);
		SelectedLevel selection = Selection(2);
		Assert.Equal("1 2 3 4", Unlocked(selection));
		AssertShowing(selection, 0);
	}
	
	[Theory]
	[InlineData(0, "1")]
	[InlineData(1, "1")]
	[InlineData(25, "1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20")]
	public void TheFirstButtonIsAlwaysOpenAndACountPastTheButtonsOpensAll (int completed, string unlocked) {
		PlayerPrefs.SetInt("StagLevelCompleted3", completed);
		Assert.Equal(unlocked, Unlocked(Selection(3)));
	}
	
	[Fact]
	public void PagesBetweenThePanelsOnceTheShowingOneHasSlidOut () {
		SelectedLevel selection = Selection(0);
		Animator first = selection.panel[0].GetComponent<Animator>();
		Animator second = selection.panel[1].GetComponent<Animator>();
		// From the first panel, left does nothing: no animation plays and panel 0 still shows.
		selection.setLeft();
		Run(1f);
		Assert.Null(second.playing);
		AssertShowing(selection, 0);
		selection.setRight();
		Assert.Equal("slideout", first.playing);
		// Three frames (0.75 s) are not enough for the second panel to appear; the fourth frame
		// shows it with slidein.
		Run(0.75f);
		Assert.False(selection.panel[1].activeSelf);
		Run(0.25f);
		AssertShowing(selection, 1);
		// Cleared so that any animation a right press from the second panel started on the first
		// panel would show.
		first.playing = null;
		selection.setRight();
		Run(1f);
		Assert.Null(first.playing);
		selection.setLeft();
		Assert.Equal("slideout", second.playing);
		Run(1f);
		AssertShowing(selection, 0);
	}
	
	[Fact]
	public void PickingALevelFlagsItSetsItsTargetsAndLoadsSnow () {
		SelectedLevel selection = Selection(1);
		// A flag set beforehand is cleared by the press, since only the pressed level keeps 1.
		PlayerPrefs.SetInt("Staglevel5", 1);
		Press(selection, 3);
		for (int i = 1; i <= 20; i++) {
			Assert.Equal(i == 3 ? 1 : 0, PlayerPrefs.GetInt("Staglevel" + i));
		}
		Assert.Equal(2, DragonCounter.totalanimals);
		Assert.Equal(3, DragonCounter.activeanimals);
		Assert.Equal(20, GUI_Controller.time_Limit);
		Assert.Equal("Hunt Two Bear with\nsniper gun.", GUI_Controller.hint);
		Assert.True(LoadingImage.loadingstart);
		Assert.Equal("Snow", Application.loadedLevelName);
	}
	
	/// <summary>
	/// The mission names the animal in the hint (3 Fox, 5 Wolf, 7 Lion), and the test expects the
	/// level to set kill, spawn and time.
	/// </summary>
	[Theory]
	[InlineData(3, 1, 1, 2, 15, "Hunt One Fox with\nsniper gun.")]
	[InlineData(5, 9, 4, 4, 25, "Hunt Four Wolf with\nsniper gun.")]
	[InlineData(7, 12, 5, 5, 35, "Hunt Five Lion with\nsniper gun.")]
	public void TheLevelTableSetsTargetsTimeAndHintWithTheMissionsAnimal (int mission, int level, int kill, int spawn, int time, string hint) {
		Press(Selection(mission), level);
		Assert.Equal(kill, DragonCounter.totalanimals);
		Assert.Equal(spawn, DragonCounter.activeanimals);
		Assert.Equal(time, GUI_Controller.time_Limit);
		Assert.Equal(hint, GUI_Controller.hint);
	}
	
	[Fact]
	public void ALevelWithNoBranchKeepsThePreviousTargets () {
		SelectedLevel selection = Selection(6, 21);
		Press(selection, 2);
		// Level 21 flags itself and clears level 2's flag, but leaves level 2's targets: kill 1,
		// spawn 2, 15 s and the Rhino hint.
		Press(selection, 21);
		Assert.Equal(1, PlayerPrefs.GetInt("Staglevel21"));
		Assert.Equal(0, PlayerPrefs.GetInt("Staglevel2"));
		Assert.Equal(1, DragonCounter.totalanimals);
		Assert.Equal(2, DragonCounter.activeanimals);
		Assert.Equal(15, GUI_Controller.time_Limit);
		Assert.Equal("Hunt One Rhino with\nsniper gun.", GUI_Controller.hint);
	}
	
	[Fact]
	public void BackLoadsTheObjectiveScreenAndTheLinkOpensItsStorePage () {
		SelectedLevel selection = Selection(0);
		// Back raises the loading flag and loads SelectObjective; the link opens its store page.
		selection.CallBack();
		Assert.True(LoadingImage.loadingstart);
		Assert.Equal("SelectObjective", Application.loadedLevelName);
		selection.OpenLink1();
		Assert.Equal("https://store.example/apps/details?id=com.example.duckhunter", Application.openedURL);
	}
}
