/*
 * Draws a level-select screen with Unity's immediate-mode GUI, designed at 1024×768 and stretched
 * to the real screen on every OnGUI pass. OnGUI reads SelectGameMode.selectedObject (0 to 7) and
 * calls one of eight grid methods that differ only in their PlayerPrefs key prefix, Level1_
 * through Level8_. Each grid shows level 1 as always playable. Levels 2 to 10 appear as playable
 * or as lock buttons depending on whether their key holds 1 or 0. A click on a playable level
 * stores its number in the static seletedLevel, may play a click sound, sets isloading and starts
 * load_Scene, which loads the "Jungle" scene after half a second. Once isloading is true, OnGUI
 * stops drawing buttons and only keeps the loading object active.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class LevelMapScript : MonoBehaviour
{

    #region INIT
    /// <summary>
    /// Per-axis ratio of the real screen to the 1024×768 design size, rebuilt at the top of every
    /// OnGUI pass. For example, a 1280×720 screen gives x = 1.25 and y = 0.9375, so the layout
    /// stretches unevenly rather than keeping its aspect. z stays 1 because GUI drawing is flat.
    /// </summary>
    private Vector3 scale;
    private GUISkin skin;
    /// <summary>
    /// Style for the full-screen background box, drawn first in each pass so that every button is
    /// painted over it.
    /// </summary>
    public GUIStyle stylebackGround;
    public GUIStyle slect_level;
    /// <summary>
    /// Static, so it is not tied to this component and keeps its value after the scene change. It
    /// is set to true just before the back button loads "SelectObjective", and nothing shown here
    /// sets it back to false.
    /// </summary>
    public static bool isBack;
    public GUIStyle btnBack;
    /// <summary>
    /// Images for playable slots 1 to 10. Slot k is always drawn with UnlockLevelk at
    /// unlockLevelRectk, so all eight modes share the same ten images and positions; only the
    /// unlock keys differ per mode.
    /// </summary>
    public GUIStyle UnlockLevel1;
    public GUIStyle UnlockLevel2;
    public GUIStyle UnlockLevel3;
    public GUIStyle UnlockLevel4;
    public GUIStyle UnlockLevel5;
    public GUIStyle UnlockLevel6;
    public GUIStyle UnlockLevel7;
    public GUIStyle UnlockLevel8;
    public GUIStyle UnlockLevel9;
    public GUIStyle UnlockLevel10;
    public GUIStyle HomeBtn;
    /// <summary>
    /// Rectangles in 1024×768 design coordinates, not pixels. The scaling matrix set in OnGUI
    /// converts them, so a rect at x = 512 lands at the horizontal centre of any screen width.
    /// </summary>
    public Rect unlockLevelRect1, unlockLevelRect2, unlockLevelRect3, unlockLevelRect4, unlockLevelRect5, unlockLevelRect6, unlockLevelRect7, unlockLevelRect8, unlockLevelRect9,unlockLevelRect10;
    /// <summary>
    /// Positions of the lock images for slots that are not yet unlocked. For a given slot, the
    /// playable rect and the lock rect are drawn alternately, never in the same pass, as long as
    /// the stored key value is 0 or 1.
    /// </summary>
    public Rect locklevelRect1, locklevelRect2, locklevelRect3, locklevelRect4, locklevelRect5, locklevelRect6, locklevelRect7, locklevelRect8, locklevelRect9, locklevelRect10;
    /// <summary>
    /// Also in design coordinates. These two buttons are drawn in every pass that is not loading,
    /// whichever mode is active.
    /// </summary>
    public Rect homeBtnRect, backBtnRect;
    /// <summary>
    /// A single lock style shared by every locked slot in every mode, unlike the ten separate
    /// unlock styles.
    /// </summary>
    public GUIStyle LockLevel;
    /// <summary>
    /// Static level number from 1 to 10, written on the click before the coroutine starts so that
    /// it is already set when "Jungle" loads. It records only the position inside a mode; the mode
    /// itself stays in SelectGameMode.selectedObject.
    /// </summary>
    public static int seletedLevel;
    private bool callOnce;
    /// <summary>
    /// Object shown while the next scene loads. OnGUI activates it but never deactivates it; it
    /// goes away only with this scene.
    /// </summary>
    public GameObject loading;
    /// <summary>
    /// Gates the whole menu. It is set to true by any level click and never reset in this class, so
    /// the next OnGUI pass draws no buttons. That blocks a second click from starting another load.
    /// Because the field is public, a serialized value of true would open the screen straight into
    /// the loading state.
    /// </summary>
    public bool isloading;
    /// <summary>
    /// Sound played through mySource when a level or back button is clicked. It plays only when the
    /// PlayerPrefs key "soundfx" equals exactly 1. A missing key reads as 0, so the sound is off by
    /// default.
    /// </summary>
    public AudioClip btnClick;
    /// <summary>
    /// PlayOneShot is used with this source, so a click does not replace any clip the source is
    /// already playing; the clips layer instead.
    /// </summary>
    public AudioSource mySource;
   
    // Use this for initialization
    void Start()
    {
       
        callOnce = false;
    }
    /// <summary>
    /// Design reference size. Both values are floats, so Screen.width / originalWidth is a float
    /// division and never truncates to 0 or 1. These fields also give the size of the background
    /// box.
    /// </summary>
    private float originalWidth = 1024;
    private float originalHeight = 768;
    #endregion -------------

    #region UNITY_METHODS
    /// <summary>
    /// Unity may call OnGUI several times per frame, once per GUI event such as layout, repaint or
    /// mouse input. Everything here therefore runs repeatedly, including every PlayerPrefs read in
    /// the grid methods. GUI.Button returns true only during the event in which the click lands.
    /// </summary>
    void OnGUI()
    {
        // Screen.width is an int, but dividing by the float field promotes it. For example, 800 /
        // 1024 gives 0.78125.
        scale.x = Screen.width / originalWidth;
        scale.y = Screen.height / originalHeight;
        scale.z = 1;
        // The caller's matrix is saved here and restored at the end of the method, so other OnGUI
        // code does not inherit the scaling. Any early return added between these lines would skip
        // the restore.
        var svMat = GUI.matrix;
        // No translation or rotation, only scale. All rects below are therefore multiplied by
        // scale about the screen's top-left corner.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        // While loading, the else branch runs instead, so no button exists to be clicked twice.
        // The matrix is still set and restored in both branches.
        if (!isloading)
        {
            // The box covers the whole 1024×768 design area. After scaling it fills the screen
            // exactly on any resolution.
            GUI.Box(new Rect(0, 0, originalWidth, originalHeight), "", stylebackGround);
            // The home button plays no click sound, unlike the level and back buttons. It loads
            // "Newmenu" directly, without a delay or the loading object.
            if (GUI.Button(homeBtnRect, "", HomeBtn))
            {
                
                Application.LoadLevel("Newmenu");
            }
            // Value 0 selects the Level1_ keys, 1 selects Level2_, and so on up to 7 for Level8_.
            // Any other value draws no level buttons, but the background, home and back buttons
            // are still drawn.
            if (SelectGameMode.selectedObject == 0)
            {
                LevelRABBIT();
            }
            else if (SelectGameMode.selectedObject == 1)
            {
                LevelZEBRA();
            }
            else if (SelectGameMode.selectedObject == 2)
            {
                LevelFOX();
            }
            else if (SelectGameMode.selectedObject == 3)
            {
                LevelBEAR();
            }
            else if (SelectGameMode.selectedObject == 4)
            {
                LevelCROC();
            }
            else if (SelectGameMode.selectedObject == 5)
            {
                LevelRHINNO();
            }
            else if (SelectGameMode.selectedObject == 6)
            {
                LevelLION();
            }
            else if (SelectGameMode.selectedObject == 7)
            {
                LevelWOLF();
            }

            // The back button is drawn after the grid, so in the repaint it is painted over any
            // grid button it overlaps.
            if (GUI.Button(backBtnRect, "", btnBack))
            {
               
                // The same "soundfx" == 1 check guards every click sound in this class.
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                // isBack is set before the load call so that the flag already holds true when
                // "SelectObjective" starts.
                isBack = true;
                Application.LoadLevel("SelectObjective");
            }

        }
        else
        {
            // This runs on every GUI event while loading. Calling SetActive(true) on an object
            // that is already active has no further effect, so the repetition is harmless.
            loading.SetActive(true);
        }
          // Restoring here undoes the scaling for any OnGUI code that draws after this component.
          GUI.matrix = svMat;
    }

    /// <summary>
    /// Grid for mode 0, using the keys Level1_2 to Level1_10. Playable buttons are drawn first and
    /// lock buttons second. A slot whose key is 1 gets a playable button and a slot whose key is 0
    /// gets a lock. A missing key reads as 0 and shows a lock. Any other stored value, such as 2,
    /// draws neither.
    /// </summary>
    void LevelRABBIT()
    {
        // Level 1 has no unlock key and is drawn without a check, so it is playable as soon as the
        // mode is shown.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            // seletedLevel is set first, then the optional sound, then isloading, and only then
            // the coroutine. The coroutine's scene load therefore always sees the chosen level.
            seletedLevel = 1;

            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }
            // Setting this flag hides the grid from the next OnGUI pass. The remaining buttons are
            // still drawn in this same pass, but only the clicked one returns true for this event.
            isloading = true;
            // The coroutine runs on this MonoBehaviour. If the component were disabled or
            // destroyed within the half-second wait, the scene load would not happen.
            StartCoroutine(load_Scene());

           

        }
        // Only the exact value 1 unlocks the slot. The same key is checked again below for the
        // value 0 to decide whether a lock is shown in its place.
        if (PlayerPrefs.GetInt("Level1_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        // Slots 3 to 10 repeat the slot-2 pattern with their own key, rect, style and level
        // number. Unlocking slot 5 does not depend on slots 2 to 4, so slots can be open out of
        // order.
        if (PlayerPrefs.GetInt("Level1_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level1_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level1_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level1_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level1_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level1_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level1_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());

            }
        }
        // Slot 10 is the last one. seletedLevel therefore ranges from 1 to 10 in every mode.
        if (PlayerPrefs.GetInt("Level1_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());

            }
        }


        // Lock section. The button shows the lock image and takes the click, but a click on it
        // changes nothing and starts no load.
        if (PlayerPrefs.GetInt("Level1_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        // The lock rects can differ from the unlock rects, so a locked slot may sit at a different
        // position from the same slot when playable.
        if (PlayerPrefs.GetInt("Level1_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {
            }
        }
        if (PlayerPrefs.GetInt("Level1_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level1_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level1_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {
            }
        }
        if (PlayerPrefs.GetInt("Level1_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level1_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {
            }
        }
        if (PlayerPrefs.GetInt("Level1_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // Slot 10 lock. Together with the unlock block above, each slot from 2 to 10 shows exactly
        // one of the two images when its key holds 0 or 1.
        if (PlayerPrefs.GetInt("Level1_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }
    }
    /// <summary>
    /// Grid for mode 1, the same as the mode 0 grid except that it reads the Level2_ keys. Changing
    /// the shared layout means editing all eight grid methods alike.
    /// </summary>
    void LevelZEBRA()
    {
        // Level 1 is always playable, with no key check, as in the other modes.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }
            isloading = true;
            StartCoroutine(load_Scene());
         
        }
        // Level2_2 set to 1 opens slot 2 for this mode only. Level1_2 has no effect here.
        if (PlayerPrefs.GetInt("Level2_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level2_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());

            }
        }
        if (PlayerPrefs.GetInt("Level2_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
               StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level2_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        if (PlayerPrefs.GetInt("Level2_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        // Same pattern as the other slots. The mode 1 grid sets seletedLevel to 7 here and starts
        // the same load as any slot.
        if (PlayerPrefs.GetInt("Level2_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level2_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;

                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level2_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        // The final playable slot for mode 1. All ten slots start the same "Jungle" load, and only
        // seletedLevel differs.
        if (PlayerPrefs.GetInt("Level2_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());


            }
        }

        // Lock buttons for mode 1, drawn after all playable buttons and using the same LockLevel
        // style.
        if (PlayerPrefs.GetInt("Level2_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level2_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level2_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level2_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level2_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level2_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {



            }
        }
        if (PlayerPrefs.GetInt("Level2_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level2_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {

            }
        }
        // The last lock check for mode 1. A value other than 0 or 1 in Level2_10 leaves slot 10
        // empty.
        if (PlayerPrefs.GetInt("Level2_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }



    }
    /// <summary>
    /// Grid for mode 2, reading the Level3_ keys, with the same layout and click handling as the
    /// other modes.
    /// </summary>
    void LevelFOX()
    {
        // Level 1 is always playable, with no key check.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }
            isloading = true;
             StartCoroutine(load_Scene());
           
        }
        // Slot 2 for mode 2 opens when Level3_2 is 1.
        if (PlayerPrefs.GetInt("Level3_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level3_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        if (PlayerPrefs.GetInt("Level3_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level3_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level3_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level3_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        if (PlayerPrefs.GetInt("Level3_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level3_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
               StartCoroutine(load_Scene());
                
            }
        }
        // Slot 10 for mode 2 opens when Level3_10 is 1.
        if (PlayerPrefs.GetInt("Level3_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }

        // Lock buttons for mode 2, shown for each Level3_ key that reads 0, including keys that
        // were never written.
        if (PlayerPrefs.GetInt("Level3_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level3_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level3_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level3_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level3_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level3_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level3_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level3_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // The last lock check for mode 2.
        if (PlayerPrefs.GetInt("Level3_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }


    }
    /// <summary>
    /// Grid for mode 3, reading the Level4_ keys.
    /// </summary>
    void LevelBEAR()
    {
        // Level 1 is always playable, with no key check.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
           
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }

            isloading = true;
           StartCoroutine(load_Scene());
          
        }
        // Slot 2 for mode 3 opens when Level4_2 is 1.
        if (PlayerPrefs.GetInt("Level4_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level4_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level4_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level4_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level4_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level4_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        if (PlayerPrefs.GetInt("Level4_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level4_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        // Slot 10 for mode 3 opens when Level4_10 is 1.
        if (PlayerPrefs.GetInt("Level4_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               

            }
        }

        // Lock buttons for mode 3, drawn after its playable buttons.
        if (PlayerPrefs.GetInt("Level4_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level4_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level4_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level4_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level4_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level4_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level4_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level4_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // The last lock check for mode 3.
        if (PlayerPrefs.GetInt("Level4_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }


    }
    /// <summary>
    /// Grid for mode 4, reading the Level5_ keys.
    /// </summary>
    void LevelCROC()
    {
        // Level 1 is always playable, with no key check.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }

            isloading = true;
            StartCoroutine(load_Scene());
            
        }
        // Slot 2 for mode 4 opens when Level5_2 is 1.
        if (PlayerPrefs.GetInt("Level5_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level5_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());
                

            }
        }
        if (PlayerPrefs.GetInt("Level5_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level5_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level5_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level5_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());
                

            }
        }
        if (PlayerPrefs.GetInt("Level5_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level5_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        // Slot 10 for mode 4 opens when Level5_10 is 1.
        if (PlayerPrefs.GetInt("Level5_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
               

                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               

            }
        }

        // Lock buttons for mode 4, one for each Level5_ key equal to 0.
        if (PlayerPrefs.GetInt("Level5_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level5_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level5_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level5_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level5_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level5_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level5_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level5_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // The last lock check for mode 4.
        if (PlayerPrefs.GetInt("Level5_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }

    }
    /// <summary>
    /// Grid for mode 5, reading the Level6_ keys.
    /// </summary>
    void LevelRHINNO()
    {
        // Level 1 is always playable, with no key check.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }

            isloading = true;
            StartCoroutine(load_Scene());
           
        }
        // Slot 2 for mode 5 opens when Level6_2 is 1.
        if (PlayerPrefs.GetInt("Level6_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level6_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level6_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                

            }
        }
        if (PlayerPrefs.GetInt("Level6_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level6_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level6_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        if (PlayerPrefs.GetInt("Level6_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());
                

            }
        }
        if (PlayerPrefs.GetInt("Level6_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        // Slot 10 for mode 5 opens when Level6_10 is 1.
        if (PlayerPrefs.GetInt("Level6_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                

            }
        }

        // Lock buttons for mode 5.
        if (PlayerPrefs.GetInt("Level6_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level6_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level6_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level6_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {
            }
        }
        if (PlayerPrefs.GetInt("Level6_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {
              

            }
        }
        if (PlayerPrefs.GetInt("Level6_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level6_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {
                

            }
        }
        if (PlayerPrefs.GetInt("Level6_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // The last lock check for mode 5.
        if (PlayerPrefs.GetInt("Level6_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }


    }
    /// <summary>
    /// Grid for mode 6, reading the Level7_ keys.
    /// </summary>
    void LevelLION()
    {
        // Level 1 is always playable, with no key check.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }
            isloading = true;
            StartCoroutine(load_Scene());
            
        }
        // Slot 2 for mode 6 opens when Level7_2 is 1.
        if (PlayerPrefs.GetInt("Level7_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level7_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
               StartCoroutine(load_Scene());

            }
        }
        if (PlayerPrefs.GetInt("Level7_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level7_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level7_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level7_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        if (PlayerPrefs.GetInt("Level7_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                

            }
        }
        if (PlayerPrefs.GetInt("Level7_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
               
            }
        }
        // Slot 10 for mode 6 opens when Level7_10 is 1.
        if (PlayerPrefs.GetInt("Level7_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
              

            }
        }

        // Lock buttons for mode 6.
        if (PlayerPrefs.GetInt("Level7_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level7_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level7_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level7_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level7_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level7_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level7_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level7_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // The last lock check for mode 6.
        if (PlayerPrefs.GetInt("Level7_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }


    }
    /// <summary>
    /// Grid for mode 7, the highest value OnGUI dispatches, reading the Level8_ keys.
    /// </summary>
    void LevelWOLF()
    {
        // Level 1 is always playable, with no key check.
        if (GUI.Button(unlockLevelRect1, "", UnlockLevel1))
        {
            seletedLevel = 1;
            if (PlayerPrefs.GetInt("soundfx") == 1)
            {
                mySource.PlayOneShot(btnClick);
            }

            isloading = true;
            StartCoroutine(load_Scene());
            
           

        }
        // Slot 2 for mode 7 opens when Level8_2 is 1.
        if (PlayerPrefs.GetInt("Level8_2") == 1)
        {
            if (GUI.Button(unlockLevelRect2, "", UnlockLevel2))
            {
                seletedLevel = 2;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level8_3") == 1)
        {
            if (GUI.Button(unlockLevelRect3, "", UnlockLevel3))
            {
                seletedLevel = 3;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level8_4") == 1)
        {
            if (GUI.Button(unlockLevelRect4, "", UnlockLevel4))
            {
                seletedLevel = 4;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                

            }
        }
        if (PlayerPrefs.GetInt("Level8_5") == 1)
        {
            if (GUI.Button(unlockLevelRect5, "", UnlockLevel5))
            {
                seletedLevel = 5;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level8_6") == 1)
        {
            if (GUI.Button(unlockLevelRect6, "", UnlockLevel6))
            {
                seletedLevel = 6;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                
            }
        }
        if (PlayerPrefs.GetInt("Level8_7") == 1)
        {
            if (GUI.Button(unlockLevelRect7, "", UnlockLevel7))
            {
                seletedLevel = 7;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               

            }
        }
        if (PlayerPrefs.GetInt("Level8_8") == 1)
        {
            if (GUI.Button(unlockLevelRect8, "", UnlockLevel8))
            {
                seletedLevel = 8;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
              
            }
        }
        if (PlayerPrefs.GetInt("Level8_9") == 1)
        {
            if (GUI.Button(unlockLevelRect9, "", UnlockLevel9))
            {
                seletedLevel = 9;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }
                isloading = true;
                StartCoroutine(load_Scene());
                

            }
        }
        // Slot 10 for mode 7 opens when Level8_10 is 1.
        if (PlayerPrefs.GetInt("Level8_10") == 1)
        {
            if (GUI.Button(unlockLevelRect10, "", UnlockLevel10))
            {
                seletedLevel = 10;
                if (PlayerPrefs.GetInt("soundfx") == 1)
                {
                    mySource.PlayOneShot(btnClick);
                }

                isloading = true;
                StartCoroutine(load_Scene());
               

            }
        }

        // Lock buttons for mode 7.
        if (PlayerPrefs.GetInt("Level8_2") == 0)
        {
            if (GUI.Button(locklevelRect2, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level8_3") == 0)
        {
            if (GUI.Button(locklevelRect3, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level8_4") == 0)
        {
            if (GUI.Button(locklevelRect4, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level8_5") == 0)
        {
            if (GUI.Button(locklevelRect5, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level8_6") == 0)
        {
            if (GUI.Button(locklevelRect6, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level8_7") == 0)
        {
            if (GUI.Button(locklevelRect7, "", LockLevel))
            {


            }
        }
        if (PlayerPrefs.GetInt("Level8_8") == 0)
        {
            if (GUI.Button(locklevelRect8, "", LockLevel))
            {

            }
        }
        if (PlayerPrefs.GetInt("Level8_9") == 0)
        {
            if (GUI.Button(locklevelRect9, "", LockLevel))
            {
            }
        }
        // The last lock check for mode 7.
        if (PlayerPrefs.GetInt("Level8_10") == 0)
        {
            if (GUI.Button(locklevelRect10, "", LockLevel))
            {

            }
        }


    }

    /// <summary>
    /// Writes 0 to every unlock key the grids read: 8 modes × 9 slots (2 to 10) = 72 keys. After
    /// this runs, every mode shows only level 1 as playable and locks for slots 2 to 10. Level 1
    /// has no key and stays playable. Writing 0 has the same effect on this screen as deleting the
    /// keys, because a missing key also reads as 0.
    /// </summary>
    void ResetPrefernces()
    {
        // Mode 0 keys, read by the mode 0 grid.
        PlayerPrefs.SetInt("Level1_2", 0);
        PlayerPrefs.SetInt("Level1_3", 0);
        PlayerPrefs.SetInt("Level1_4", 0);
        PlayerPrefs.SetInt("Level1_5", 0);
        PlayerPrefs.SetInt("Level1_6", 0);
        PlayerPrefs.SetInt("Level1_7", 0);
        PlayerPrefs.SetInt("Level1_8", 0);
        PlayerPrefs.SetInt("Level1_9", 0);
        PlayerPrefs.SetInt("Level1_10", 0);

        // Mode 1 keys, read by the mode 1 grid.
        PlayerPrefs.SetInt("Level2_2", 0);
        PlayerPrefs.SetInt("Level2_3", 0);
        PlayerPrefs.SetInt("Level2_4", 0);
        PlayerPrefs.SetInt("Level2_5", 0);
        PlayerPrefs.SetInt("Level2_6", 0);
        PlayerPrefs.SetInt("Level2_7", 0);
        PlayerPrefs.SetInt("Level2_8", 0);
        PlayerPrefs.SetInt("Level2_9", 0);
        PlayerPrefs.SetInt("Level2_10", 0);

        // Mode 2 keys, read by the mode 2 grid.
        PlayerPrefs.SetInt("Level3_2", 0);
        PlayerPrefs.SetInt("Level3_3", 0);
        PlayerPrefs.SetInt("Level3_4", 0);
        PlayerPrefs.SetInt("Level3_5", 0);
        PlayerPrefs.SetInt("Level3_6", 0);
        PlayerPrefs.SetInt("Level3_7", 0);
        PlayerPrefs.SetInt("Level3_8", 0);
        PlayerPrefs.SetInt("Level3_9", 0);
        PlayerPrefs.SetInt("Level3_10", 0);

        // Mode 3 keys, read by the mode 3 grid.
        PlayerPrefs.SetInt("Level4_2", 0);
        PlayerPrefs.SetInt("Level4_3", 0);
        PlayerPrefs.SetInt("Level4_4", 0);
        PlayerPrefs.SetInt("Level4_5", 0);
        PlayerPrefs.SetInt("Level4_6", 0);
        PlayerPrefs.SetInt("Level4_7", 0);
        PlayerPrefs.SetInt("Level4_8", 0);
        PlayerPrefs.SetInt("Level4_9", 0);
        PlayerPrefs.SetInt("Level4_10", 0);
        
        // Mode 4 keys, read by the mode 4 grid.
        PlayerPrefs.SetInt("Level5_2", 0);
        PlayerPrefs.SetInt("Level5_3", 0);
        PlayerPrefs.SetInt("Level5_4", 0);
        PlayerPrefs.SetInt("Level5_5", 0);
        PlayerPrefs.SetInt("Level5_6", 0);
        PlayerPrefs.SetInt("Level5_7", 0);
        PlayerPrefs.SetInt("Level5_8", 0);
        PlayerPrefs.SetInt("Level5_9", 0);
        PlayerPrefs.SetInt("Level5_10", 0);
      
        // Mode 5 keys, read by the mode 5 grid.
        PlayerPrefs.SetInt("Level6_2", 0);
        PlayerPrefs.SetInt("Level6_3", 0);
        PlayerPrefs.SetInt("Level6_4", 0);
        PlayerPrefs.SetInt("Level6_5", 0);
        PlayerPrefs.SetInt("Level6_6", 0);
        PlayerPrefs.SetInt("Level6_7", 0);
        PlayerPrefs.SetInt("Level6_8", 0);
        PlayerPrefs.SetInt("Level6_9", 0);
        PlayerPrefs.SetInt("Level6_10", 0);

        // Mode 6 keys, read by the mode 6 grid.
        PlayerPrefs.SetInt("Level7_2", 0);
        PlayerPrefs.SetInt("Level7_3", 0);
        PlayerPrefs.SetInt("Level7_4", 0);
        PlayerPrefs.SetInt("Level7_5", 0);
        PlayerPrefs.SetInt("Level7_6", 0);
        PlayerPrefs.SetInt("Level7_7", 0);
        PlayerPrefs.SetInt("Level7_8", 0);
        PlayerPrefs.SetInt("Level7_9", 0);
        PlayerPrefs.SetInt("Level7_10", 0);

        // Mode 7 keys, read by the mode 7 grid. Any key added to a grid must also be added here
        // for a reset to cover it.
        PlayerPrefs.SetInt("Level8_2", 0);
        PlayerPrefs.SetInt("Level8_3", 0);
        PlayerPrefs.SetInt("Level8_4", 0);
        PlayerPrefs.SetInt("Level8_5", 0);
        PlayerPrefs.SetInt("Level8_6", 0);
        PlayerPrefs.SetInt("Level8_7", 0);
        PlayerPrefs.SetInt("Level8_8", 0);
        PlayerPrefs.SetInt("Level8_9", 0);
        PlayerPrefs.SetInt("Level8_10", 0);

     

    }

    /// <summary>
    /// Started by every level click. It waits, then starts the async load of the one gameplay
    /// scene. The level and mode reach that scene only through the static seletedLevel and
    /// SelectGameMode.selectedObject, not as arguments.
    /// </summary>
    IEnumerator load_Scene()
    {
        // WaitForSeconds uses scaled time. With Time.timeScale at 0 the coroutine would never
        // resume and the screen would stay on the loading object.
        yield return new WaitForSeconds(0.5f);
        // Every mode and level loads the same "Jungle" scene. The returned AsyncOperation is not
        // kept, so this class does not track progress; the loading object simply stays active
        // until the new scene replaces this one.
        Application.LoadLevelAsync("Jungle");
    }
    #endregion
}
