// The start: does Unity's part for each script of src/ on the stand-in engine of stubs/. It builds
// each script's objects as a scene would (inspector fields, styles, sounds, child objects), sets
// saved progress, drives frames and clicks, and prints what comes out. Lines such as "Scene loaded",
// "Sound played", "URL opened" and "... plays ..." are the stand-in's, as the scripts call it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Each Engine.Frame advances the clock by this much, so Run(1f) is four frames, and a 0.5 s
// coroutine wait resumes on the second frame after it starts.
const float frame = 0.25f;
AudioClip click = new AudioClip { name = "click" };

// Both sides are 1.25 times the 1024x768 design screen, which Tap and Drawn rely on; animal 2
// reads the keys numbered 3.
Console.WriteLine("== LevelMapScript, screen 1280x960 (scale 1.25), animal 2, Level3_2 and Level3_4 saved as 1");
Screen.width = 1280;
Screen.height = 960;
PlayerPrefs.SetInt("soundfx", 1);
SelectGameMode.selectedObject = 2;
PlayerPrefs.SetInt("Level3_2", 1);
PlayerPrefs.SetInt("Level3_4", 1);
LevelMapScript map = Map();
Engine.Frame(frame);
Console.WriteLine("map drew: " + Drawn());
// Slot 2 is (135, 300, 80, 80) in design pixels, so the click lands at (218.75, 425) on screen.
Tap(Slot(2));
Console.WriteLine("clicked open slot 2: seletedLevel " + LevelMapScript.seletedLevel);
Engine.Frame(frame);
// As the tests expect, the first frame after the pick shows the loading object and draws nothing,
// and the second frame loads the scene.
Console.WriteLine("0.25 s later: loading shown " + map.loading.activeSelf + ", buttons drawn " + GUI.drawn.Count + ", scene " + (Application.loadedLevelName ?? "none"));
Engine.Frame(frame);
Console.WriteLine("0.5 s later: scene " + Application.loadedLevelName);
// CallAll skips inactive objects, and coroutines of an inactive owner wait, so only the fresh map
// answers from here on.
map.gameObject.SetActive(false);
map = Map();
Engine.Frame(frame);
Console.WriteLine("fresh map, click home:");
// A scene load only records its name, so this map keeps running and takes the back click too.
Tap(map.homeBtnRect);
Console.WriteLine("click back:");
Tap(map.backBtnRect);
Console.WriteLine("isBack " + LevelMapScript.isBack);
// The method is found by its name as spelled; the tests expect it to zero every Level key from 2
// to 10 for all eight animals.
map.gameObject.SendMessage("ResetPrefernces");
Engine.Frame(frame);
Console.WriteLine("after ResetPrefernces, map drew: " + Drawn());

Console.WriteLine("== SelectedLevel, mission 1, StagLevelCompleted1 = 3");
// Reset clears the scene, coroutines, saved progress and the loaded scene, but neither Screen nor
// any script's static fields.
Engine.Reset();
NextObjective.selectedMission = 1;
PlayerPrefs.SetInt("StagLevelCompleted1", 3);
// Made first, so its Awake sets EventSystem.current before any press.
new GameObject("EventSystem").AddComponent<EventSystem>();
GameObject screen = new GameObject("LevelSelection");
screen.AddComponent<AudioSource>();
SelectedLevel selection = screen.AddComponent<SelectedLevel>();
selection.panel = new[] { Panel("Panel1"), Panel("Panel2") };
for (int i = 1; i <= 20; i++) {
	selection.levelBtn.Add(new GameObject(i.ToString()).AddComponent<Button>());
	selection.lockedBtn.Add(new GameObject("Lock" + i).AddComponent<Image>());
}
selection.leftBtn = new GameObject("LeftArrow").AddComponent<Button>();
selection.rightBtn = new GameObject("RightArrow").AddComponent<Button>();
selection.loading = new GameObject("Loading");
// Start runs here; with three levels completed, the tests expect buttons 1 to 3 open and 17 lock
// images shown.
Engine.Frame(frame);
Console.WriteLine("interactable: " + string.Join(" ", selection.levelBtn.Where(b => b.interactable).Select(b => b.gameObject.name)) + "; lock images shown " + selection.lockedBtn.Count(l => l.gameObject.activeSelf));
Console.WriteLine(Panels());
// The other panel appears only after a second of frames, as the tests check, so four frames run
// before printing.
selection.setRight();
Run(1f);
Console.WriteLine("setRight, 1 s later: " + Panels());
selection.setLeft();
Run(1f);
Console.WriteLine("setLeft, 1 s later: " + Panels());
Console.WriteLine("press level button 3:");
// As on a real press, the selection points at the button named 3 before its handler runs.
EventSystem.current.SetSelectedGameObject(selection.levelBtn[2].gameObject);
selection.SetselectedLevel();
Console.WriteLine("Staglevel1..20: " + string.Join("", Enumerable.Range(1, 20).Select(i => PlayerPrefs.GetInt("Staglevel" + i))));
// The newline is escaped to keep the hint on one output line.
Console.WriteLine("kill " + DragonCounter.totalanimals + ", spawn " + DragonCounter.activeanimals + ", time " + GUI_Controller.time_Limit + ", hint \"" + GUI_Controller.hint.Replace("\n", "\\n") + "\", loading " + LoadingImage.loadingstart);
selection.CallBack();
selection.OpenLink1();

Console.WriteLine("== RandomCrossAdsIcon, three icons");
Engine.Reset();
RandomCrossAdsIcon ads = new GameObject("CrossPromotion").AddComponent<RandomCrossAdsIcon>();
ads.adsIcon = new[] { new GameObject("Icon0"), new GameObject("Icon1"), new GameObject("Icon2") };
Engine.Frame(frame);
Console.WriteLine("shown: " + string.Join(" ", ads.adsIcon.Where(i => i.activeSelf).Select(i => i.name)));
ads.DinoHunting();
ads.SnakeHunting();

Console.WriteLine("== WeaponButton, sound on");
Engine.Reset();
// Reset leaves static fields alone, so the flag that the level press set is cleared by hand, and
// soundfx is set again because Reset emptied PlayerPrefs.
LoadingImage.loadingstart = false;
PlayerPrefs.SetInt("soundfx", 1);
GameObject weaponButton = new GameObject("WeaponButton");
weaponButton.AddComponent<AudioSource>();
weaponButton.AddComponent<WeaponButton>().btnClick = click;
Engine.Frame(frame);
weaponButton.SendMessage("Weaopon_click");
Console.WriteLine("loading " + LoadingImage.loadingstart);

Console.WriteLine("== Weapon_Rotation");
Weapon_Rotation weapon = new GameObject("Weapon").AddComponent<Weapon_Rotation>();
Run(1f);
Console.WriteLine("angle about up after 1 s: " + weapon.transform.eulerAngles.y);

Console.WriteLine("== TestingGamePlay, inspector: Deer, 3 active, 2 to kill, 40 s");
GameObject testGame = new GameObject("TestingGamePlay");
// Inactive first, so AddComponent skips Awake until the inspector fields are set.
testGame.SetActive(false);
TestingGamePlay setup = testGame.AddComponent<TestingGamePlay>();
setup.activeAnimalName = "Deer";
setup.activeAnimal = 3;
setup.killAnimal = 2;
setup.killAnimalTime = 40;
// Activating the object runs Awake with the inspector's values, as when its scene loads.
testGame.SetActive(true);
Console.WriteLine("Staglevel1 " + PlayerPrefs.GetInt("Staglevel1") + ", animal " + DragonCounter.whichAnimal + ", spawn " + DragonCounter.activeanimals + ", kill " + DragonCounter.totalanimals + ", time " + GUI_Controller.time_Limit + ", hint \"" + GUI_Controller.hint.Replace("\n", "\\n") + "\"");

LevelMapScript Map () {
	GameObject gameObject = new GameObject("LevelMap");
	LevelMapScript script = gameObject.AddComponent<LevelMapScript>();
	script.mySource = gameObject.AddComponent<AudioSource>();
	script.btnClick = click;
	script.loading = new GameObject("Loading");
	script.loading.SetActive(false);
	script.stylebackGround = new GUIStyle { name = "background" };
	script.HomeBtn = new GUIStyle { name = "home" };
	script.btnBack = new GUIStyle { name = "back" };
	script.LockLevel = new GUIStyle { name = "lock" };
	script.homeBtnRect = new Rect(20, 20, 100, 60);
	script.backBtnRect = new Rect(20, 680, 100, 60);
	// The numbered fields are set by reflection, with one rect serving both a slot's open and its
	// locked look.
	for (int k = 1; k <= 10; k++) {
		Inspector(script, "UnlockLevel" + k, new GUIStyle { name = "open" + k });
		Inspector(script, "unlockLevelRect" + k, Slot(k));
		Inspector(script, "locklevelRect" + k, Slot(k));
	}
	return script;
}

// The inspector's value of a serialized field.
static void Inspector (object script, string field, object value) {
	// GetField without flags finds public fields only; an unknown name gives null, and the
	// SetValue call on it throws NullReferenceException.
	script.GetType().GetField(field).SetValue(script, value);
}

// Slot k's rect on the 1024x768 design screen, open or locked.
static Rect Slot (int k) {
	return new Rect(40 + 95 * (k - 1), 300, 80, 80);
}

// A click on the middle of a design rect, in the pixels of the 1280x960 screen.
static void Tap (Rect design) {
	// One factor serves both axes because 1280 / 1024 and 960 / 768 are both 1.25.
	Engine.Click((design.x + design.width / 2) * 1.25f, (design.y + design.height / 2) * 1.25f);
}

// The styles of the last OnGUI pass, each lock named after the slot it stands on.
static string Drawn () {
	// A lock's slot comes back from its screen x: slot 4 stands at 325 in design and 406.25 on
	// screen, and (406.25 / 1.25 - 40) / 95 + 1 = 4.
	return string.Join(" ", GUI.drawn.Select(d => d.style == "lock" ? "lock" + (Math.Round((d.rect.x / 1.25f - 40) / 95) + 1) : d.style));
}

static GameObject Panel (string name) {
	GameObject panel = new GameObject(name);
	panel.AddComponent<Animator>();
	panel.SetActive(false);
	return panel;
}

string Panels () {
	return "shown: " + string.Join(" ", selection.panel.Where(p => p.activeSelf).Select(p => p.name)) + ", left arrow " + selection.leftBtn.gameObject.activeSelf + ", right arrow " + selection.rightBtn.gameObject.activeSelf;
}

static void Run (float seconds) {
	// The loop test rounds up: 1 s runs four frames and 0.75 s runs three.
	for (int i = 0; i < seconds / frame; i++) {
		Engine.Frame(frame);
	}
}
