/*
 * Sets up the level's on-screen text and chooses which finish object is active, once, when the
 * scene starts. Start reads the active scene and stores it in CurrentScene, then calls
 * TextSpecifications. That method compares the scene's name against a fixed set of names. For the
 * branch that matches, it writes six Text labels (the task, the in-play level label, and the level
 * name and message on the win and lose screens) and switches the referenced GameObjects on or off.
 * CurrentScene is the only state the two methods share, and it has to be set before
 * TextSpecifications reads it; the order of calls in Start ensures that. If the name matches no
 * branch, every label and object keeps the value it was given in the editor.
 */
using UnityEngine;
using UnityEngine.UI;            // used for UI Text
using UnityEngine.SceneManagement;


/// <summary>
/// Unity calls Start once on this MonoBehaviour, and there is no per-frame method, so all its work
/// happens in that single call. The public fields are assigned in the Inspector. Only the fields
/// that the matching branch touches need to be assigned; an unassigned one makes that branch throw
/// at the first line that uses it, and the branch's later lines do not run.
/// </summary>
public class SceneSpecs : MonoBehaviour
{
    /// <summary>
    /// Holds the objective for the level, such as "Finish First" or "Lap Knock Out". The free-run
    /// branch clears it to an empty string instead of leaving the editor text in place.
    /// </summary>
    public Text Task;                     //used to name text boxes in inspector
    /// <summary>
    /// Level label shown during play. Each level branch writes a hand-typed form of the scene name,
    /// so scene "Level_07" shows "Level 07".
    /// </summary>
    public Text Level;
    /// <summary>
    /// Level label on the win screen. It is blank in free run, where the lose-screen label gets
    /// "Free Run" instead.
    /// </summary>
    public Text WinScreenLevel;
    /// <summary>
    /// Level label on the lose screen. Every branch writes it, including free run.
    /// </summary>
    public Text LoseScreenLevel;
    /// <summary>
    /// Win-screen message. Each branch picks its own wording, and the free-run and Level_01
    /// branches share the same one.
    /// </summary>
    public Text WinscreenMessage;
    /// <summary>
    /// Lose-screen message. The "Lap Knock Out" branches set it to "Knocked Out"; the other
    /// branches use a try-again phrase.
    /// </summary>
    public Text LoseScreenMessage;
    /// <summary>
    /// Set active in most level branches. Wherever it is set active, FinishLine is set inactive in
    /// the same branch, and the other way round.
    /// </summary>
    public GameObject FinishFirst;           //used for naming reference for game objects
    /// <summary>
    /// Set active only in the branches where FinishFirst is switched off, for example Level_03,
    /// Level_14 and Level_30.
    /// </summary>
    public GameObject FinishLine;
    /// <summary>
    /// Only ever switched off here; no branch sets it active. In any level that does not disable
    /// it, and in free run, it keeps the active state it has in the scene.
    /// </summary>
    public GameObject StopWatch;              //used for naming reference for game object
    /// <summary>
    /// A Scene struct read once in Start; only its name is used afterwards, as the key that picks
    /// the branch in TextSpecifications.
    /// </summary>
    Scene CurrentScene;

    // Start is called before the first frame update
    void Start()
    {

        // GetActiveScene returns the scene currently marked active. With several scenes loaded
        // additively, that may not be the scene holding this object, and its name is what decides
        // the branch.
        CurrentScene = SceneManager.GetActiveScene(); /**< used to see what the current scene 
                                                        is so we can modify UI elements */
        TextSpecifications();                          // Calls the text specifications function
    }

    /// <summary>
    /// Uses a run of independent if statements rather than else-if, so every condition is tested
    /// even after one has matched. Scene names are distinct strings, so at most one branch runs.
    /// The comparison is exact and case-sensitive: a scene called "Level_1" or "level_01" matches
    /// nothing and the UI stays as set in the editor. A new level needs its own branch whose string
    /// is exactly the scene's name.
    /// </summary>
    void TextSpecifications()                         // All Text specifications for all levels are in this function                      
    {
        
        // The free-run branch sets text only. It leaves FinishLine, FinishFirst and StopWatch
        // alone, so the free-run scene uses whatever active states its objects were saved with,
        // and those three fields may stay unassigned there.
        if (CurrentScene.name == "03_Timer_LongRun")          // If current scene is "free run"
        {
            // An empty string is assigned rather than skipping the field, so any placeholder text
            // from the editor is removed.
            Task.text = string.Empty;               // No text on task
            Level.text = "Free Run";
            // The win-screen level label is blanked while the lose-screen label names the mode, so
            // the two end screens differ in how they label this scene.
            WinScreenLevel.text = string.Empty;     // No text on winscreen level
            LoseScreenLevel.text = "Free Run";
            WinscreenMessage.text = "Congratulations!!!";
            LoseScreenMessage.text = "Try Again!";

        }
        // The pattern used by the numbered levels: the six labels first, then the two finish
        // objects set to opposite states. In this branch the finish-first object is active and
        // StopWatch is left as it is in the scene.
        if (CurrentScene.name == "Level_01")          // If current scene is level 01
        {
            Task.text = "Finish First";           //Set text for every UI element
            Level.text = "Level 01";
            WinScreenLevel.text = "Level 01";
            LoseScreenLevel.text = "Level 01";
            WinscreenMessage.text = "Congratulations!!!";
            LoseScreenMessage.text = "Try Again!";
            // The two SetActive calls after the labels leave exactly one of the pair active once a
            // level branch finishes, provided both fields are assigned. Since the labels come
            // first, a missing Text reference stops the branch before the finish objects are
            // switched.
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);
        

        }
        // Same as Level_01, except that it also turns StopWatch off. Level_04 and Level_06 do the
        // same, as do many later branches.
        if (CurrentScene.name == "Level_02")          // If current scene is level 02
        {
            Task.text = "Finish First";
            Level.text = "Level 02";
            WinScreenLevel.text = "Level 02";
            LoseScreenLevel.text = "Level 02";
            WinscreenMessage.text = "Well Done!!!";
            LoseScreenMessage.text = "Try Again";
            // StopWatch is switched before the finish pair. If it is unassigned, the throw happens
            // here and FinishLine and FinishFirst keep their editor states.
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // The first branch that reverses the pair: FinishLine becomes active and FinishFirst
        // inactive. StopWatch is not touched.
        if (CurrentScene.name == "Level_03")          // If current scene is level 03 and so on
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 03";
            WinScreenLevel.text = "Level 03";
            LoseScreenLevel.text = "Level 03";
            WinscreenMessage.text = "Wonderful!!!";
            LoseScreenMessage.text = "Try Again!";
            // These two calls are the reverse of the Level_01 pair. Any branch that wants the
            // finish-line setup needs both of them, not just one.
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // The labels are literal strings, not built from the scene name. If the scene "Level_04"
        // is renamed, both the condition and the four level labels need editing.
        if (CurrentScene.name == "Level_04")
        {
            Task.text = "Finish First";
            Level.text = "Level 04";
            WinScreenLevel.text = "Level 04";
            LoseScreenLevel.text = "Level 04";
            WinscreenMessage.text = "Coooolllll!!!";
            LoseScreenMessage.text = "Try Again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Like Level_01, this branch leaves StopWatch untouched, so it stays in whatever state the
        // Level_05 scene has for it.
        if (CurrentScene.name == "Level_05")
        {
            Task.text = "Finish First";
            Level.text = "Level 05";
            WinScreenLevel.text = "Level 05";
            LoseScreenLevel.text = "Level 05";
            WinscreenMessage.text = "Amazing!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Same object setup as Level_02: StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_06")
        {
            Task.text = "Finish First";
            Level.text = "Level 06";
            WinScreenLevel.text = "Level 06";
            LoseScreenLevel.text = "Level 06";
            WinscreenMessage.text = "Piece of Cake";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);
        }
        // A "Lap Knock Out" task, with "Knocked Out" as the lose message. The object toggles are
        // the same as Level_01's: FinishFirst on, FinishLine off, StopWatch untouched.
        if (CurrentScene.name == "Level_07")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 07";
            WinScreenLevel.text = "Level 07";
            LoseScreenLevel.text = "Level 07";
            WinscreenMessage.text = "Great Job!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on, with "Finish First" as the task.
        if (CurrentScene.name == "Level_08")
        {
            Task.text = "Finish First";
            Level.text = "Level 08";
            WinScreenLevel.text = "Level 08";
            LoseScreenLevel.text = "Level 08";
            WinscreenMessage.text = "Mission accomplished!!!";
            LoseScreenMessage.text = "Try Again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Another "Lap Knock Out" branch. It keeps FinishFirst active and does not change
        // StopWatch.
        if (CurrentScene.name == "Level_09")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 09";
            WinScreenLevel.text = "Level 09";
            LoseScreenLevel.text = "Level 09";
            WinscreenMessage.text = "Well Done";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Same object setup as the other "Finish First" branches that hide StopWatch.
        if (CurrentScene.name == "Level_10")
        {
            Task.text = "Finish First";
            Level.text = "Level 10";
            WinScreenLevel.text = "Level 10";
            LoseScreenLevel.text = "Level 10";
            WinscreenMessage.text = "Vroooommmmm!!!";
            LoseScreenMessage.text = "Try Again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // The task text mentions barriers, yet the toggles match Level_01 (FinishFirst on) rather
        // than Level_03 (FinishLine on). Only the strings set here tell the two apart.
        if (CurrentScene.name == "Level_11")
        {
            Task.text = "Never Touch the Barriers";
            Level.text = "Level 11";
            WinScreenLevel.text = "Level 11";
            LoseScreenLevel.text = "Level 11";
            WinscreenMessage.text = "Awesome!!!";
            LoseScreenMessage.text = "Try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off and FinishFirst on, the same as Level_10.
        if (CurrentScene.name == "Level_12")
        {
            Task.text = "Finish First";
            Level.text = "Level 12";
            WinScreenLevel.text = "Level 12";
            LoseScreenLevel.text = "Level 12";
            WinscreenMessage.text = "Awesome!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishFirst on; StopWatch keeps its scene state.
        if (CurrentScene.name == "Level_13")
        {
            Task.text = "Finish First";
            Level.text = "Level 13";
            WinScreenLevel.text = "Level 13";
            LoseScreenLevel.text = "Level 13";
            WinscreenMessage.text = "Bravooo!!!!!!";
            LoseScreenMessage.text = "Try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Uses the FinishLine setup, the same as Level_03, with a hurdles task.
        if (CurrentScene.name == "Level_14")
        {
            Task.text = "Try avoiding the hurdles";
            Level.text = "Level 14";
            WinScreenLevel.text = "Level 14";
            LoseScreenLevel.text = "Level 14";
            WinscreenMessage.text = "Well Done";
            LoseScreenMessage.text = "Let's try Again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // The task reads "Let's Finish First", not the plain "Finish First"; the objects match
        // Level_02.
        if (CurrentScene.name == "Level_15")
        {
            Task.text = "Let's Finish First";
            Level.text = "Level 15";
            WinScreenLevel.text = "Level 15";
            LoseScreenLevel.text = "Level 15";
            WinscreenMessage.text = "Storming!!!";
            LoseScreenMessage.text = "Try Again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task with FinishFirst active and StopWatch unchanged.
        if (CurrentScene.name == "Level_16")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 16";
            WinScreenLevel.text = "Level 16";
            LoseScreenLevel.text = "Level 16";
            WinscreenMessage.text = "You did it!!!";
            LoseScreenMessage.text = "Try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_17")
        {
            Task.text = "Finish First";
            Level.text = "Level 17";
            WinScreenLevel.text = "Level 17";
            LoseScreenLevel.text = "Level 17";
            WinscreenMessage.text = "Piece of Cake!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Same objects as Level_17; only the win message differs.
        if (CurrentScene.name == "Level_18")
        {
            Task.text = "Finish First";
            Level.text = "Level 18";
            WinScreenLevel.text = "Level 18";
            LoseScreenLevel.text = "Level 18";
            WinscreenMessage.text = "Vrrroooommmmmm!!!";
            LoseScreenMessage.text = "Try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishFirst on and StopWatch left as in the scene.
        if (CurrentScene.name == "Level_19")
        {
            Task.text = "Finish First";
            Level.text = "Level 19";
            WinScreenLevel.text = "Level 19";
            LoseScreenLevel.text = "Level 19";
            WinscreenMessage.text = "Champion!!!";
            LoseScreenMessage.text = "Try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task, but this branch also hides StopWatch and keeps FinishFirst active, so
        // its objects match the "Finish First" levels rather than Level_03.
        if (CurrentScene.name == "Level_20")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 20";
            WinScreenLevel.text = "Level 20";
            LoseScreenLevel.text = "Level 20";
            WinscreenMessage.text = "Perfect!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishFirst active, like Level_07 and Level_09.
        if (CurrentScene.name == "Level_21")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 21";
            WinScreenLevel.text = "Level 21";
            LoseScreenLevel.text = "Level 21";
            WinscreenMessage.text = "Great Job!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_22")
        {
            Task.text = "Finish First";
            Level.text = "Level 22";
            WinScreenLevel.text = "Level 22";
            LoseScreenLevel.text = "Level 22";
            WinscreenMessage.text = "Well Done";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task using the FinishFirst setup, with StopWatch untouched.
        if (CurrentScene.name == "Level_23")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 23";
            WinScreenLevel.text = "Level 23";
            LoseScreenLevel.text = "Level 23";
            WinscreenMessage.text = "That was Rapid!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Same objects as Level_22.
        if (CurrentScene.name == "Level_24")
        {
            Task.text = "Finish First";
            Level.text = "Level 24";
            WinScreenLevel.text = "Level 24";
            LoseScreenLevel.text = "Level 24";
            WinscreenMessage.text = "Storming!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishFirst on; StopWatch keeps its scene state.
        if (CurrentScene.name == "Level_25")
        {
            Task.text = "Finish First";
            Level.text = "Level 25";
            WinScreenLevel.text = "Level 25";
            LoseScreenLevel.text = "Level 25";
            WinscreenMessage.text = "Cool!!!";
            LoseScreenMessage.text = "Try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_26")
        {
            Task.text = "Finish First";
            Level.text = "Level 26";
            WinScreenLevel.text = "Level 26";
            LoseScreenLevel.text = "Level 26";
            WinscreenMessage.text = "Congratulations!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on, the same as Level_26 before it.
        if (CurrentScene.name == "Level_27")
        {
            Task.text = "Finish First";
            Level.text = "Level 27";
            WinScreenLevel.text = "Level 27";
            LoseScreenLevel.text = "Level 27";
            WinscreenMessage.text = "Awesome!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // The task text is "Cover the Distance Faster", but the objects match Level_01:
        // FinishFirst on, StopWatch unchanged.
        if (CurrentScene.name == "Level_28")
        {
            Task.text = "Cover the Distance Faster";
            Level.text = "Level 28";
            WinScreenLevel.text = "Level 28";
            LoseScreenLevel.text = "Level 28";
            WinscreenMessage.text = "Nailed it!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_29")
        {
            Task.text = "Finish First";
            Level.text = "Level 29";
            WinScreenLevel.text = "Level 29";
            LoseScreenLevel.text = "Level 29";
            WinscreenMessage.text = "True Racer!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishLine active and FinishFirst inactive. This is the reverse of
        // the pair used by the earlier knock-out branches Level_07, Level_09 and Level_21.
        if (CurrentScene.name == "Level_30")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 30";
            WinScreenLevel.text = "Level 30";
            LoseScreenLevel.text = "Level 30";
            WinscreenMessage.text = "Coooollll!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // A barriers task with FinishLine active, the same objects as Level_03.
        if (CurrentScene.name == "Level_31")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 31";
            WinScreenLevel.text = "Level 31";
            LoseScreenLevel.text = "Level 31";
            WinscreenMessage.text = "Piece of Cake!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_32")
        {
            Task.text = "Finish First";
            Level.text = "Level 32";
            WinScreenLevel.text = "Level 32";
            LoseScreenLevel.text = "Level 32";
            WinscreenMessage.text = "Amazzzzinggg!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Same objects as Level_31: FinishLine on, StopWatch untouched.
        if (CurrentScene.name == "Level_33")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 33";
            WinScreenLevel.text = "Level 33";
            LoseScreenLevel.text = "Level 33";
            WinscreenMessage.text = "Marvelous!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_34")
        {
            Task.text = "Finish First";
            Level.text = "Level 34";
            WinScreenLevel.text = "Level 34";
            LoseScreenLevel.text = "Level 34";
            WinscreenMessage.text = "Great Job!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishFirst on, StopWatch unchanged.
        if (CurrentScene.name == "Level_35")
        {
            Task.text = "Finish First";
            Level.text = "Level 35";
            WinScreenLevel.text = "Level 35";
            LoseScreenLevel.text = "Level 35";
            WinscreenMessage.text = "Well Done!!!";
            LoseScreenMessage.text = "Try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishFirst on and StopWatch unchanged, the same as Level_35.
        if (CurrentScene.name == "Level_36")
        {
            Task.text = "Finish First";
            Level.text = "Level 36";
            WinScreenLevel.text = "Level 36";
            LoseScreenLevel.text = "Level 36";
            WinscreenMessage.text = "Flashing!!!";
            LoseScreenMessage.text = "Try Again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_37")
        {
            Task.text = "Finish First";
            Level.text = "Level 37";
            WinScreenLevel.text = "Level 37";
            LoseScreenLevel.text = "Level 37";
            WinscreenMessage.text = "Extrodinary!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task that also hides StopWatch and keeps FinishFirst active, the same objects
        // as Level_20.
        if (CurrentScene.name == "Level_38")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 38";
            WinScreenLevel.text = "Level 38";
            LoseScreenLevel.text = "Level 38";
            WinscreenMessage.text = "Nailed it!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishFirst active and StopWatch unchanged.
        if (CurrentScene.name == "Level_39")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 39";
            WinScreenLevel.text = "Level 39";
            LoseScreenLevel.text = "Level 39";
            WinscreenMessage.text = "Yaaayyyy!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_40")
        {
            Task.text = "Finish First";
            Level.text = "Level 40";
            WinScreenLevel.text = "Level 40";
            LoseScreenLevel.text = "Level 40";
            WinscreenMessage.text = "Splendid!!!";
            LoseScreenMessage.text = "Try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishLine on, FinishFirst off, with an avoid-barriers task.
        if (CurrentScene.name == "Level_41")
        {
            Task.text = "Avoid the Barriers";
            Level.text = "Level 41";
            WinScreenLevel.text = "Level 41";
            LoseScreenLevel.text = "Level 41";
            WinscreenMessage.text = "Marvelous!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_42")
        {
            Task.text = "Finish First";
            Level.text = "Level 42";
            WinScreenLevel.text = "Level 42";
            LoseScreenLevel.text = "Level 42";
            WinscreenMessage.text = "Bravoooo!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishLine active, the same objects as Level_30.
        if (CurrentScene.name == "Level_43")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 43";
            WinScreenLevel.text = "Level 43";
            LoseScreenLevel.text = "Level 43";
            WinscreenMessage.text = "Spectacular!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_44")
        {
            Task.text = "Finish First";
            Level.text = "Level 44";
            WinScreenLevel.text = "Level 44";
            LoseScreenLevel.text = "Level 44";
            WinscreenMessage.text = "Perfect!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Hurdles task with FinishLine active.
        if (CurrentScene.name == "Level_45")
        {
            Task.text = "Avoid the Hurdles";
            Level.text = "Level 45";
            WinScreenLevel.text = "Level 45";
            LoseScreenLevel.text = "Level 45";
            WinscreenMessage.text = "Zoooommmmmmm!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_46")
        {
            Task.text = "Finish First";
            Level.text = "Level 46";
            WinScreenLevel.text = "Level 46";
            LoseScreenLevel.text = "Level 46";
            WinscreenMessage.text = "That was Great!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task with FinishLine on and StopWatch untouched.
        if (CurrentScene.name == "Level_47")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 47";
            WinScreenLevel.text = "Level 47";
            LoseScreenLevel.text = "Level 47";
            WinscreenMessage.text = "Vrrrrooommmmm!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_48")
        {
            Task.text = "Finish First";
            Level.text = "Level 48";
            WinScreenLevel.text = "Level 48";
            LoseScreenLevel.text = "Level 48";
            WinscreenMessage.text = "Outstanding!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Hurdles task with FinishLine active.
        if (CurrentScene.name == "Level_49")
        {
            Task.text = "Avoid Hurdles";
            Level.text = "Level 49";
            WinScreenLevel.text = "Level 49";
            LoseScreenLevel.text = "Level 49";
            WinscreenMessage.text = "That was Rapid!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_50")
        {
            Task.text = "Finish First";
            Level.text = "Level 50";
            WinScreenLevel.text = "Level 50";
            LoseScreenLevel.text = "Level 50";
            WinscreenMessage.text = "True Racer!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task that keeps FinishFirst active, not FinishLine, and leaves StopWatch
        // alone.
        if (CurrentScene.name == "Level_51")
        {
            Task.text = "Look out for the Barriers";
            Level.text = "Level 51";
            WinScreenLevel.text = "Level 51";
            LoseScreenLevel.text = "Level 51";
            WinscreenMessage.text = "Great Job!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_52")
        {
            Task.text = "Finish First";
            Level.text = "Level 52";
            WinScreenLevel.text = "Level 52";
            LoseScreenLevel.text = "Level 52";
            WinscreenMessage.text = "Piece of Work!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Hurdles task with FinishLine active.
        if (CurrentScene.name == "Level_53")
        {
            Task.text = "Avoid Hurdles";
            Level.text = "Level 53";
            WinScreenLevel.text = "Level 53";
            LoseScreenLevel.text = "Level 53";
            WinscreenMessage.text = "Mind Blowing!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_54")
        {
            Task.text = "Finish First";
            Level.text = "Level 54";
            WinScreenLevel.text = "Level 54";
            LoseScreenLevel.text = "Level 54";
            WinscreenMessage.text = "Rapid!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishLine active, like Level_30 and Level_43.
        if (CurrentScene.name == "Level_55")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 55";
            WinScreenLevel.text = "Level 55";
            LoseScreenLevel.text = "Level 55";
            WinscreenMessage.text = "Marvelous!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_56")
        {
            Task.text = "Finish First";
            Level.text = "Level 56";
            WinScreenLevel.text = "Level 56";
            LoseScreenLevel.text = "Level 56";
            WinscreenMessage.text = "Amazingggg!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishLine on, FinishFirst off.
        if (CurrentScene.name == "Level_57")
        {
            Task.text = "Avoid the Barriers";
            Level.text = "Level 57";
            WinScreenLevel.text = "Level 57";
            LoseScreenLevel.text = "Level 57";
            WinscreenMessage.text = "Awesome!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_58")
        {
            Task.text = "Finish First";
            Level.text = "Level 58";
            WinScreenLevel.text = "Level 58";
            LoseScreenLevel.text = "Level 58";
            WinscreenMessage.text = "That was Fast!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task with FinishLine active.
        if (CurrentScene.name == "Level_59")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 59";
            WinScreenLevel.text = "Level 59";
            LoseScreenLevel.text = "Level 59";
            WinscreenMessage.text = "Speedo!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_60")
        {
            Task.text = "Finish First";
            Level.text = "Level 60";
            WinScreenLevel.text = "Level 60";
            LoseScreenLevel.text = "Level 60";
            WinscreenMessage.text = "Perfect!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // FinishLine on, FinishFirst off, with StopWatch unchanged.
        if (CurrentScene.name == "Level_61")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 61";
            WinScreenLevel.text = "Level 61";
            LoseScreenLevel.text = "Level 61";
            WinscreenMessage.text = "You did it!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_62")
        {
            Task.text = "Finish First";
            Level.text = "Level 62";
            WinScreenLevel.text = "Level 62";
            LoseScreenLevel.text = "Level 62";
            WinscreenMessage.text = "Flashy!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishLine active.
        if (CurrentScene.name == "Level_63")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 63";
            WinScreenLevel.text = "Level 63";
            LoseScreenLevel.text = "Level 63";
            WinscreenMessage.text = "Marvelous!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_64")
        {
            Task.text = "Finish First";
            Level.text = "Level 64";
            WinScreenLevel.text = "Level 64";
            LoseScreenLevel.text = "Level 64";
            WinscreenMessage.text = "Nailed it!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // Hurdles task with FinishLine active.
        if (CurrentScene.name == "Level_65")
        {
            Task.text = "Avoid the Hurdles";
            Level.text = "Level 65";
            WinScreenLevel.text = "Level 65";
            LoseScreenLevel.text = "Level 65";
            WinscreenMessage.text = "Furious!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_66")
        {
            Task.text = "Finish First";
            Level.text = "Level 66";
            WinScreenLevel.text = "Level 66";
            LoseScreenLevel.text = "Level 66";
            WinscreenMessage.text = "Piece of Cake!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" that keeps FinishFirst active instead of FinishLine.
        if (CurrentScene.name == "Level_67")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 67";
            WinScreenLevel.text = "Level 67";
            LoseScreenLevel.text = "Level 67";
            WinscreenMessage.text = "That was Solid!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_68")
        {
            Task.text = "Finish First";
            Level.text = "Level 68";
            WinScreenLevel.text = "Level 68";
            LoseScreenLevel.text = "Level 68";
            WinscreenMessage.text = "Storming!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // A barriers task with FinishLine active.
        if (CurrentScene.name == "Level_69")
        {
            Task.text = "Do Not Touch Barriers";
            Level.text = "Level 69";
            WinScreenLevel.text = "Level 69";
            LoseScreenLevel.text = "Level 69";
            WinscreenMessage.text = "Fantabulous!!!";
            LoseScreenMessage.text = "Let's try again";
            this.FinishLine.SetActive(true);
            this.FinishFirst.SetActive(false);

        }
        // StopWatch off, FinishFirst on.
        if (CurrentScene.name == "Level_70")
        {
            Task.text = "Finish First";
            Level.text = "Level 70";
            WinScreenLevel.text = "Level 70";
            LoseScreenLevel.text = "Level 70";
            WinscreenMessage.text = "Nailed It!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // "Lap Knock Out" with FinishFirst active and StopWatch untouched, the same objects as
        // Level_67.
        if (CurrentScene.name == "Level_71")
        {
            Task.text = "Lap Knock Out";
            Level.text = "Level 71";
            WinScreenLevel.text = "Level 71";
            LoseScreenLevel.text = "Level 71";
            WinscreenMessage.text = "Marvelous!!!";
            LoseScreenMessage.text = "Knocked Out";
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
        // The last name checked. A scene named "Level_73" or higher matches no branch and keeps
        // every label and object as set in the editor.
        if (CurrentScene.name == "Level_72")
        {
            Task.text = "Finish First";
            Level.text = "Level 72";
            WinScreenLevel.text = "Level 72";
            LoseScreenLevel.text = "Level 72";
            WinscreenMessage.text = "Rapid Racer!!!";
            LoseScreenMessage.text = "Let's try again";
            StopWatch.SetActive(false);
            this.FinishLine.SetActive(false);
            this.FinishFirst.SetActive(true);

        }
    }
}
