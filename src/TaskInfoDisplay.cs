/*
 * Drives a level-select screen. On start it reads 72 saved per-level integers from PlayerPrefs
 * into static fields and switches on every lock overlay for levels 2 to 72. UnlockLevels then
 * hides each overlay whose preceding level's value passes its test. Level 1 has no overlay, so
 * this class never covers it. LoadLevel starts a coroutine that shows a loading panel, begins an
 * asynchronous scene load, makes one AdManager call, and moves a progress slider each frame until
 * the load reports done.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// The public GameObjects and the Slider below are used without null checks, so each must be
/// assigned in the Inspector. One empty slot throws in Start, which stops that method before
/// UnlockLevels runs.
/// </summary>
public class TaskInfoDisplay : MonoBehaviour
{

    /// <summary>
    /// Loading panel. Start hides it and LoadAsynchronously shows it. Nothing in this class hides
    /// it again once a load has begun.
    /// </summary>
    public GameObject Loading;
    /// <summary>
    /// LoadAsynchronously writes values from 0 to 1 here. With the Slider's default 0..1 range, a
    /// value of 0.5 fills half the bar.
    /// </summary>
    public Slider LoadingSlider;

    /// <summary>
    /// Lock overlays, one per level from 2 to 72, 71 in all; an active overlay means that level is
    /// locked. There is no Level01Lock, so level 1 is never covered by this class.
    /// </summary>
    public GameObject Level02Lock;
    public GameObject Level03Lock;
    public GameObject Level04Lock;
    public GameObject Level05Lock;
    public GameObject Level06Lock;
    public GameObject Level07Lock;
    public GameObject Level08Lock;
    public GameObject Level09Lock;
    public GameObject Level10Lock;
    public GameObject Level11Lock;
    public GameObject Level12Lock;
    public GameObject Level13Lock;
    public GameObject Level14Lock;
    public GameObject Level15Lock;
    public GameObject Level16Lock;
    public GameObject Level17Lock;
    public GameObject Level18Lock;
    public GameObject Level19Lock;
    public GameObject Level20Lock;
    public GameObject Level21Lock;
    public GameObject Level22Lock;
    public GameObject Level23Lock;
    public GameObject Level24Lock;
    public GameObject Level25Lock;
    public GameObject Level26Lock;
    public GameObject Level27Lock;
    public GameObject Level28Lock;
    public GameObject Level29Lock;
    public GameObject Level30Lock;
    public GameObject Level31Lock;
    public GameObject Level32Lock;
    public GameObject Level33Lock;
    public GameObject Level34Lock;
    public GameObject Level35Lock;
    public GameObject Level36Lock;
    public GameObject Level37Lock;
    public GameObject Level38Lock;
    public GameObject Level39Lock;
    public GameObject Level40Lock;
    public GameObject Level41Lock;
    public GameObject Level42Lock;
    public GameObject Level43Lock;
    public GameObject Level44Lock;
    public GameObject Level45Lock;
    public GameObject Level46Lock;
    public GameObject Level47Lock;
    public GameObject Level48Lock;
    public GameObject Level49Lock;
    public GameObject Level50Lock;
    public GameObject Level51Lock;
    public GameObject Level52Lock;
    public GameObject Level53Lock;
    public GameObject Level54Lock;
    public GameObject Level55Lock;
    public GameObject Level56Lock;
    public GameObject Level57Lock;
    public GameObject Level58Lock;
    public GameObject Level59Lock;
    public GameObject Level60Lock;
    public GameObject Level61Lock;
    public GameObject Level62Lock;
    public GameObject Level63Lock;
    public GameObject Level64Lock;
    public GameObject Level65Lock;
    public GameObject Level66Lock;
    public GameObject Level67Lock;
    public GameObject Level68Lock;
    public GameObject Level69Lock;
    public GameObject Level70Lock;
    public GameObject Level71Lock;
    public GameObject Level72Lock;

    /// <summary>
    /// Per-level saved values LVL01 to LVL72, each loaded from the PlayerPrefs key "LevelUnlocked"
    /// followed by the two-digit number. Being static, they belong to the class rather than to one
    /// instance, so they keep their values across scene loads within a run and any code can read or
    /// write them. UnlockLevels reads only LVL01 to LVL71.
    /// </summary>
    public static int LVL01;
    public static int LVL02;
    public static int LVL03;
    public static int LVL04;
    public static int LVL05;
    public static int LVL06;
    public static int LVL07;
    public static int LVL08;
    public static int LVL09;
    public static int LVL10;
    public static int LVL11;
    public static int LVL12;
    public static int LVL13;
    public static int LVL14;
    public static int LVL15;
    public static int LVL16;
    public static int LVL17;
    public static int LVL18;
    public static int LVL19;
    public static int LVL20;
    public static int LVL21;
    public static int LVL22;
    public static int LVL23;
    public static int LVL24;
    public static int LVL25;
    public static int LVL26;
    public static int LVL27;
    public static int LVL28;
    public static int LVL29;
    public static int LVL30;
    public static int LVL31;
    public static int LVL32;
    public static int LVL33;
    public static int LVL34;
    public static int LVL35;
    public static int LVL36;
    public static int LVL37;
    public static int LVL38;
    public static int LVL39;
    public static int LVL40;
    public static int LVL41;
    public static int LVL42;
    public static int LVL43;
    public static int LVL44;
    public static int LVL45;
    public static int LVL46;
    public static int LVL47;
    public static int LVL48;
    public static int LVL49;
    public static int LVL50;
    public static int LVL51;
    public static int LVL52;
    public static int LVL53;
    public static int LVL54;
    public static int LVL55;
    public static int LVL56;
    public static int LVL57;
    public static int LVL58;
    public static int LVL59;
    public static int LVL60;
    public static int LVL61;
    public static int LVL62;
    public static int LVL63;
    public static int LVL64;
    public static int LVL65;
    public static int LVL66;
    public static int LVL67;
    public static int LVL68;
    public static int LVL69;
    public static int LVL70;
    public static int LVL71;
    public static int LVL72;

    // Start is called before the first frame update
    void Start()
    {
        // Hides the panel at once, so it appears only after LoadLevel is called.
        Loading.SetActive(false);

        // For LVL01 to LVL43, the one-argument GetInt returns 0 when the key has never been saved.
        // With no saved data, every one of these reads as 0.
        LVL01 = PlayerPrefs.GetInt("LevelUnlocked01");
        LVL02 = PlayerPrefs.GetInt("LevelUnlocked02");
        LVL03 = PlayerPrefs.GetInt("LevelUnlocked03");
        LVL04 = PlayerPrefs.GetInt("LevelUnlocked04");
        LVL05 = PlayerPrefs.GetInt("LevelUnlocked05");
        LVL06 = PlayerPrefs.GetInt("LevelUnlocked06");
        LVL07 = PlayerPrefs.GetInt("LevelUnlocked07");
        LVL08 = PlayerPrefs.GetInt("LevelUnlocked08");
        LVL09 = PlayerPrefs.GetInt("LevelUnlocked09");
        LVL10 = PlayerPrefs.GetInt("LevelUnlocked10");
        LVL11 = PlayerPrefs.GetInt("LevelUnlocked11");
        LVL12 = PlayerPrefs.GetInt("LevelUnlocked12");
        LVL13 = PlayerPrefs.GetInt("LevelUnlocked13");
        LVL14 = PlayerPrefs.GetInt("LevelUnlocked14");
        LVL15 = PlayerPrefs.GetInt("LevelUnlocked15");
        LVL16 = PlayerPrefs.GetInt("LevelUnlocked16");
        LVL17 = PlayerPrefs.GetInt("LevelUnlocked17");
        LVL18 = PlayerPrefs.GetInt("LevelUnlocked18");
        LVL19 = PlayerPrefs.GetInt("LevelUnlocked19");
        LVL20 = PlayerPrefs.GetInt("LevelUnlocked20");
        LVL21 = PlayerPrefs.GetInt("LevelUnlocked21");
        LVL22 = PlayerPrefs.GetInt("LevelUnlocked22");
        LVL23 = PlayerPrefs.GetInt("LevelUnlocked23");
        LVL24 = PlayerPrefs.GetInt("LevelUnlocked24");
        LVL25 = PlayerPrefs.GetInt("LevelUnlocked25");
        LVL26 = PlayerPrefs.GetInt("LevelUnlocked26");
        LVL27 = PlayerPrefs.GetInt("LevelUnlocked27");
        LVL28 = PlayerPrefs.GetInt("LevelUnlocked28");
        LVL29 = PlayerPrefs.GetInt("LevelUnlocked29");
        LVL30 = PlayerPrefs.GetInt("LevelUnlocked30");
        LVL31 = PlayerPrefs.GetInt("LevelUnlocked31");
        LVL32 = PlayerPrefs.GetInt("LevelUnlocked32");
        LVL33 = PlayerPrefs.GetInt("LevelUnlocked33");
        LVL34 = PlayerPrefs.GetInt("LevelUnlocked34");
        LVL35 = PlayerPrefs.GetInt("LevelUnlocked35");
        LVL36 = PlayerPrefs.GetInt("LevelUnlocked36");
        LVL37 = PlayerPrefs.GetInt("LevelUnlocked37");
        LVL38 = PlayerPrefs.GetInt("LevelUnlocked38");
        LVL39 = PlayerPrefs.GetInt("LevelUnlocked39");
        LVL40 = PlayerPrefs.GetInt("LevelUnlocked40");
        LVL41 = PlayerPrefs.GetInt("LevelUnlocked41");
        LVL42 = PlayerPrefs.GetInt("LevelUnlocked42");
        LVL43 = PlayerPrefs.GetInt("LevelUnlocked43");
        // From LVL44 on, the field's own current value is the default, so a missing key leaves the
        // field unchanged instead of resetting it to 0. On the first load the field is still 0,
        // since a static int starts at 0. If the field had been set to 1 earlier in the same run
        // and the key is absent, it stays 1.
        LVL44 = PlayerPrefs.GetInt("LevelUnlocked44", LVL44);
        LVL45 = PlayerPrefs.GetInt("LevelUnlocked45", LVL45);
        LVL46 = PlayerPrefs.GetInt("LevelUnlocked46", LVL46);
        LVL47 = PlayerPrefs.GetInt("LevelUnlocked47", LVL47);
        LVL48 = PlayerPrefs.GetInt("LevelUnlocked48", LVL48);
        LVL49 = PlayerPrefs.GetInt("LevelUnlocked49", LVL49);
        LVL50 = PlayerPrefs.GetInt("LevelUnlocked50", LVL50);
        LVL51 = PlayerPrefs.GetInt("LevelUnlocked51", LVL51);
        LVL52 = PlayerPrefs.GetInt("LevelUnlocked52", LVL52);
        LVL53 = PlayerPrefs.GetInt("LevelUnlocked53", LVL53);
        LVL54 = PlayerPrefs.GetInt("LevelUnlocked54", LVL54);
        LVL55 = PlayerPrefs.GetInt("LevelUnlocked55", LVL55);
        LVL56 = PlayerPrefs.GetInt("LevelUnlocked56", LVL56);
        LVL57 = PlayerPrefs.GetInt("LevelUnlocked57", LVL57);
        LVL58 = PlayerPrefs.GetInt("LevelUnlocked58", LVL58);
        LVL59 = PlayerPrefs.GetInt("LevelUnlocked59", LVL59);
        LVL60 = PlayerPrefs.GetInt("LevelUnlocked60", LVL60);
        LVL61 = PlayerPrefs.GetInt("LevelUnlocked61", LVL61);
        LVL62 = PlayerPrefs.GetInt("LevelUnlocked62", LVL62);
        LVL63 = PlayerPrefs.GetInt("LevelUnlocked63", LVL63);
        LVL64 = PlayerPrefs.GetInt("LevelUnlocked64", LVL64);
        LVL65 = PlayerPrefs.GetInt("LevelUnlocked65", LVL65);
        LVL66 = PlayerPrefs.GetInt("LevelUnlocked66", LVL66);
        LVL67 = PlayerPrefs.GetInt("LevelUnlocked67", LVL67);
        LVL68 = PlayerPrefs.GetInt("LevelUnlocked68", LVL68);
        LVL69 = PlayerPrefs.GetInt("LevelUnlocked69", LVL69);
        LVL70 = PlayerPrefs.GetInt("LevelUnlocked70", LVL70);
        LVL71 = PlayerPrefs.GetInt("LevelUnlocked71", LVL71);
        LVL72 = PlayerPrefs.GetInt("LevelUnlocked72", LVL72);

        // Every overlay is switched on first. UnlockLevels, called next, sets each one again from
        // the loaded values, so the final state comes from that call.
        Level02Lock.SetActive(true);
        Level03Lock.SetActive(true);
        Level04Lock.SetActive(true);
        Level05Lock.SetActive(true);
        Level06Lock.SetActive(true);
        Level07Lock.SetActive(true);
        Level08Lock.SetActive(true);
        Level09Lock.SetActive(true);
        Level10Lock.SetActive(true);
        Level11Lock.SetActive(true);
        Level12Lock.SetActive(true);
        Level13Lock.SetActive(true);
        Level14Lock.SetActive(true);
        Level15Lock.SetActive(true);
        Level16Lock.SetActive(true);
        Level17Lock.SetActive(true);
        Level18Lock.SetActive(true);
        Level19Lock.SetActive(true);
        Level20Lock.SetActive(true);
        Level21Lock.SetActive(true);
        Level22Lock.SetActive(true);
        Level23Lock.SetActive(true);
        Level24Lock.SetActive(true);
        Level25Lock.SetActive(true);
        Level26Lock.SetActive(true);
        Level27Lock.SetActive(true);
        Level28Lock.SetActive(true);
        Level29Lock.SetActive(true);
        Level30Lock.SetActive(true);
        Level31Lock.SetActive(true);
        Level32Lock.SetActive(true);
        Level33Lock.SetActive(true);
        Level34Lock.SetActive(true);
        Level35Lock.SetActive(true);
        Level36Lock.SetActive(true);
        Level37Lock.SetActive(true);
        Level38Lock.SetActive(true);
        Level39Lock.SetActive(true);
        Level40Lock.SetActive(true);
        Level41Lock.SetActive(true);
        Level42Lock.SetActive(true);
        Level43Lock.SetActive(true);
        Level44Lock.SetActive(true);
        Level45Lock.SetActive(true);
        Level46Lock.SetActive(true);
        Level47Lock.SetActive(true);
        Level48Lock.SetActive(true);
        Level49Lock.SetActive(true);
        Level50Lock.SetActive(true);
        Level51Lock.SetActive(true);
        Level52Lock.SetActive(true);
        Level53Lock.SetActive(true);
        Level54Lock.SetActive(true);
        Level55Lock.SetActive(true);
        Level56Lock.SetActive(true);
        Level57Lock.SetActive(true);
        Level58Lock.SetActive(true);
        Level59Lock.SetActive(true);
        Level60Lock.SetActive(true);
        Level61Lock.SetActive(true);
        Level62Lock.SetActive(true);
        Level63Lock.SetActive(true);
        Level64Lock.SetActive(true);
        Level65Lock.SetActive(true);
        Level66Lock.SetActive(true);
        Level67Lock.SetActive(true);
        Level68Lock.SetActive(true);
        Level69Lock.SetActive(true);
        Level70Lock.SetActive(true);
        Level71Lock.SetActive(true);
        Level72Lock.SetActive(true);
        // Must run after the reads above, because it decides each overlay only from the static
        // fields.
        UnlockLevels();
    }

    /// <summary>
    /// Each block sets lock N+1 from the flag of level N. Level 72's own flag, LVL72, opens no
    /// lock; its lock reads LVL71.
    /// </summary>
    void UnlockLevels()
    {
        // Levels 1 to 5 use an equals-1 test, so only a stored 1 opens the next level; 0, 2 or -1
        // all leave the overlay active. Each block looks at just one flag and checks no chain. If
        // LVL02 is 1 and LVL01 is 0, level 3 opens while level 2 stays locked.
        if (LVL01 == 1)    //Level 1
        {
            Level02Lock.SetActive(false);
        }
        else Level02Lock.SetActive(true);
        //-----------------------------------
        if (LVL02 == 1)    //Level 2
        {
            Level03Lock.SetActive(false);
        }
        else Level03Lock.SetActive(true);
        //-------------------------------------
        if (LVL03 == 1)    //Level 3
        {
            Level04Lock.SetActive(false);
        }
        else Level04Lock.SetActive(true);
        //-------------------------------------
        if (LVL04 == 1)    //Level 4
        {
            Level05Lock.SetActive(false);
        }
        else Level05Lock.SetActive(true);
        //-------------------------------------
        if (LVL05 == 1)    //Level 5
        {
            // Last block that opens only on exactly 1.
            Level06Lock.SetActive(false);
        }
        else Level06Lock.SetActive(true);
        //-------------------------------------
        if (LVL06 == 0)    //Level 6
        {
            // From level 6 to level 71 the test is inverted: only a stored 0 keeps the next
            // overlay on, and any nonzero value opens it. So a saved 2 keeps Level06Lock active
            // when it is in LVL05, but hides Level07Lock when it is in LVL06. A saved 0 or 1 gives
            // the same result under both tests.
            Level07Lock.SetActive(true);
        }
        else Level07Lock.SetActive(false);
        //-----------------------------------
        if (LVL07 == 0)    //Level 7
        {
            Level08Lock.SetActive(true);
        }
        else Level08Lock.SetActive(false);
        //----------------------------------
        if (LVL08 == 0)    //Level 8
        {
            Level09Lock.SetActive(true);
        }
        else Level09Lock.SetActive(false);
        //-----------------------------------
        if (LVL09 == 0)   //Level 9
        {
            Level10Lock.SetActive(true);
        }
        else Level10Lock.SetActive(false);
        //----------------------------------
        if (LVL10 == 0)   //Level 10
        {
            Level11Lock.SetActive(true);
        }
        else Level11Lock.SetActive(false);
        //----------------------------------
        if (LVL11 == 0)   //Level 11
        {
            Level12Lock.SetActive(true);
        }
        else Level12Lock.SetActive(false);
        //----------------------------------
        if (LVL12 == 0)   //Level 12
        {
            Level13Lock.SetActive(true);
        }
        else Level13Lock.SetActive(false);
        //----------------------------------
        if (LVL13 == 0)   //Level 13
        {
            Level14Lock.SetActive(true);
        }
        else Level14Lock.SetActive(false);
        //----------------------------------
        if (LVL14 == 0)   //Level 14
        {
            Level15Lock.SetActive(true);
        }
        else Level15Lock.SetActive(false);
        //----------------------------------
        if (LVL15 == 0)   //Level 15
        {
            Level16Lock.SetActive(true);
        }
        else Level16Lock.SetActive(false);
        //----------------------------------
        if (LVL16 == 0)   //Level 16
        {
            Level17Lock.SetActive(true);
        }
        else Level17Lock.SetActive(false);
        //----------------------------------
        if (LVL17 == 0)   //Level 17
        {
            Level18Lock.SetActive(true);
        }
        else Level18Lock.SetActive(false);
        //----------------------------------
        if (LVL18 == 0)   //Level 18
        {
            Level19Lock.SetActive(true);
        }
        else Level19Lock.SetActive(false);
        //----------------------------------
        if (LVL19 == 0)   //Level 19
        {
            Level20Lock.SetActive(true);
        }
        else Level20Lock.SetActive(false);
        //----------------------------------
        if (LVL20 == 0)   //Level 20
        {
            Level21Lock.SetActive(true);
        }
        else Level21Lock.SetActive(false);
        //----------------------------------
        if (LVL21 == 0)   //Level 21
        {
            Level22Lock.SetActive(true);
        }
        else Level22Lock.SetActive(false);
        //----------------------------------
        if (LVL22 == 0)   //Level 22
        {
            Level23Lock.SetActive(true);
        }
        else Level23Lock.SetActive(false);
        //----------------------------------
        if (LVL23 == 0)   //Level 23
        {
            Level24Lock.SetActive(true);
        }
        else Level24Lock.SetActive(false);
        //----------------------------------
        if (LVL24 == 0)   //Level 24
        {
            Level25Lock.SetActive(true);
        }
        else Level25Lock.SetActive(false);
        //----------------------------------
        if (LVL25 == 0)   //Level 25
        {
            Level26Lock.SetActive(true);
        }
        else Level26Lock.SetActive(false);
        //----------------------------------
        if (LVL26 == 0)   //Level 26
        {
            Level27Lock.SetActive(true);
        }
        else Level27Lock.SetActive(false);
        //----------------------------------
        if (LVL27 == 0)   //Level 27
        {
            Level28Lock.SetActive(true);
        }
        else Level28Lock.SetActive(false);
        //----------------------------------
        if (LVL28 == 0)   //Level 28
        {
            Level29Lock.SetActive(true);
        }
        else Level29Lock.SetActive(false);
        //----------------------------------
        if (LVL29 == 0)   //Level 29
        {
            Level30Lock.SetActive(true);
        }
        else Level30Lock.SetActive(false);
        //----------------------------------
        if (LVL30 == 0)   //Level 30
        {
            Level31Lock.SetActive(true);
        }
        else Level31Lock.SetActive(false);
        //-----------------------------------
        if (LVL31 == 0)   //Level 31
        {
            Level32Lock.SetActive(true);
        }
        else Level32Lock.SetActive(false);
        //----------------------------------
        if (LVL32 == 0)   //Level 32
        {
            Level33Lock.SetActive(true);
        }
        else Level33Lock.SetActive(false);
        //----------------------------------
        if (LVL33 == 0)   //Level 33
        {
            Level34Lock.SetActive(true);
        }
        else Level34Lock.SetActive(false);
        //----------------------------------
        if (LVL34 == 0)   //Level 34
        {
            Level35Lock.SetActive(true);
        }
        else Level35Lock.SetActive(false);
        //-----------------------------------
        if (LVL35 == 0)   //Level 35
        {
            Level36Lock.SetActive(true);
        }
        else Level36Lock.SetActive(false);
        //----------------------------------
        if (LVL36 == 0)   //Level 36
        {
            Level37Lock.SetActive(true);
        }
        else Level37Lock.SetActive(false);
        //----------------------------------
        if (LVL37 == 0)   //Level 37
        {
            Level38Lock.SetActive(true);
        }
        else Level38Lock.SetActive(false);
        //----------------------------------
        if (LVL38 == 0)   //Level 38
        {
            Level39Lock.SetActive(true);
        }
        else Level39Lock.SetActive(false);
        //----------------------------------
        if (LVL39 == 0)   //Level 39
        {
            Level40Lock.SetActive(true);
        }
        else Level40Lock.SetActive(false);
        //----------------------------------
        if (LVL40 == 0)   //Level 40
        {
            Level41Lock.SetActive(true);
        }
        else Level41Lock.SetActive(false);
        //----------------------------------
        if (LVL41 == 0)   //Level 41
        {
            Level42Lock.SetActive(true);
        }
        else Level42Lock.SetActive(false);
        //----------------------------------
        if (LVL42 == 0)   //Level 42
        {
            Level43Lock.SetActive(true);
        }
        else Level43Lock.SetActive(false);
        //----------------------------------
        if (LVL43 == 0)   //Level 43
        {
            // Level 44's overlay depends on LVL43, the last flag read without a default. It
            // therefore follows the saved key, or 0 when the key is absent.
            Level44Lock.SetActive(true);
        }
        else Level44Lock.SetActive(false);
        //----------------------------------
        if (LVL44 == 0)   //Level 44
        {
            // From here on, the deciding flags were read with their earlier values as defaults. So
            // an overlay can reflect a value left in the static field when its key is missing.
            Level45Lock.SetActive(true);
        }
        else Level45Lock.SetActive(false);
        //----------------------------------
        if (LVL45 == 0)   //Level 45
        {
            Level46Lock.SetActive(true);
        }
        else Level46Lock.SetActive(false);
        //----------------------------------
        if (LVL46 == 0)   //Level 46
        {
            Level47Lock.SetActive(true);
        }
        else Level47Lock.SetActive(false);
        //----------------------------------
        if (LVL47 == 0)   //Level 47
        {
            Level48Lock.SetActive(true);
        }
        else Level48Lock.SetActive(false);
        //----------------------------------
        if (LVL48 == 0)   //Level 48
        {
            Level49Lock.SetActive(true);
        }
        else Level49Lock.SetActive(false);
        //----------------------------------
        if (LVL49 == 0)   //Level 49
        {
            Level50Lock.SetActive(true);
        }
        else Level50Lock.SetActive(false);
        //----------------------------------
        if (LVL50 == 0)   //Level 50
        {
            Level51Lock.SetActive(true);
        }
        else Level51Lock.SetActive(false);
        //-----------------------------------
        if (LVL51 == 0)   //Level 51
        {
            Level52Lock.SetActive(true);
        }
        else Level52Lock.SetActive(false);
        //----------------------------------
        if (LVL52 == 0)   //Level 52
        {
            Level53Lock.SetActive(true);
        }
        else Level53Lock.SetActive(false);
        //----------------------------------
        if (LVL53 == 0)   //Level 53
        {
            Level54Lock.SetActive(true);
        }
        else Level54Lock.SetActive(false);
        //----------------------------------
        if (LVL54 == 0)   //Level 54
        {
            Level55Lock.SetActive(true);
        }
        else Level55Lock.SetActive(false);
        //-----------------------------------
        if (LVL55 == 0)   //Level 55
        {
            Level56Lock.SetActive(true);
        }
        else Level56Lock.SetActive(false);
        //----------------------------------
        if (LVL56 == 0)   //Level 56
        {
            Level57Lock.SetActive(true);
        }
        else Level57Lock.SetActive(false);
        //----------------------------------
        if (LVL57 == 0)   //Level 57
        {
            Level58Lock.SetActive(true);
        }
        else Level58Lock.SetActive(false);
        //----------------------------------
        if (LVL58 == 0)   //Level 58
        {
            Level59Lock.SetActive(true);
        }
        else Level59Lock.SetActive(false);
        //----------------------------------
        if (LVL59 == 0)   //Level 59
        {
            Level60Lock.SetActive(true);
        }
        else Level60Lock.SetActive(false);
        //----------------------------------
        if (LVL60 == 0)   //Level 60
        {
            Level61Lock.SetActive(true);
        }
        else Level61Lock.SetActive(false);
        //----------------------------------
        if (LVL61 == 0)   //Level 61
        {
            Level62Lock.SetActive(true);
        }
        else Level62Lock.SetActive(false);
        //----------------------------------
        if (LVL62 == 0)   //Level 62
        {
            Level63Lock.SetActive(true);
        }
        else Level63Lock.SetActive(false);
        //----------------------------------
        if (LVL63 == 0)   //Level 63
        {
            Level64Lock.SetActive(true);
        }
        else Level64Lock.SetActive(false);
        //----------------------------------
        if (LVL64 == 0)   //Level 64
        {
            Level65Lock.SetActive(true);
        }
        else Level65Lock.SetActive(false);
        //----------------------------------
        if (LVL65 == 0)   //Level 65
        {
            Level66Lock.SetActive(true);
        }
        else Level66Lock.SetActive(false);
        //----------------------------------
        if (LVL66 == 0)   //Level 66
        {
            Level67Lock.SetActive(true);
        }
        else Level67Lock.SetActive(false);
        //----------------------------------
        if (LVL67 == 0)   //Level 67
        {
            Level68Lock.SetActive(true);
        }
        else Level68Lock.SetActive(false);
        //----------------------------------
        if (LVL68 == 0)   //Level 68
        {
            Level69Lock.SetActive(true);
        }
        else Level69Lock.SetActive(false);
        //----------------------------------
        if (LVL69 == 0)   //Level 69
        {
            Level70Lock.SetActive(true);
        }
        else Level70Lock.SetActive(false);
        //----------------------------------
        if (LVL70 == 0)   //Level 70
        {
            Level71Lock.SetActive(true);
        }
        else Level71Lock.SetActive(false);
        //----------------------------------
        if (LVL71 == 0)   //Level 71
        {
            // With every flag at 0, as on a first load with no saved data, all overlays from
            // Level02Lock to this one stay active. Levels 2 to 6 stay locked because 0 fails the
            // equals-1 test, and the rest because 0 matches the equals-0 test.
            Level72Lock.SetActive(true);
        }
        else Level72Lock.SetActive(false);

    }

    /// <summary>
    /// Hands the work to a coroutine owned by this component, so the progress loop stops if this
    /// GameObject is deactivated or destroyed. SceneName must name a scene included in the build
    /// for LoadSceneAsync to find it.
    /// </summary>
    public void LoadLevel(string SceneName)
    {

        // Returns at once; the load proceeds over the following frames.
        StartCoroutine(LoadAsynchronously(SceneName));
    }

    /// <summary>
    /// Coroutine that yields once per frame while the scene loads, updating the slider from the
    /// operation's progress.
    /// </summary>
    IEnumerator LoadAsynchronously(string SceneName)
    {

        // Shown before the load starts, so the panel is already visible for the first progress
        // frame.
        Loading.SetActive(true);

        // Uses the default single-scene mode, which replaces the open scenes on activation. Scene
        // activation is allowed by default, so the switch happens without any further call.
        AsyncOperation Operation = SceneManager.LoadSceneAsync(SceneName);
        // Called once per load, just after the load has been started, so loading is already under
        // way when it runs.
        AdManager.Instance.ShowVideo();

        // Polls the same AsyncOperation each frame until Unity marks it done.
        while (!Operation.isDone)
        {
            // Unity's load progress climbs to 0.9 while data loads and uses the last step for
            // activation. Dividing by 0.9 stretches that range to 0..1: 0.45 gives 0.5 and 0.9
            // gives 1.0. A progress of 1.0 gives about 1.11, which Clamp01 brings back to 1.
            float Progress = Mathf.Clamp01(Operation.progress / 0.9f);
            // Updated every frame, so the bar tracks the latest progress.
            LoadingSlider.value = Progress;
            // Logs the same value to the console on every frame the load runs.
            Debug.Log(Progress);
            // Yielding null resumes the loop on the next frame, so the slider can redraw between
            // steps instead of the loop spinning within one frame.
            yield return null;
        }


    }

}
