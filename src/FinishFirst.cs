/*
 * Runs a race finish line in a Unity level. When a collider tagged with one of ten car tags enters
 * the trigger, it pays a per-level cash reward plus a bonus, saves the running points total,
 * records the level as completed and swaps the driving UI for a win screen. Any other collider
 * hides the finish object and shows the dead-line object instead. Start caches the active scene
 * once, and its name drives both LevelCash, which sets the amount, and UnlockingLevels, which
 * picks the flag to set. The reward depends on static flags shared with TaskInfoDisplay: a level
 * already flagged as done pays a smaller repeat amount.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class FinishFirst : MonoBehaviour
{
    /// <summary>
    /// Hidden in Start and shown only by a qualifying car entering the trigger, so it stays off on
    /// the dead-line path.
    /// </summary>
    public GameObject WinScreenFirst;
    /// <summary>
    /// Deactivated on a win after the reward is booked, which takes the car control objects out of
    /// the scene's active set.
    /// </summary>
    public GameObject CarCTRLS;
    /// <summary>
    /// Activated in Start and deactivated by both trigger branches, so it goes off the first time
    /// any collider enters, whatever its tag.
    /// </summary>
    public GameObject Finishfirst;
    /// <summary>
    /// Hidden in Start and activated only in the else branch of OnTriggerEnter, meaning a collider
    /// without any of the listed car tags reached the trigger.
    /// </summary>
    public GameObject DeadLine;
    /// <summary>
    /// Filled only on a win: CashEarned with the level reward and BonusCashEarned with the bonus,
    /// each through float ToString, so 2000 shows as "2000".
    /// </summary>
    public Text CashEarned, BonusCashEarned;
    public GameObject SceneCanvas;
    /// <summary>
    /// Static, so one value is shared by every instance and outlives scene loads. It holds the last
    /// finish's level reward plus bonus until the next finish overwrites it, and Start does not
    /// reset it.
    /// </summary>
    public static float TotalCashEarned;
    /// <summary>
    /// CurrentScene is assigned in Start and then read by name in both LevelCash and
    /// UnlockingLevels; those comparisons assume it has been set.
    /// </summary>
    public GameObject CarList; Scene CurrentScene;
    /// <summary>
    /// Set only by LevelCash. It keeps the float default of 0 when the scene name matches none of
    /// "Level_01" to "Level_72", so a win in such a scene pays only the bonus.
    /// </summary>
    private float LevelCashEarned;
    /// <summary>
    /// Visible during the race and hidden on a win, together with the scene canvas, so only the win
    /// screen stays up.
    /// </summary>
    public GameObject ScoreBoard;

    void Start()
    {
        DeadLine.SetActive(false);
        Finishfirst.SetActive(true);
        // Must come before LevelCash, which compares CurrentScene.name against level names; with
        // the order reversed the comparisons would run on a Scene value that has not been assigned
        // yet.
        CurrentScene = SceneManager.GetActiveScene();
        // The reward is fixed here at scene start, not at the finish. The repeat check therefore
        // sees the TaskInfoDisplay flags as they were when the scene loaded, and the flag this run
        // sets in UnlockingLevels only affects the next load.
        LevelCash();
        PlayerPrefs.GetFloat("Points");
        // Together with the ScoreBoard line below, this sets the in-race UI state the win branch
        // later reverses.
        WinScreenFirst.SetActive(false);
        ScoreBoard.SetActive(true);
    }
    /// <summary>
    /// Unity calls this when another collider enters this object's trigger collider, which needs
    /// the collider marked as a trigger and a Rigidbody on one of the two objects. The tag of the
    /// entering collider picks the win or the dead-line path.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {


        // Ten tags are accepted, one per car model. A car whose tag is not listed falls to the
        // else branch and shows DeadLine instead of the win screen, so a new car tag has to be
        // added to this condition.
        if (other.CompareTag("Fiat")||other.CompareTag("Honda")||other.CompareTag("Chevrolet")||other.CompareTag("Hyundai")||other.CompareTag("Porsche")||other.CompareTag("AstonMartin")||other.CompareTag("Ferrari")||other.CompareTag("Mustang")||other.CompareTag("Lamborghini")||other.CompareTag("Mercedes"))
        
        {
            WinScreenFirst.SetActive(true);
            // Bonus is read from carbasiccontroller's static at the moment of the finish. Example:
            // first run of Level_05 gives LevelCashEarned 2000; with a bonus of 300 the total is
            // 2300.
            TotalCashEarned = LevelCashEarned+ carbasiccontroller.BonusCashEarned;
            // The labels show the two parts separately, while the static total keeps their sum.
            CashEarned.text = LevelCashEarned.ToString();
            BonusCashEarned.text = carbasiccontroller.BonusCashEarned.ToString();
            Finishfirst.SetActive(false);
            // Adds to the shared static running total, which is then written to PlayerPrefs so it
            // survives a restart. Example: Points 5000 plus 2300 gives 7300 stored under "Points".
            // Each qualifying entry that reaches this line adds the total again.
            ScoreManager.Points += TotalCashEarned;
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            // Runs after the points are saved. It marks the current level as done, so the next
            // load of this scene in the session gets the smaller repeat reward from LevelCash.
            UnlockingLevels();
            // The car controls, scoreboard and scene canvas are turned off only after the win
            // screen has been activated and the reward recorded.
            CarCTRLS.SetActive(false);
            ScoreBoard.SetActive(false);
            SceneCanvas.SetActive(false);
        }
        else
        { 
            // Any collider without one of the car tags ends up here. The finish object is hidden
            // just as on a win, but no reward is paid and no level flag is set.
            Finishfirst.SetActive(false);
            DeadLine.SetActive(true);
        }
       
    }
    /// <summary>
    /// Works in two passes over the scene name. The first pass sets the full reward for a first
    /// completion; the second pass overwrites it with a smaller amount when that level's
    /// TaskInfoDisplay flag is 1. Names are compared exactly and case-sensitively, so a scene whose
    /// name is not one of "Level_01" to "Level_72" leaves LevelCashEarned unchanged.
    /// </summary>
    public void LevelCash()
    {
        // Full rewards mostly come in pairs that rise by 500: Level_01 and Level_02 pay 1000,
        // Level_03 and Level_04 pay 1500, up to Level_17 and Level_18 at 5000.
        if (CurrentScene.name == "Level_01")
        {
            LevelCashEarned = 1000;
        }
        if (CurrentScene.name == "Level_02")
        { LevelCashEarned = 1000; }
        if (CurrentScene.name == "Level_03")
        { LevelCashEarned = 1500; }
        if (CurrentScene.name == "Level_04")
        { LevelCashEarned = 1500; }
        if (CurrentScene.name == "Level_05")
        { LevelCashEarned = 2000; }
        if (CurrentScene.name == "Level_06")
        { LevelCashEarned = 2000; }
        if (CurrentScene.name == "Level_07")
        { LevelCashEarned = 2500; }
        if (CurrentScene.name == "Level_08")
        { LevelCashEarned = 2500; }
        if (CurrentScene.name == "Level_09")
        { LevelCashEarned = 3000; }
        if (CurrentScene.name == "Level_10")
        { LevelCashEarned = 3000; }
        if (CurrentScene.name == "Level_11")
        { LevelCashEarned = 3500; }
        if (CurrentScene.name == "Level_12")
        { LevelCashEarned = 3500; }
        if (CurrentScene.name == "Level_13")
        { LevelCashEarned = 4000; }
        if (CurrentScene.name == "Level_14")
        { LevelCashEarned = 4000; }
        if (CurrentScene.name == "Level_15")
        { LevelCashEarned = 4500; }
        if (CurrentScene.name == "Level_16")
        { LevelCashEarned = 4500; }
        if (CurrentScene.name == "Level_17")
        { LevelCashEarned = 5000; }
        if (CurrentScene.name == "Level_18")
        { LevelCashEarned = 5000; }
        // Level_19 stands alone at 5500. From Level_20 the pairs start on even numbers instead:
        // Level_20 and Level_21 pay 6000, Level_22 and Level_23 pay 6500.
        if (CurrentScene.name == "Level_19")
        { LevelCashEarned = 5500; }
        if (CurrentScene.name == "Level_20")
        { LevelCashEarned = 6000; }
        if (CurrentScene.name == "Level_21")
        { LevelCashEarned = 6000; }
        if (CurrentScene.name == "Level_22")
        { LevelCashEarned = 6500; }
        if (CurrentScene.name == "Level_23")
        { LevelCashEarned = 6500; }
        if (CurrentScene.name == "Level_24")
        { LevelCashEarned = 7000; }
        if (CurrentScene.name == "Level_25")
        { LevelCashEarned = 7000; }
        if (CurrentScene.name == "Level_26")
        { LevelCashEarned = 7500; }
        if (CurrentScene.name == "Level_27")
        { LevelCashEarned = 7500; }
        if (CurrentScene.name == "Level_28")
        { LevelCashEarned = 8000; }
        if (CurrentScene.name == "Level_29")
        { LevelCashEarned = 8000; }
        if (CurrentScene.name == "Level_30")
        { LevelCashEarned = 8500; }
        if (CurrentScene.name == "Level_31")
        { LevelCashEarned = 8500; }
        if (CurrentScene.name == "Level_32")
        { LevelCashEarned = 9000; }
        if (CurrentScene.name == "Level_33")
        { LevelCashEarned = 9000; }
        if (CurrentScene.name == "Level_34")
        { LevelCashEarned = 9500; }
        if (CurrentScene.name == "Level_35")
        { LevelCashEarned = 9500; }
        // The pattern holds here, for example Level_36 and Level_37 both pay 10000, which is 6000
        // plus eight steps of 500 from Level_20.
        if (CurrentScene.name == "Level_36")
        { LevelCashEarned = 10000; }
        if (CurrentScene.name == "Level_37")
        { LevelCashEarned = 10000; }
        if (CurrentScene.name == "Level_38")
        { LevelCashEarned = 10500; }
        if (CurrentScene.name == "Level_39")
        { LevelCashEarned = 10500; }
        if (CurrentScene.name == "Level_40")
        { LevelCashEarned = 11000; }
        if (CurrentScene.name == "Level_41")
        { LevelCashEarned = 11000; }
        if (CurrentScene.name == "Level_42")
        { LevelCashEarned = 11500; }
        if (CurrentScene.name == "Level_43")
        { LevelCashEarned = 11500; }
        if (CurrentScene.name == "Level_44")
        { LevelCashEarned = 12000; }
        if (CurrentScene.name == "Level_45")
        { LevelCashEarned = 12000; }
        if (CurrentScene.name == "Level_46")
        { LevelCashEarned = 12500; }
        if (CurrentScene.name == "Level_47")
        { LevelCashEarned = 12500; }
        if (CurrentScene.name == "Level_48")
        { LevelCashEarned = 13000; }
        if (CurrentScene.name == "Level_49")
        { LevelCashEarned = 13000; }
        if (CurrentScene.name == "Level_50")
        { LevelCashEarned = 13500; }
        if (CurrentScene.name == "Level_51")
        { LevelCashEarned = 13500; }
        if (CurrentScene.name == "Level_52")
        { LevelCashEarned = 14000; }
        if (CurrentScene.name == "Level_53")
        { LevelCashEarned = 14000; }
        if (CurrentScene.name == "Level_54")
        { LevelCashEarned = 14500; }
        if (CurrentScene.name == "Level_55")
        { LevelCashEarned = 14500; }
        if (CurrentScene.name == "Level_56")
        { LevelCashEarned = 15000; }
        if (CurrentScene.name == "Level_57")
        { LevelCashEarned = 15000; }
        if (CurrentScene.name == "Level_58")
        { LevelCashEarned = 15500; }
        if (CurrentScene.name == "Level_59")
        { LevelCashEarned = 15500; }
        if (CurrentScene.name == "Level_60")
        { LevelCashEarned = 16000; }
        if (CurrentScene.name == "Level_61")
        { LevelCashEarned = 16000; }
        if (CurrentScene.name == "Level_62")
        { LevelCashEarned = 16500; }
        if (CurrentScene.name == "Level_63")
        { LevelCashEarned = 16500; }
        if (CurrentScene.name == "Level_64")
        { LevelCashEarned = 17000; }
        if (CurrentScene.name == "Level_65")
        { LevelCashEarned = 17000; }
        if (CurrentScene.name == "Level_66")
        { LevelCashEarned = 17500; }
        if (CurrentScene.name == "Level_67")
        { LevelCashEarned = 17500; }
        if (CurrentScene.name == "Level_68")
        { LevelCashEarned = 18000; }
        if (CurrentScene.name == "Level_69")
        { LevelCashEarned = 18000; }
        // The last pair, Level_70 and Level_71, pays 18500.
        if (CurrentScene.name == "Level_70")
        { LevelCashEarned = 18500; }
        if (CurrentScene.name == "Level_71")
        { LevelCashEarned = 18500; }
        // Level_72 breaks the 500 step and pays 20000 on its own.
        if (CurrentScene.name == "Level_72")
        { LevelCashEarned = 20000; }

        // This second pass has to run after the first: the same level matches in both, and the
        // later assignment wins. With the passes swapped, the full reward would always overwrite
        // the repeat one. Level_01 has no entry here, so it pays 1000 on every run. Example:
        // Level_02 pays 1000 the first time, and 250 once TaskInfoDisplay.LVL02 is 1.
        if (CurrentScene.name == "Level_02" && TaskInfoDisplay.LVL02 == 1)
            LevelCashEarned = 250; 
        // Only the value 1 counts as done; any other flag value keeps the full reward from the
        // first pass.
        if (CurrentScene.name == "Level_03" && TaskInfoDisplay.LVL03 == 1)
          
            LevelCashEarned = 250;
        if (CurrentScene.name == "Level_04" && TaskInfoDisplay.LVL04 == 1)
           
            LevelCashEarned = 250;
        if (CurrentScene.name == "Level_05" && TaskInfoDisplay.LVL05 == 1)
           
            LevelCashEarned = 250;
        if (CurrentScene.name == "Level_06" && TaskInfoDisplay.LVL06 == 1)
        
            LevelCashEarned = 250;
        // Repeat rewards rise in bands of varying length: 250 for Level_02 to Level_06, and 500
        // from Level_07 to Level_11.
        if (CurrentScene.name == "Level_07" && TaskInfoDisplay.LVL07 == 1)
            
            LevelCashEarned = 500;
        if (CurrentScene.name == "Level_08" && TaskInfoDisplay.LVL08 == 1)
         
            LevelCashEarned = 500;
        if (CurrentScene.name == "Level_09" && TaskInfoDisplay.LVL09 == 1)
            
            LevelCashEarned = 500;
        if (CurrentScene.name == "Level_10" && TaskInfoDisplay.LVL10 == 1)
            
            LevelCashEarned = 500;
        if (CurrentScene.name == "Level_11" && TaskInfoDisplay.LVL11 == 1)
          
            LevelCashEarned = 500;
        // The 750 band covers six levels, Level_12 to Level_17.
        if (CurrentScene.name == "Level_12" && TaskInfoDisplay.LVL12 == 1)
           
            LevelCashEarned = 750;
        if (CurrentScene.name == "Level_13" && TaskInfoDisplay.LVL13 == 1)
           
            LevelCashEarned = 750;
        if (CurrentScene.name == "Level_14" && TaskInfoDisplay.LVL14 == 1)
           
            LevelCashEarned = 750;
        if (CurrentScene.name == "Level_15" && TaskInfoDisplay.LVL15 == 1)
           
            LevelCashEarned = 750;
        if (CurrentScene.name == "Level_16" && TaskInfoDisplay.LVL16 == 1)
           
            LevelCashEarned = 750;
        if (CurrentScene.name == "Level_17" && TaskInfoDisplay.LVL17 == 1)
           
            LevelCashEarned = 750;
        // 1000 covers Level_18 to Level_25. Level_25 thus pays 7000 first time and 1000 on repeat.
        if (CurrentScene.name == "Level_18" && TaskInfoDisplay.LVL18 == 1)
           
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_19" && TaskInfoDisplay.LVL19 == 1)
           
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_20" && TaskInfoDisplay.LVL20 == 1)
           
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_21" && TaskInfoDisplay.LVL21 == 1)
           
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_22" && TaskInfoDisplay.LVL22 == 1)
          
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_23" && TaskInfoDisplay.LVL23 == 1)
          
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_24" && TaskInfoDisplay.LVL24 == 1)
          
            LevelCashEarned = 1000;
        if (CurrentScene.name == "Level_25" && TaskInfoDisplay.LVL25 == 1)
          
            LevelCashEarned = 1000;
        // 1250 covers Level_26 to Level_34.
        if (CurrentScene.name == "Level_26" && TaskInfoDisplay.LVL26 == 1)
          
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_27" && TaskInfoDisplay.LVL27 == 1)
           
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_28" && TaskInfoDisplay.LVL28 == 1)
           
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_29" && TaskInfoDisplay.LVL29 == 1)
           
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_30" && TaskInfoDisplay.LVL30 == 1)
           
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_31" && TaskInfoDisplay.LVL31 == 1)
            
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_32" && TaskInfoDisplay.LVL32 == 1)
           
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_33" && TaskInfoDisplay.LVL33 == 1)
           
            LevelCashEarned = 1250;
        if (CurrentScene.name == "Level_34" && TaskInfoDisplay.LVL34 == 1)
            
            LevelCashEarned = 1250;
        // 1500 covers Level_35 to Level_44.
        if (CurrentScene.name == "Level_35" && TaskInfoDisplay.LVL35 == 1)
          
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_36" && TaskInfoDisplay.LVL36 == 1)
         
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_37" && TaskInfoDisplay.LVL37 == 1)
         
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_38" && TaskInfoDisplay.LVL38 == 1)
          
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_39" && TaskInfoDisplay.LVL39 == 1)
            
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_40" && TaskInfoDisplay.LVL40 == 1)
            
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_41" && TaskInfoDisplay.LVL41 == 1)
            
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_42" && TaskInfoDisplay.LVL42 == 1)
         
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_43" && TaskInfoDisplay.LVL43 == 1)
           
            LevelCashEarned = 1500;
        if (CurrentScene.name == "Level_44" && TaskInfoDisplay.LVL44 == 1)
           
            LevelCashEarned = 1500;
        // 1750 covers Level_45 to Level_52.
        if (CurrentScene.name == "Level_45" && TaskInfoDisplay.LVL45 == 1)
           
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_46" && TaskInfoDisplay.LVL46 == 1)
           
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_47" && TaskInfoDisplay.LVL47 == 1)
           
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_48" && TaskInfoDisplay.LVL48 == 1)
           
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_49" && TaskInfoDisplay.LVL49 == 1)
            
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_50" && TaskInfoDisplay.LVL50 == 1)
         
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_51" && TaskInfoDisplay.LVL51 == 1)
         
            LevelCashEarned = 1750;
        if (CurrentScene.name == "Level_52" && TaskInfoDisplay.LVL52 == 1)
          
            LevelCashEarned = 1750;
        // 2000 covers Level_53 to Level_63, the longest band.
        if (CurrentScene.name == "Level_53" && TaskInfoDisplay.LVL53 == 1)
           
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_54" && TaskInfoDisplay.LVL54 == 1)
            
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_55" && TaskInfoDisplay.LVL55 == 1)
            
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_56" && TaskInfoDisplay.LVL56 == 1)
           
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_57" && TaskInfoDisplay.LVL57 == 1)
           
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_58" && TaskInfoDisplay.LVL58 == 1)
         
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_59" && TaskInfoDisplay.LVL59 == 1)
         
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_60" && TaskInfoDisplay.LVL60 == 1)
         
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_61" && TaskInfoDisplay.LVL61 == 1)
         
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_62" && TaskInfoDisplay.LVL62 == 1)
           
            LevelCashEarned = 2000;
        if (CurrentScene.name == "Level_63" && TaskInfoDisplay.LVL63 == 1)
            
            LevelCashEarned = 2000;
        // The last band, 2250, covers Level_64 to Level_72. For Level_72 that replaces the full
        // 20000.
        if (CurrentScene.name == "Level_64" && TaskInfoDisplay.LVL64 == 1)
            
            LevelCashEarned = 2250;
       if (CurrentScene.name == "Level_65" && TaskInfoDisplay.LVL65 == 1)
           
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_66" && TaskInfoDisplay.LVL66 == 1)
            
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_67" && TaskInfoDisplay.LVL67 == 1)
            
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_68" && TaskInfoDisplay.LVL68 == 1)
            
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_69" && TaskInfoDisplay.LVL69 == 1)
            
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_70" && TaskInfoDisplay.LVL70 == 1)
         
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_71" && TaskInfoDisplay.LVL71 == 1)
            
            LevelCashEarned = 2250;
        if (CurrentScene.name == "Level_72" && TaskInfoDisplay.LVL72 == 1)
          
            LevelCashEarned = 2250;
    }
    /// <summary>
    /// Marks the current level complete both in memory (TaskInfoDisplay.LVLxx) and on disk
    /// ("LevelUnlockedxx" = 1). The in-memory flag is what LevelCash reads on the next load of that
    /// scene in this session.
    /// </summary>
    void UnlockingLevels()
    {
        // Each block sets the current level's own in-memory flag and stores the matching
        // PlayerPrefs key, which uses the same two-digit suffix as the scene name. Example:
        // finishing Level_07 sets LVL07 and "LevelUnlocked07". Level_01 is handled here even
        // though LevelCash has no repeat amount for it. PlayerPrefs writes are kept in memory
        // until Unity saves them, on quit or through PlayerPrefs.Save.
        if (CurrentScene.name == "Level_01")
        {
            // Setting the flag again on a replay writes the same 1, so repeated wins leave the
            // flag and key unchanged.
            TaskInfoDisplay.LVL01 = 1;
            PlayerPrefs.SetInt("LevelUnlocked01", 1);
        }
        if (CurrentScene.name == "Level_02")
        {
            TaskInfoDisplay.LVL02 = 1;
            PlayerPrefs.SetInt("LevelUnlocked02", 1);
        }
        if (CurrentScene.name == "Level_03")
        {
            TaskInfoDisplay.LVL03 = 1;
            PlayerPrefs.SetInt("LevelUnlocked03", 1);
        }
        if (CurrentScene.name == "Level_04")
        {
            TaskInfoDisplay.LVL04 = 1;
            PlayerPrefs.SetInt("LevelUnlocked04", 1);
        }
        if (CurrentScene.name == "Level_05")
        {
            TaskInfoDisplay.LVL05 = 1;
            PlayerPrefs.SetInt("LevelUnlocked05", 1);
        }
        if (CurrentScene.name == "Level_06")
        {
            TaskInfoDisplay.LVL06 = 1;
            PlayerPrefs.SetInt("LevelUnlocked06", 1);
        }
        if (CurrentScene.name == "Level_07")
        {
            TaskInfoDisplay.LVL07 = 1;
            PlayerPrefs.SetInt("LevelUnlocked07", 1);
        }
        if (CurrentScene.name == "Level_08")
        {
            TaskInfoDisplay.LVL08 = 1;
            PlayerPrefs.SetInt("LevelUnlocked08", 1);
        }
        if (CurrentScene.name == "Level_09")
        {
            TaskInfoDisplay.LVL09 = 1;
            PlayerPrefs.SetInt("LevelUnlocked09", 1);
        }
        if (CurrentScene.name == "Level_10")
        {
            TaskInfoDisplay.LVL10 = 1;
            PlayerPrefs.SetInt("LevelUnlocked10", 1);
        }
        if (CurrentScene.name == "Level_11")
        {
            TaskInfoDisplay.LVL11 = 1;
            PlayerPrefs.SetInt("LevelUnlocked11", 1);
        }
        if (CurrentScene.name == "Level_12")
        {
            TaskInfoDisplay.LVL12 = 1;
            PlayerPrefs.SetInt("LevelUnlocked12", 1);
        }
        if (CurrentScene.name == "Level_13")
        {
            TaskInfoDisplay.LVL13 = 1;
            PlayerPrefs.SetInt("LevelUnlocked13", 1);
        }
        if (CurrentScene.name == "Level_14")
        {
            TaskInfoDisplay.LVL14 = 1;
            PlayerPrefs.SetInt("LevelUnlocked14", 1);
        }
        if (CurrentScene.name == "Level_15")
        {
            TaskInfoDisplay.LVL15 = 1;
            PlayerPrefs.SetInt("LevelUnlocked15", 1);
        }
        if (CurrentScene.name == "Level_16")
        {
            TaskInfoDisplay.LVL16 = 1;
            PlayerPrefs.SetInt("LevelUnlocked16", 1);
        }
        if (CurrentScene.name == "Level_17")
        {
            TaskInfoDisplay.LVL17 = 1;
            PlayerPrefs.SetInt("LevelUnlocked17", 1);
        }
        if (CurrentScene.name == "Level_18")
        {
            TaskInfoDisplay.LVL18 = 1;
            PlayerPrefs.SetInt("LevelUnlocked18", 1);
        }
        if (CurrentScene.name == "Level_19")
        {
            TaskInfoDisplay.LVL19 = 1;
            PlayerPrefs.SetInt("LevelUnlocked19", 1);
        }
        if (CurrentScene.name == "Level_20")
        {
            TaskInfoDisplay.LVL20 = 1;
            PlayerPrefs.SetInt("LevelUnlocked20", 1);
        }
        if (CurrentScene.name == "Level_21")
        {
            TaskInfoDisplay.LVL21 = 1;
            PlayerPrefs.SetInt("LevelUnlocked21", 1);
        }
        if (CurrentScene.name == "Level_22")
        {
            TaskInfoDisplay.LVL22 = 1;
            PlayerPrefs.SetInt("LevelUnlocked22", 1);
        }
        if (CurrentScene.name == "Level_23")
        {
            TaskInfoDisplay.LVL23 = 1;
            PlayerPrefs.SetInt("LevelUnlocked23", 1);
        }
        if (CurrentScene.name == "Level_24")
        {
            TaskInfoDisplay.LVL24 = 1;
            PlayerPrefs.SetInt("LevelUnlocked24", 1);
        }
        if (CurrentScene.name == "Level_25")
        {
            TaskInfoDisplay.LVL25 = 1;
            PlayerPrefs.SetInt("LevelUnlocked25", 1);
        }
        if (CurrentScene.name == "Level_26")
        {
            TaskInfoDisplay.LVL26 = 1;
            PlayerPrefs.SetInt("LevelUnlocked26", 1);
        }
        if (CurrentScene.name == "Level_27")
        {
            TaskInfoDisplay.LVL27 = 1;
            PlayerPrefs.SetInt("LevelUnlocked27", 1);
        }
        if (CurrentScene.name == "Level_28")
        {
            TaskInfoDisplay.LVL28 = 1;
            PlayerPrefs.SetInt("LevelUnlocked28", 1);
        }
        if (CurrentScene.name == "Level_29")
        {
            TaskInfoDisplay.LVL29 = 1;
            PlayerPrefs.SetInt("LevelUnlocked29", 1);
        }
        if (CurrentScene.name == "Level_30")
        {
            TaskInfoDisplay.LVL30 = 1;
            PlayerPrefs.SetInt("LevelUnlocked30", 1);
        }
        if (CurrentScene.name == "Level_31")
        {
            TaskInfoDisplay.LVL31 = 1;
            PlayerPrefs.SetInt("LevelUnlocked31", 1);
        }
        if (CurrentScene.name == "Level_32")
        {
            TaskInfoDisplay.LVL32 = 1;
            PlayerPrefs.SetInt("LevelUnlocked32", 1);
        }
        if (CurrentScene.name == "Level_33")
        {
            TaskInfoDisplay.LVL33 = 1;
            PlayerPrefs.SetInt("LevelUnlocked33", 1);
        }
        if (CurrentScene.name == "Level_34")
        {
            TaskInfoDisplay.LVL34 = 1;
            PlayerPrefs.SetInt("LevelUnlocked34", 1);
        }
        if (CurrentScene.name == "Level_35")
        {
            TaskInfoDisplay.LVL35 = 1;
            PlayerPrefs.SetInt("LevelUnlocked35", 1);
        }
        if (CurrentScene.name == "Level_36")
        {
            TaskInfoDisplay.LVL36 = 1;
            PlayerPrefs.SetInt("LevelUnlocked36", 1);
        }
        if (CurrentScene.name == "Level_37")
        {
            TaskInfoDisplay.LVL37 = 1;
            PlayerPrefs.SetInt("LevelUnlocked37", 1);
        }
        if (CurrentScene.name == "Level_38")
        {
            TaskInfoDisplay.LVL38 = 1;
            PlayerPrefs.SetInt("LevelUnlocked38", 1);
        }
        if (CurrentScene.name == "Level_39")
        {
            TaskInfoDisplay.LVL39 = 1;
            PlayerPrefs.SetInt("LevelUnlocked39", 1);
        }
        if (CurrentScene.name == "Level_40")
        {
            TaskInfoDisplay.LVL40 = 1;
            PlayerPrefs.SetInt("LevelUnlocked40", 1);
        }
        if (CurrentScene.name == "Level_41")
        {
            TaskInfoDisplay.LVL41 = 1;
            PlayerPrefs.SetInt("LevelUnlocked41", 1);
        }
        if (CurrentScene.name == "Level_42")
        {
            TaskInfoDisplay.LVL42 = 1;
            PlayerPrefs.SetInt("LevelUnlocked42", 1);
        }
        if (CurrentScene.name == "Level_43")
        {
            TaskInfoDisplay.LVL43 = 1;
            PlayerPrefs.SetInt("LevelUnlocked43", 1);
        }
        if (CurrentScene.name == "Level_44")
        {
            TaskInfoDisplay.LVL44 = 1;
            PlayerPrefs.SetInt("LevelUnlocked44", 1);
        }
        if (CurrentScene.name == "Level_45")
        {
            TaskInfoDisplay.LVL45 = 1;
            PlayerPrefs.SetInt("LevelUnlocked45", 1);
        }
        if (CurrentScene.name == "Level_46")
        {
            TaskInfoDisplay.LVL46 = 1;
            PlayerPrefs.SetInt("LevelUnlocked46", 1);
        }
        if (CurrentScene.name == "Level_47")
        {
            TaskInfoDisplay.LVL47 = 1;
            PlayerPrefs.SetInt("LevelUnlocked47", 1);
        }
        if (CurrentScene.name == "Level_48")
        {
            TaskInfoDisplay.LVL48 = 1;
            PlayerPrefs.SetInt("LevelUnlocked48", 1);
        }
        if (CurrentScene.name == "Level_49")
        {
            TaskInfoDisplay.LVL49 = 1;
            PlayerPrefs.SetInt("LevelUnlocked49", 1);
        }
        if (CurrentScene.name == "Level_50")
        {
            TaskInfoDisplay.LVL50 = 1;
            PlayerPrefs.SetInt("LevelUnlocked50", 1);
        }
        // From here the checks are chained with else-if. A scene name can equal at most one
        // literal, so at most one block runs whether plain if or else-if is used.
        if (CurrentScene.name == "Level_51")
        {
            TaskInfoDisplay.LVL51 = 1;
            PlayerPrefs.SetInt("LevelUnlocked51", 1);
        }
        else if (CurrentScene.name == "Level_52")
        {
            TaskInfoDisplay.LVL52 = 1;
            PlayerPrefs.SetInt("LevelUnlocked52", 1);
        }
        else if (CurrentScene.name == "Level_53")
        {
            TaskInfoDisplay.LVL53 = 1;
            PlayerPrefs.SetInt("LevelUnlocked53", 1);
        }
        else if (CurrentScene.name == "Level_54")
        {
            TaskInfoDisplay.LVL54 = 1;
            PlayerPrefs.SetInt("LevelUnlocked54", 1);
        }
        else if (CurrentScene.name == "Level_55")
        {
            TaskInfoDisplay.LVL55 = 1;
            PlayerPrefs.SetInt("LevelUnlocked55", 1);
        }
        else if (CurrentScene.name == "Level_56")
        {
            TaskInfoDisplay.LVL56 = 1;
            PlayerPrefs.SetInt("LevelUnlocked56", 1);
        }
        else if (CurrentScene.name == "Level_57")
        {
            TaskInfoDisplay.LVL57 = 1;
            PlayerPrefs.SetInt("LevelUnlocked57", 1);
        }
        else if (CurrentScene.name == "Level_58")
        {
            TaskInfoDisplay.LVL58 = 1;
            PlayerPrefs.SetInt("LevelUnlocked58", 1);
        }
        else if (CurrentScene.name == "Level_59")
        {
            TaskInfoDisplay.LVL59 = 1;
            PlayerPrefs.SetInt("LevelUnlocked59", 1);
        }
        // This starts a new chain for Level_60 to Level_72. As above, only the block whose name
        // matches runs.
        if (CurrentScene.name == "Level_60")
        {
            TaskInfoDisplay.LVL60 = 1;
            PlayerPrefs.SetInt("LevelUnlocked60", 1);
        }
        else if (CurrentScene.name == "Level_61")
        {
            TaskInfoDisplay.LVL61 = 1;
            PlayerPrefs.SetInt("LevelUnlocked61", 1);
        }
        else if (CurrentScene.name == "Level_62")
        {
            TaskInfoDisplay.LVL62 = 1;
            PlayerPrefs.SetInt("LevelUnlocked62", 1);
        }
        else if (CurrentScene.name == "Level_63")
        {
            TaskInfoDisplay.LVL63 = 1;
            PlayerPrefs.SetInt("LevelUnlocked63", 1);
        }
        else if (CurrentScene.name == "Level_64")
        {
            TaskInfoDisplay.LVL64 = 1;
            PlayerPrefs.SetInt("LevelUnlocked64", 1);
        }
        else if (CurrentScene.name == "Level_65")
        {
            TaskInfoDisplay.LVL65 = 1;
            PlayerPrefs.SetInt("LevelUnlocked65", 1);
        }
        else if (CurrentScene.name == "Level_66")
        {
            TaskInfoDisplay.LVL66 = 1;
            PlayerPrefs.SetInt("LevelUnlocked66", 1);
        }
        else if (CurrentScene.name == "Level_67")
        {
            TaskInfoDisplay.LVL67 = 1;
            PlayerPrefs.SetInt("LevelUnlocked67", 1);
        }
        else if (CurrentScene.name == "Level_68")
        {
            TaskInfoDisplay.LVL68 = 1;
            PlayerPrefs.SetInt("LevelUnlocked68", 1);
        }
        else if (CurrentScene.name == "Level_69")
        {
            TaskInfoDisplay.LVL69 = 1;
            PlayerPrefs.SetInt("LevelUnlocked69", 1);
        }
        else if (CurrentScene.name == "Level_70")
        {
            TaskInfoDisplay.LVL70 = 1;
            PlayerPrefs.SetInt("LevelUnlocked70", 1);
        }
        else if (CurrentScene.name == "Level_71")
        {
            TaskInfoDisplay.LVL71 = 1;
            PlayerPrefs.SetInt("LevelUnlocked71", 1);
        }
        else if (CurrentScene.name == "Level_72")
        {
            // Level_72 is the last name handled. Any other scene name sets no flag and writes no
            // PlayerPrefs key.
            TaskInfoDisplay.LVL72 = 1;
            PlayerPrefs.SetInt("LevelUnlocked72", 1);
        }
    }
}
