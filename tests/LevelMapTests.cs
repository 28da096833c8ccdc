/*
 * Checks the level map built as its scene holds it, with numbered styles and rects set by
 * reflection on a 1024x768 design screen. Map clears the map's static pick and back flag, which
 * Engine.Reset leaves alone, and runs one frame so that Start and a first OnGUI pass have
 * happened. Slots and Expect then compare the open and locked slots in GUI.drawn with the saved
 * Level keys, numbered by the chosen animal plus one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelMapTests : SceneTest {
	
	AudioClip click = new AudioClip { name = "click" };
	
	// Open slot k stands at (90k, 300), its lock at (90k, 500), on the 1024x768 design screen.
	static Rect OpenRect (int k) {
		// k = 10 gives x 900 and a right edge of 980, inside 1024; the two rows differ only in y,
		// so a drawn rect shows which look a slot had.
		return new Rect(90 * k, 300, 80, 80);
	}
	
	static Rect LockRect (int k) {
		return new Rect(90 * k, 500, 80, 80);
	}
	
	// The map of that animal as its scene holds it; one frame has run.
	LevelMapScript Map (int animal) {
		SelectGameMode.selectedObject = animal;
		LevelMapScript.seletedLevel = 0;
		LevelMapScript.isBack = false;
		GameObject gameObject = new GameObject("LevelMap");
		LevelMapScript map = gameObject.AddComponent<LevelMapScript>();
		map.mySource = gameObject.AddComponent<AudioSource>();
		map.btnClick = click;
		map.loading = new GameObject("Loading");
		map.loading.SetActive(false);
		map.stylebackGround = new GUIStyle { name = "background" };
		map.HomeBtn = new GUIStyle { name = "home" };
		map.btnBack = new GUIStyle { name = "back" };
		map.LockLevel = new GUIStyle { name = "lock" };
		map.homeBtnRect = new Rect(0, 0, 80, 80);
		map.backBtnRect = new Rect(0, 680, 80, 80);
		for (int k = 1; k <= 10; k++) {
			typeof(LevelMapScript).GetField("UnlockLevel" + k).SetValue(map, new GUIStyle { name = "open" + k });
			typeof(LevelMapScript).GetField("unlockLevelRect" + k).SetValue(map, OpenRect(k));
			typeof(LevelMapScript).GetField("locklevelRect" + k).SetValue(map, LockRect(k));
		}
		Engine.Frame(frame);
		return map;
	}
	
	// A click on the middle of a rect of an unscaled screen.
	static void Click (Rect rect) {
		// This is right only at 1024x768, where a screen pixel is a design pixel, and the exact
		// rect matches in Slots assume the same.
		Engine.Click(rect.x + rect.width / 2, rect.y + rect.height / 2);
	}
	
	// The slots that the last OnGUI pass drew open and locked, by where they stand.
	static string Slots () {
		return string.Join(" ", Enumerable.Range(1, 10).Where(k => GUI.drawn.Any(d => d.rect.Equals(OpenRect(k)))))
			+ " | " + string.Join(" ", Enumerable.Range(1, 10).Where(k => GUI.drawn.Any(d => d.rect.Equals(LockRect(k)))));
	}
	
	static string Expect (int open) {
		// Slot 1 is always open, so Expect(4) gives "1 4 | 2 3 5 6 7 8 9 10"; Range(2, 9) counts 2
		// to 10.
		return open == 1 ? "1 | 2 3 4 5 6 7 8 9 10" : "1 " + open + " | " + string.Join(" ", Enumerable.Range(2, 9).Where(k => k != open));
	}
	
	[Fact]
	public void DrawsTheChosenAnimalsMapScaledToTheScreen () {
		Screen.width = 2048;
		Screen.height = 1536;
		PlayerPrefs.SetInt("Level3_4", 1);
		Map(2);
		Assert.Equal(new[] { "background", "home", "open1", "open4", "lock", "lock", "lock", "lock", "lock", "lock", "lock", "lock", "back" }, GUI.drawn.Select(d => d.style));
		Assert.Equal(new Rect(0, 0, 2048, 1536), GUI.drawn[0].rect);
		// At scale 2, OpenRect(4) = (360, 300, 80, 80) doubles to (720, 600, 160, 160); it is
		// drawn[3], after background, home and open1.
		Assert.Equal(new Rect(720, 600, 160, 160), GUI.drawn[3].rect);
	}
	
	[Fact]
	public void EachSlotOpensOnlyWhenItsAnimalsKeyIsOne () {
		for (int animal = 0; animal < 8; animal++) {
			Engine.Reset();
			for (int other = 1; other <= 8; other++) {
				for (int k = 2; k <= 10; k++) {
					// The chosen animal's keys are 0 and every other animal's are 1, so a slot
					// that read another animal's key would show open.
					PlayerPrefs.SetInt("Level" + other + "_" + k, other == animal + 1 ? 0 : 1);
				}
			}
			Map(animal);
			Assert.Equal(Expect(1), Slots());
			for (int k = 2; k <= 10; k++) {
				PlayerPrefs.SetInt("Level" + (animal + 1) + "_" + k, 1);
				Engine.Frame(frame);
				Assert.Equal(Expect(k), Slots());
				// Each slot is closed again, so the next step sees only one key set.
				PlayerPrefs.SetInt("Level" + (animal + 1) + "_" + k, 0);
			}
		}
	}
	
	// The fifth animal's slots 6 to 10 once borrowed the styles of slots 2 to 5.
	[Fact]
	public void EveryOpenSlotIsDrawnWithItsOwnStyle () {
		for (int animal = 0; animal < 8; animal++) {
			for (int k = 2; k <= 10; k++) {
				PlayerPrefs.SetInt("Level" + (animal + 1) + "_" + k, 1);
			}
			// Deactivating keeps this map out of the next Map's frame; otherwise that pass would
			// draw both maps and Single would find each open rect twice.
			Map(animal).gameObject.SetActive(false);
			for (int k = 1; k <= 10; k++) {
				Assert.Equal("open" + k, GUI.drawn.Single(d => d.rect.Equals(OpenRect(k))).style);
			}
		}
	}
	
	[Fact]
	public void AClickReachesItsSlotThroughTheScreenScale () {
		Screen.width = 2048;
		Screen.height = 1152;
		PlayerPrefs.SetInt("Level1_5", 1);
		LevelMapScript map = Map(0);
		Click(OpenRect(5));
		Assert.Equal(0, LevelMapScript.seletedLevel);
		// At 2048x1152 the axes scale by 2 and 1.5, so the design centre (400, 340) misses while
		// (800, 510) hits slot 5.
		Engine.Click((OpenRect(5).x + 40) * 2, (OpenRect(5).y + 40) * 1.5f);
		Assert.Equal(5, LevelMapScript.seletedLevel);
		Assert.True(map.isloading);
	}
	
	[Fact]
	public void AnOpenSlotLoadsJungleHalfASecondAfterItsClick () {
		PlayerPrefs.SetInt("soundfx", 1);
		PlayerPrefs.SetInt("Level1_4", 1);
		LevelMapScript map = Map(0);
		// A click on a locked slot gives no pick, no sound and no loading.
		Click(LockRect(5));
		Assert.Equal(0, LevelMapScript.seletedLevel);
		Assert.Null(map.mySource.lastOneShot);
		Assert.False(map.isloading);
		Click(OpenRect(4));
		Assert.Equal(4, LevelMapScript.seletedLevel);
		Assert.Same(click, map.mySource.lastOneShot);
		// The pick loads nothing yet: the first frame shows the loading object with nothing drawn,
		// and Jungle loads on the second, half a second after the click.
		Engine.Frame(frame);
		Assert.True(map.loading.activeSelf);
		Assert.Empty(GUI.drawn);
		Assert.Null(Application.loadedLevelName);
		Engine.Frame(frame);
		Assert.Equal("Jungle", Application.loadedLevelName);
	}
	
	[Fact]
	public void HomeLeavesAtOnceAndBackLeavesWithTheClick () {
		PlayerPrefs.SetInt("soundfx", 1);
		LevelMapScript map = Map(3);
		Click(map.homeBtnRect);
		Assert.Equal("Newmenu", Application.loadedLevelName);
		Assert.Null(map.mySource.lastOneShot);
		// Home loaded without sound; a scene load only records its name, so the map still answers
		// the back click.
		Click(map.backBtnRect);
		Assert.Same(click, map.mySource.lastOneShot);
		Assert.True(LevelMapScript.isBack);
		Assert.Equal("SelectObjective", Application.loadedLevelName);
		Assert.Equal(3, SelectGameMode.selectedObject);
	}
	
	[Fact]
	public void ResetPreferencesLocksEveryLevelButTheFirst () {
		for (int animal = 1; animal <= 8; animal++) {
			for (int k = 2; k <= 10; k++) {
				PlayerPrefs.SetInt("Level" + animal + "_" + k, 1);
			}
		}
		LevelMapScript map = Map(6);
		map.gameObject.SendMessage("ResetPrefernces");
		for (int animal = 1; animal <= 8; animal++) {
			for (int k = 2; k <= 10; k++) {
				Assert.Equal(0, PlayerPrefs.GetInt("Level" + animal + "_" + k));
			}
		}
		Engine.Frame(frame);
		Assert.Equal(Expect(1), Slots());
	}
	
	[Fact]
	public void ClicksAreSilentUnlessSoundfxIsOne () {
		// A value of 2 rather than 1 keeps both clicks silent, while the pick still happens.
		PlayerPrefs.SetInt("soundfx", 2);
		LevelMapScript map = Map(0);
		Click(map.backBtnRect);
		Click(OpenRect(1));
		Assert.Equal(1, LevelMapScript.seletedLevel);
		Assert.Null(map.mySource.lastOneShot);
	}
	
	[Fact]
	public void AfterALevelIsPickedNoButtonAnswersAndTheSceneLoadsOnce () {
		LevelMapScript map = Map(0);
		Click(OpenRect(1));
		Engine.Frame(frame);
		// Once a level is picked, neither the slot nor home answers, and four more frames after
		// the load bring no second load.
		Click(OpenRect(1));
		Click(map.homeBtnRect);
		Assert.Null(Application.loadedLevelName);
		Engine.Frame(frame);
		Assert.Equal("Jungle", Application.loadedLevelName);
		Application.loadedLevelName = null;
		Run(1f);
		Assert.Null(Application.loadedLevelName);
	}
}
