/*
 * Ends a racing level when a car reaches the finish trigger. When a collider with one of ten car
 * tags enters, the code works out the cash for the level, shows the win screen and switches off
 * the driving controls, stopwatch and in-level canvas. It then adds the cash to the saved point
 * total. Start must run first, because it caches the active scene, and both LevelCash and
 * UnlockingLevels compare that scene's name against "Level_01" to "Level_72". LevelCash picks a
 * full payout, then swaps in a smaller one if TaskInfoDisplay already marks the level as done.
 * UnlockingLevels sets that mark only afterwards, so the finish that first sets a mark pays in
 * full and later finishes pay less while the mark holds. The total also includes
 * carbasiccontroller.BonusCashEarned; it is added to ScoreManager.Points and written to
 * PlayerPrefs under "Points".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



    /// <summary>
    /// A Unity component whose OnTriggerEnter ends the level. All its state belongs to this
    /// instance except TotalCashEarned, which is static and shared by every instance.
    /// </summary>
    public class FinishLine : MonoBehaviour
    {
        /// <summary>
        /// Object that holds the car's driving controls. It is deactivated at the finish, and a
        /// deactivated GameObject's scripts no longer receive Update calls, so input handling on it
        /// stops.
        /// </summary>
        public GameObject CarCTRLS;
        /// <summary>
        /// Win panel. Start hides it and only a finish shows it again.
        /// </summary>
        public GameObject Winscreen;
        /// <summary>
        /// Stopwatch object. It is deactivated at the finish, so any per-frame work its scripts do
        /// stops at that moment.
        /// </summary>
        public GameObject Stopwatch;
        /// <summary>
        /// Label that receives LevelCashEarned as text when the level is cleared.
        /// </summary>
        public Text CashEarned;
        /// <summary>
        /// Label that receives carbasiccontroller.BonusCashEarned as text when the level is
        /// cleared.
        /// </summary>
        public Text BonusCashEarned;
        /// <summary>
        /// In-level canvas, hidden at the finish so that only the win screen's UI stays on top.
        /// </summary>
        public GameObject SceneCanvas;
        /// <summary>
        /// Static, so one value is shared by all FinishLine instances and other classes can read it
        /// without a reference. It holds bonus plus level cash from the latest finish. Start does
        /// not reset it, so it keeps the previous finish's value until the next one.
        /// </summary>
        public static float TotalCashEarned;
        /// <summary>
        /// Filled by LevelCash from the scene name. It starts at 0 for a new component and stays 0
        /// if the name matches none of "Level_01" to "Level_72".
        /// </summary>
        private float LevelCashEarned;
        /// <summary>
        /// Cached once in Start. Every name comparison in LevelCash and UnlockingLevels reads this
        /// copy, so Start must have run before the first trigger for those comparisons to see the
        /// real level name.
        /// </summary>
        private Scene CurrentScene;
        public GameObject CarsList;
        /// <summary>
        /// Score board, visible in Start and hidden at the finish: the opposite of Winscreen.
        /// </summary>
        public GameObject ScoreBoard;
        /// <summary>
        /// Finish guard. Once true, OnTriggerEnter returns immediately, so the cash is added and
        /// saved only once for this component even if several car colliders enter the trigger.
        /// </summary>
        private bool LevelCleared;
        
    
        // Start is called before the first frame update
        void Start()
        {
            // GetActiveScene returns the scene Unity treats as active. Its name is the key for
            // every payout and unlock lookup below.
            CurrentScene = SceneManager.GetActiveScene();
            PlayerPrefs.GetFloat("Points");
            // Opening UI state is the reverse of the finish state: the win screen is off here and
            // switched on at the finish, while the score board is on here and switched off at the
            // finish.
            Winscreen.SetActive(false);
            ScoreBoard.SetActive(true); 
            // Arms the guard so that this component accepts exactly one finish from now on.
            LevelCleared = false;
        
    
        }
    
        /// <summary>
        /// Unity calls this only when one of the two colliders is a trigger and at least one of the
        /// objects has a Rigidbody. The finish sequence runs once, for the first matching collider.
        /// </summary>
        private void OnTriggerEnter(Collider other)
        {
            // Stops a second finish from paying again. Without this check, each further car
            // collider entering the trigger would add the full total to ScoreManager.Points once
            // more.
            if (LevelCleared)
            {
                return;
            }
            // Only these ten tags count as a finishing car; any other collider entering the
            // trigger is ignored. CompareTag needs an exact tag match, so a car with a tag not
            // listed here will never finish the level.
            if (other.CompareTag("Fiat") || other.CompareTag("Honda") || other.CompareTag("Chevrolet") || other.CompareTag("Hyundai") || other.CompareTag("Porsche")  || other.CompareTag("AstonMartin") 
                || other.CompareTag("Ferrari") || other.CompareTag("Mustang") || other.CompareTag("Lamborghini") || other.CompareTag("Mercedes"))
            {
                // Must come before the label and total lines below, which read LevelCashEarned.
                // Called later, they would use 0 or a stale value.
                LevelCash();
                Winscreen.SetActive(true);
                // Turns off driving, timing and the in-level canvas so that only the win screen
                // remains active after crossing.
                CarCTRLS.SetActive(false);
                Stopwatch.SetActive(false);
                SceneCanvas.SetActive(false);
                // Shows the level cash as a plain number, for example "2500" on a first clear of
                // Level_07.
                CashEarned.text = LevelCashEarned.ToString();
                // The bonus is read from a static field on carbasiccontroller. The same value
                // feeds both this label and the total below, so what is shown matches what is
                // added.
                BonusCashEarned.text = carbasiccontroller.BonusCashEarned.ToString(); 
                LevelCleared = true;
                // Worked example: a bonus of 300 on a first clear of Level_07 (2500) gives 2800.
                // On a later clear with TaskInfoDisplay.LVL07 already 1, the same bonus gives 300
                // + 500 = 800.
                TotalCashEarned = carbasiccontroller.BonusCashEarned + LevelCashEarned;
                // Adds this finish to the running total rather than replacing it, so points build
                // up over all cleared levels.
                ScoreManager.Points += TotalCashEarned;
                // Writes the new running total under "Points". PlayerPrefs keeps it between
                // sessions once Unity writes its prefs to disk, for example on a normal quit.
                PlayerPrefs.SetFloat("Points",ScoreManager.Points);
                // Hides the score board as the win screen takes over.
                ScoreBoard.SetActive(false); 
                // Order matters here. LevelCash has already read the TaskInfoDisplay flags, and
                // only now are they set for this level. That is why the finish that first sets a
                // flag still gets the full payout.
                UnlockingLevels();
                LevelCleared = true;
              
            }
        }
    
        /// <summary>
        /// Sets LevelCashEarned from CurrentScene.name in two passes, with independent if
        /// statements and no else. In the first pass, each level name maps to a full amount. In the
        /// second, a level whose TaskInfoDisplay.LVLnn equals 1 gets a smaller amount. The second
        /// pass runs later, so its value overwrites the first. For example, Level_12 pays 3500
        /// until LVL12 is 1, and 750 after that. A name that matches nothing leaves the field as it
        /// was.
        /// </summary>
        public void LevelCash()
        {
            // First pass, full payouts. Amounts mostly rise by 500 for every two levels: 01–02 pay
            // 1000, 03–04 pay 1500, and so on up to 17–18 at 5000.
            if (CurrentScene.name == "Level_01" )
            {
                LevelCashEarned = 1000;
               
            }
    
            if (CurrentScene.name == "Level_02")
            {
                LevelCashEarned = 1000;
            }

            if (CurrentScene.name == "Level_03")
            {
                LevelCashEarned = 1500;
            }

            if (CurrentScene.name == "Level_04")
            {
               LevelCashEarned = 1500;
            }

            if (CurrentScene.name == "Level_05")
            {
                LevelCashEarned = 2000;
            }

            if (CurrentScene.name == "Level_06")
            {
                LevelCashEarned = 2000;
            }
            
            if (CurrentScene.name == "Level_07")
            {
                LevelCashEarned = 2500;
            }

            if (CurrentScene.name == "Level_08")
            {
                LevelCashEarned = 2500;
            }

            if (CurrentScene.name == "Level_09")
            {
                LevelCashEarned = 3000;
            }

            if (CurrentScene.name == "Level_10")
            {
                LevelCashEarned = 3000;
            }

            if (CurrentScene.name == "Level_11")

            {
                LevelCashEarned = 3500;
            }

            if (CurrentScene.name == "Level_12")
            {
                LevelCashEarned = 3500;
            }

            if (CurrentScene.name == "Level_13")
            {
                LevelCashEarned = 4000;
            }

            if (CurrentScene.name == "Level_14")
            {
                LevelCashEarned = 4000;
            }

            if (CurrentScene.name == "Level_15")
            {
                LevelCashEarned = 4500;
            }

            if (CurrentScene.name == "Level_16")
            {
                LevelCashEarned = 4500;
            }

            if (CurrentScene.name == "Level_17")
            {
                LevelCashEarned = 5000;
            }

            if (CurrentScene.name == "Level_18")
            {
                LevelCashEarned = 5000;
            }

            // Level_19 is the only level at 5500. The pairing then shifts, so 20–21 share 6000 and
            // later pairs start on even numbers.
            if (CurrentScene.name == "Level_19")
            {
                LevelCashEarned = 5500;
            }

            // From here to Level_71, the pairs run 20–21, 22–23 and so on, still rising by 500 per
            // pair: 22–23 pay 6500, up to 70–71 at 18500.
            if (CurrentScene.name == "Level_20")
            {
                LevelCashEarned = 6000;
            }
            
            if (CurrentScene.name == "Level_21")
            {
                LevelCashEarned = 6000;
            }

            if (CurrentScene.name == "Level_22")
            {
                LevelCashEarned = 6500;
            }

            if (CurrentScene.name == "Level_23")
            {
                LevelCashEarned = 6500;
            }

            if (CurrentScene.name == "Level_24")
            {
                LevelCashEarned = 7000;
            }

            if (CurrentScene.name == "Level_25")
            {
                LevelCashEarned = 7000;
            }

            if (CurrentScene.name == "Level_26")

            {
                LevelCashEarned = 7500;
            }

            if (CurrentScene.name == "Level_27")
            {
                LevelCashEarned = 7500;
            }

            if (CurrentScene.name == "Level_28")
            {
                LevelCashEarned = 8000;
            }

            if (CurrentScene.name == "Level_29")
            {
                LevelCashEarned = 8000;
            }

            if (CurrentScene.name == "Level_30")
            {
                LevelCashEarned = 8500;
            }

            if (CurrentScene.name == "Level_31")
            {
                LevelCashEarned = 8500;
            }

            if (CurrentScene.name == "Level_32")
            {
                LevelCashEarned = 9000;
            }

            if (CurrentScene.name == "Level_33")
            {
                LevelCashEarned = 9000;
            }

            if (CurrentScene.name == "Level_34")
            {
                LevelCashEarned = 9500;
            }

            if (CurrentScene.name == "Level_35")
            {
                LevelCashEarned = 9500;
            }

            // Midpoint of the table: Level_36 and Level_37 both pay 10000.
            if (CurrentScene.name == "Level_36")
            {
                LevelCashEarned = 10000;
            }
            
            if (CurrentScene.name == "Level_37")
            {
                LevelCashEarned = 10000;
            }

            if (CurrentScene.name == "Level_38")
            {
                LevelCashEarned = 10500;
            }

            if (CurrentScene.name == "Level_39")
            {
                LevelCashEarned = 10500;
            }

            if (CurrentScene.name == "Level_40")
            {
                LevelCashEarned = 11000;
            }

            if (CurrentScene.name == "Level_41")
            {
                LevelCashEarned = 11000;
            }

            if (CurrentScene.name == "Level_42")

            {
                LevelCashEarned = 11500;
            }

            if (CurrentScene.name == "Level_43")
            {
                LevelCashEarned = 11500;
            }

            if (CurrentScene.name == "Level_44")
            {
                LevelCashEarned = 12000;
            }

            if (CurrentScene.name == "Level_45")
            {
                LevelCashEarned = 12000;
            }

            if (CurrentScene.name == "Level_46")
            {
                LevelCashEarned = 12500;
            }

            if (CurrentScene.name == "Level_47")
            {
                LevelCashEarned = 12500;
            }

            if (CurrentScene.name == "Level_48")
            {
                LevelCashEarned = 13000;
            }

            if (CurrentScene.name == "Level_49")
            {
                LevelCashEarned = 13000;
            }

            if (CurrentScene.name == "Level_50")
            {
                LevelCashEarned = 13500;
            }

            if (CurrentScene.name == "Level_51")
            {
                LevelCashEarned = 13500;
            }
            
            if (CurrentScene.name == "Level_52")
            {
                LevelCashEarned = 14000;
            }

            if (CurrentScene.name == "Level_53")
            {
                LevelCashEarned = 14000;
            }

            if (CurrentScene.name == "Level_54")
            {
                LevelCashEarned = 14500;
            }

            if (CurrentScene.name == "Level_55")
            {
                LevelCashEarned = 14500;
            }

            if (CurrentScene.name == "Level_56")

            {
                LevelCashEarned = 15000;
            }

            if (CurrentScene.name == "Level_57")
            {
                LevelCashEarned = 15000;
            }

            if (CurrentScene.name == "Level_58")
            {
                LevelCashEarned = 15500;
            }

            if (CurrentScene.name == "Level_59")
            {
                LevelCashEarned = 15500;
            }

            if (CurrentScene.name == "Level_60")
            {
                LevelCashEarned = 16000;
            }

            if (CurrentScene.name == "Level_61")
            {
                 LevelCashEarned = 16000;
            }

            if (CurrentScene.name == "Level_62")
            {
                LevelCashEarned = 16500;
            }

            if (CurrentScene.name == "Level_63")
            {
                LevelCashEarned = 16500;
            }

            if (CurrentScene.name == "Level_64")
            {
                LevelCashEarned = 17000;
            }

            if (CurrentScene.name == "Level_65")
            {
                LevelCashEarned = 17000;
            }

            if (CurrentScene.name == "Level_66")
            {
                LevelCashEarned = 17500;
            }

            if (CurrentScene.name == "Level_67")
            {
                LevelCashEarned = 17500;
            }
            
            if (CurrentScene.name == "Level_68")
            {
                LevelCashEarned = 18000;
            }

            if (CurrentScene.name == "Level_69")
            {
                LevelCashEarned = 18000;
            }

            if (CurrentScene.name == "Level_70")
            {
                LevelCashEarned = 18500;
            }

            if (CurrentScene.name == "Level_71")
            {
                LevelCashEarned = 18500;
            }

            // Level_72 pays 20000, a 1500 step over 70–71 instead of the usual 500.
            if (CurrentScene.name == "Level_72")

            {
                LevelCashEarned = 20000;
            }
            
            
              // For Task
            
            if(CurrentScene.name == "Level_02" && TaskInfoDisplay.LVL02 == 1)
              {
                  // Second pass, reduced payouts. Each block applies only when the first pass
                  // already matched the same level and its TaskInfoDisplay flag is 1, so it
                  // overwrites that full amount. Level_01 has no block here, so it pays 1000 on
                  // every clear even after UnlockingLevels sets LVL01.
                  LevelCashEarned = 250;
              }
            
              // Levels 02–06 drop to 250 once flagged. For example, Level_03 goes from 1500 to
              // 250.
              if(CurrentScene.name == "Level_03" && TaskInfoDisplay.LVL03 == 1)
              {
                  LevelCashEarned = 250;
              }
              
              if(CurrentScene.name == "Level_04" && TaskInfoDisplay.LVL04 == 1)
              {
                  LevelCashEarned = 250;
              }
              
              if(CurrentScene.name == "Level_05" && TaskInfoDisplay.LVL05 == 1)
              {
                  LevelCashEarned = 250;
              }
              
              if(CurrentScene.name == "Level_06" && TaskInfoDisplay.LVL06 == 1)
              {
                  LevelCashEarned = 250;
              }
              
              if(CurrentScene.name == "Level_07" && TaskInfoDisplay.LVL07 == 1)
              {
                  // Levels 07–11 drop to 500 once flagged.
                  LevelCashEarned = 500;
              }
              
              if(CurrentScene.name == "Level_08" && TaskInfoDisplay.LVL08 == 1)
              {
                  LevelCashEarned = 500;
              }
              
              if(CurrentScene.name == "Level_09" && TaskInfoDisplay.LVL09 == 1)
              {
                  LevelCashEarned = 500;
              }
              
              if(CurrentScene.name == "Level_10" && TaskInfoDisplay.LVL10 == 1)
              {
                  LevelCashEarned = 500;
              }
              
              if(CurrentScene.name == "Level_11" && TaskInfoDisplay.LVL11 == 1)
              {
                  LevelCashEarned = 500;
              }
              
              if(CurrentScene.name == "Level_12" && TaskInfoDisplay.LVL12 == 1)
              {
                  // Levels 12–17 drop to 750 once flagged.
                  LevelCashEarned = 750;
              }
              
              if(CurrentScene.name == "Level_13" && TaskInfoDisplay.LVL13 == 1)
              {
                  LevelCashEarned = 750;
              }
              
              if(CurrentScene.name == "Level_14" && TaskInfoDisplay.LVL14 == 1)
              {
                  LevelCashEarned = 750;
              }
              
              if(CurrentScene.name == "Level_15" && TaskInfoDisplay.LVL15 == 1)
              {
                  LevelCashEarned = 750;
              }
              
              if(CurrentScene.name == "Level_16" && TaskInfoDisplay.LVL16 == 1)
              {
                  LevelCashEarned = 750;
              }
              
              if(CurrentScene.name == "Level_17" && TaskInfoDisplay.LVL17 == 1)
              {
                  LevelCashEarned = 750;
              }
              
              if(CurrentScene.name == "Level_18" && TaskInfoDisplay.LVL18 == 1)
              {
                  // Levels 18–25 drop to 1000 once flagged. Level_18 thus goes from 5000 to 1000.
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_19" && TaskInfoDisplay.LVL19 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_20" && TaskInfoDisplay.LVL20 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_21" && TaskInfoDisplay.LVL21 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_22" && TaskInfoDisplay.LVL22 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_23" && TaskInfoDisplay.LVL23 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_24" && TaskInfoDisplay.LVL24 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              if(CurrentScene.name == "Level_25" && TaskInfoDisplay.LVL25 == 1)
              {
                  LevelCashEarned = 1000;
              }
              
              
              if(CurrentScene.name == "Level_26" && TaskInfoDisplay.LVL26 == 1)
              {
                  // Levels 26–34 drop to 1250 once flagged.
                  LevelCashEarned = 1250;
              }
            
              if(CurrentScene.name == "Level_27" && TaskInfoDisplay.LVL27 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_28" && TaskInfoDisplay.LVL28 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_29" && TaskInfoDisplay.LVL29 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_30" && TaskInfoDisplay.LVL30 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_31" && TaskInfoDisplay.LVL31 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_32" && TaskInfoDisplay.LVL32 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_33" && TaskInfoDisplay.LVL33 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_34" && TaskInfoDisplay.LVL34 == 1)
              {
                  LevelCashEarned = 1250;
              }
              
              if(CurrentScene.name == "Level_35" && TaskInfoDisplay.LVL35 == 1)
              {
                  // Levels 35–44 drop to 1500 once flagged.
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_36" && TaskInfoDisplay.LVL36 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_37" && TaskInfoDisplay.LVL37 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_38" && TaskInfoDisplay.LVL38 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_39" && TaskInfoDisplay.LVL39 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_40" && TaskInfoDisplay.LVL40 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_41" && TaskInfoDisplay.LVL41 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_42" && TaskInfoDisplay.LVL42 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_43" && TaskInfoDisplay.LVL43 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_44" && TaskInfoDisplay.LVL44 == 1)
              {
                  LevelCashEarned = 1500;
              }
              
              if(CurrentScene.name == "Level_45" && TaskInfoDisplay.LVL45 == 1)
              {
                  // Levels 45–52 drop to 1750 once flagged.
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_46" && TaskInfoDisplay.LVL46 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_47" && TaskInfoDisplay.LVL47 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_48" && TaskInfoDisplay.LVL48 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_49" && TaskInfoDisplay.LVL49 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_50" && TaskInfoDisplay.LVL50 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_51" && TaskInfoDisplay.LVL51 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_52" && TaskInfoDisplay.LVL52 == 1)
              {
                  LevelCashEarned = 1750;
              }
              
              if(CurrentScene.name == "Level_53" && TaskInfoDisplay.LVL53 == 1)
              {
                  // Levels 53–63 drop to 2000 once flagged.
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_54" && TaskInfoDisplay.LVL54 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_55" && TaskInfoDisplay.LVL55 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_56" && TaskInfoDisplay.LVL56 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_57" && TaskInfoDisplay.LVL57 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_58" && TaskInfoDisplay.LVL58 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_59" && TaskInfoDisplay.LVL59 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_60" && TaskInfoDisplay.LVL60 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_61" && TaskInfoDisplay.LVL61 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_62" && TaskInfoDisplay.LVL62 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_63" && TaskInfoDisplay.LVL63 == 1)
              {
                  LevelCashEarned = 2000;
              }
              
              if(CurrentScene.name == "Level_64" && TaskInfoDisplay.LVL64 == 1)
              {
                  // Levels 64–72 drop to 2250 once flagged. For example, Level_72 goes from 20000
                  // to 2250 on a repeat clear.
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_65" && TaskInfoDisplay.LVL65 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_66" && TaskInfoDisplay.LVL66 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_67" && TaskInfoDisplay.LVL67 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_68" && TaskInfoDisplay.LVL68 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_69" && TaskInfoDisplay.LVL69 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_70" && TaskInfoDisplay.LVL70 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_71" && TaskInfoDisplay.LVL71 == 1)
              {
                  LevelCashEarned = 2250;
              }
              
              if(CurrentScene.name == "Level_72" && TaskInfoDisplay.LVL72 == 1)
              {
                  LevelCashEarned = 2250;
              } 
              
              
    
              
    
        }
    
        /// <summary>
        /// Marks the current level as cleared in two places. It sets the matching static
        /// TaskInfoDisplay.LVLnn to 1, which LevelCash reads on the next finish of the same level.
        /// It also stores 1 under "LevelUnlockednn" in PlayerPrefs, where the number is the cleared
        /// level's own number, not the next one. A scene name outside "Level_01" to "Level_72"
        /// changes nothing.
        /// </summary>
        private void UnlockingLevels()
        {
            // Each level name has its own block. The name can equal only one of them, so at most
            // one flag and one key are written per call.
            if (CurrentScene.name == "Level_01")
            {
    
                // Sets the in-memory flag first. TaskInfoDisplay.LVL01 is a static field, so the
                // value lasts as long as that class's statics do, not only for this scene.
                TaskInfoDisplay.LVL01 = 1;
                // Stores the persistent counterpart under a zero-padded two-digit key, matching
                // the "Level_01" naming. Later blocks follow the same pattern.
                PlayerPrefs.SetInt("LevelUnlocked01",1);
    
            }
    
            if (CurrentScene.name == "Level_02")
            {
                TaskInfoDisplay.LVL02 = 1;
                PlayerPrefs.SetInt("LevelUnlocked02",1);
            }
    
            if (CurrentScene.name == "Level_03")
            {
                TaskInfoDisplay.LVL03 = 1;
                PlayerPrefs.SetInt("LevelUnlocked03",1);
            }

            if (CurrentScene.name == "Level_04")
            {
                TaskInfoDisplay.LVL04 = 1;
                PlayerPrefs.SetInt("LevelUnlocked04",1);
            }

            if (CurrentScene.name == "Level_05")
            {
                TaskInfoDisplay.LVL05 = 1;
                PlayerPrefs.SetInt("LevelUnlocked05",1);
            }

            if (CurrentScene.name == "Level_06")
            {
                TaskInfoDisplay.LVL06 = 1;
                PlayerPrefs.SetInt("LevelUnlocked06",1);
            }

            if (CurrentScene.name == "Level_07")
            {
                TaskInfoDisplay.LVL07 = 1;
                PlayerPrefs.SetInt("LevelUnlocked07",1);
            }

            if (CurrentScene.name == "Level_08")
            {
                TaskInfoDisplay.LVL08 = 1;
                PlayerPrefs.SetInt("LevelUnlocked08",1);
            }
            
            if (CurrentScene.name == "Level_09")
            {
                TaskInfoDisplay.LVL09 = 1;
                PlayerPrefs.SetInt("LevelUnlocked09",1);
            }

            if (CurrentScene.name == "Level_10")
            {
                TaskInfoDisplay.LVL10 = 1;
                PlayerPrefs.SetInt("LevelUnlocked10",1);
            }

            if (CurrentScene.name == "Level_11")
            {
                TaskInfoDisplay.LVL11 = 1;
                PlayerPrefs.SetInt("LevelUnlocked11",1);
            }

            if (CurrentScene.name == "Level_12")
            {
                TaskInfoDisplay.LVL12 = 1;
                PlayerPrefs.SetInt("LevelUnlocked12",1);
            }

            if (CurrentScene.name == "Level_13")
            {
                TaskInfoDisplay.LVL13 = 1;
                PlayerPrefs.SetInt("LevelUnlocked13",1);
            }

            if (CurrentScene.name == "Level_14")
            {
                TaskInfoDisplay.LVL14 = 1;
                PlayerPrefs.SetInt("LevelUnlocked14",1);
            }

            if (CurrentScene.name == "Level_15")
            {
                TaskInfoDisplay.LVL15 = 1;
                PlayerPrefs.SetInt("LevelUnlocked15",1);
            }

            if (CurrentScene.name == "Level_16")
            {
                TaskInfoDisplay.LVL16 = 1;
                PlayerPrefs.SetInt("LevelUnlocked16",1);
            }

            if (CurrentScene.name == "Level_17")
            {
                TaskInfoDisplay.LVL17 = 1;
                PlayerPrefs.SetInt("LevelUnlocked17",1);
            }

            if (CurrentScene.name == "Level_18")
            {
                TaskInfoDisplay.LVL18 = 1;
                PlayerPrefs.SetInt("LevelUnlocked18",1);
            }

            if (CurrentScene.name == "Level_19")
            {
                TaskInfoDisplay.LVL19 = 1;
                PlayerPrefs.SetInt("LevelUnlocked19",1);
            }

            if (CurrentScene.name == "Level_20")
            {
                TaskInfoDisplay.LVL20 = 1;
                PlayerPrefs.SetInt("LevelUnlocked20",1);
            }

            if (CurrentScene.name == "Level_21")
            {
                TaskInfoDisplay.LVL21 = 1;
                PlayerPrefs.SetInt("LevelUnlocked21",1);
            }

            if (CurrentScene.name == "Level_22")
            {
                TaskInfoDisplay.LVL22 = 1;
                PlayerPrefs.SetInt("LevelUnlocked22",1);
            }

            if (CurrentScene.name == "Level_23")
            {
                TaskInfoDisplay.LVL23 = 1;
                PlayerPrefs.SetInt("LevelUnlocked23",1);
            }
            
            if (CurrentScene.name == "Level_24")
            {
                TaskInfoDisplay.LVL24 = 1;
                PlayerPrefs.SetInt("LevelUnlocked24",1);
            }

            if (CurrentScene.name == "Level_25")
            {
                TaskInfoDisplay.LVL25 = 1;
                PlayerPrefs.SetInt("LevelUnlocked25",1);
            }

            if (CurrentScene.name == "Level_26")
            {
                TaskInfoDisplay.LVL26 = 1;
                PlayerPrefs.SetInt("LevelUnlocked26",1);
            }

            if (CurrentScene.name == "Level_27")
            {
                TaskInfoDisplay.LVL27 = 1;
                PlayerPrefs.SetInt("LevelUnlocked27",1);
            }

            if (CurrentScene.name == "Level_28")
            {
                TaskInfoDisplay.LVL28 = 1;
                PlayerPrefs.SetInt("LevelUnlocked28",1);
            }

            if (CurrentScene.name == "Level_29")
            {
                TaskInfoDisplay.LVL29 = 1;
                PlayerPrefs.SetInt("LevelUnlocked29",1);
            }

            if (CurrentScene.name == "Level_30")
            {
                TaskInfoDisplay.LVL30 = 1;
                PlayerPrefs.SetInt("LevelUnlocked30",1);
            }

            if (CurrentScene.name == "Level_31")
            {
                TaskInfoDisplay.LVL31 = 1;
                PlayerPrefs.SetInt("LevelUnlocked31",1);
            }

            if (CurrentScene.name == "Level_32")
            {
                TaskInfoDisplay.LVL32 = 1;
                PlayerPrefs.SetInt("LevelUnlocked32",1);
            }

            if (CurrentScene.name == "Level_33")
            {
                TaskInfoDisplay.LVL33 = 1;
                PlayerPrefs.SetInt("LevelUnlocked33",1);
            }

            if (CurrentScene.name == "Level_34")
            {
                TaskInfoDisplay.LVL34 = 1;
                PlayerPrefs.SetInt("LevelUnlocked34",1);
            }

            if (CurrentScene.name == "Level_35")
            {
                TaskInfoDisplay.LVL35 = 1;
                PlayerPrefs.SetInt("LevelUnlocked35",1);
            }

            if (CurrentScene.name == "Level_36")
            {
                TaskInfoDisplay.LVL36 = 1;
                PlayerPrefs.SetInt("LevelUnlocked36",1);
            }

            if (CurrentScene.name == "Level_37")
            {
                TaskInfoDisplay.LVL37 = 1;
                PlayerPrefs.SetInt("LevelUnlocked37",1);
            }

            if (CurrentScene.name == "Level_38")
            {
                TaskInfoDisplay.LVL38 = 1;
                PlayerPrefs.SetInt("LevelUnlocked38",1);
            }

            if (CurrentScene.name == "Level_39")
            {
                TaskInfoDisplay.LVL39 = 1;
                PlayerPrefs.SetInt("LevelUnlocked39",1);
            }

            if (CurrentScene.name == "Level_40")
            {
                TaskInfoDisplay.LVL40 = 1;
                PlayerPrefs.SetInt("LevelUnlocked40",1);
            }

            if (CurrentScene.name == "Level_41")
            {
                TaskInfoDisplay.LVL41 = 1;
                PlayerPrefs.SetInt("LevelUnlocked41",1);
            }
            
            if (CurrentScene.name == "Level_42")
            {
                TaskInfoDisplay.LVL42 = 1;
                PlayerPrefs.SetInt("LevelUnlocked42",1);
            }

            if (CurrentScene.name == "Level_43")
            {
                TaskInfoDisplay.LVL43 = 1;
                PlayerPrefs.SetInt("LevelUnlocked43",1);
            }

            if (CurrentScene.name == "Level_44")
            {
                TaskInfoDisplay.LVL44 = 1;
                PlayerPrefs.SetInt("LevelUnlocked44",1);
            }

            if (CurrentScene.name == "Level_45")
            {
                TaskInfoDisplay.LVL45 = 1;
                PlayerPrefs.SetInt("LevelUnlocked45",1);
            }

            if (CurrentScene.name == "Level_46")
            {
                TaskInfoDisplay.LVL46 = 1;
                PlayerPrefs.SetInt("LevelUnlocked46",1);
            }

            if (CurrentScene.name == "Level_47")
            {
                TaskInfoDisplay.LVL47 = 1;
                PlayerPrefs.SetInt("LevelUnlocked47",1);
            }

            if (CurrentScene.name == "Level_48")
            {
                TaskInfoDisplay.LVL48 = 1;
                PlayerPrefs.SetInt("LevelUnlocked48",1);
            }

            if (CurrentScene.name == "Level_49")
            {
                TaskInfoDisplay.LVL49 = 1;
                PlayerPrefs.SetInt("LevelUnlocked49",1);
            }

            if (CurrentScene.name == "Level_50")
            {
                TaskInfoDisplay.LVL50 = 1;
                PlayerPrefs.SetInt("LevelUnlocked50",1);
            }

            // From here, the blocks for Level_51 to Level_59 are joined with else if. Only one
            // name can match, so the result is the same as with separate if statements, and each
            // level still writes its own flag and key.
            if (CurrentScene.name == "Level_51")
            {
                TaskInfoDisplay.LVL51 = 1;
                PlayerPrefs.SetInt("LevelUnlocked51",1);
            }
            
            else if (CurrentScene.name == "Level_52")
            {
                TaskInfoDisplay.LVL52 = 1;
                PlayerPrefs.SetInt("LevelUnlocked52",1);
            }
            
            else if (CurrentScene.name == "Level_53")
            {
                TaskInfoDisplay.LVL53 = 1;
                PlayerPrefs.SetInt("LevelUnlocked53",1);
            }
            
            else if (CurrentScene.name == "Level_54")
            {
                TaskInfoDisplay.LVL54 = 1;
                PlayerPrefs.SetInt("LevelUnlocked54",1);
            }
            
            else if (CurrentScene.name == "Level_55")
            {
                TaskInfoDisplay.LVL55 = 1;
                PlayerPrefs.SetInt("LevelUnlocked55",1);
            }
            
            else if (CurrentScene.name == "Level_56")
            {
                TaskInfoDisplay.LVL56 = 1;
                PlayerPrefs.SetInt("LevelUnlocked56",1);
            }
            
            else if (CurrentScene.name == "Level_57")
            {
                TaskInfoDisplay.LVL57 = 1;
                PlayerPrefs.SetInt("LevelUnlocked57",1);
            }
            
            else if (CurrentScene.name == "Level_58")
            {
                TaskInfoDisplay.LVL58 = 1;
                PlayerPrefs.SetInt("LevelUnlocked58",1);
            }
            
            else if (CurrentScene.name == "Level_59")
            {
                TaskInfoDisplay.LVL59 = 1;
                PlayerPrefs.SetInt("LevelUnlocked59",1);
            }
            
            // A fresh if starts the chain again for Level_60 to Level_72. It behaves the same way
            // as above, since only one of these names can match.
            if (CurrentScene.name == "Level_60")
            {
                TaskInfoDisplay.LVL60 = 1;
                PlayerPrefs.SetInt("LevelUnlocked60",1);
            }
            
            else if (CurrentScene.name == "Level_61")
            {
                TaskInfoDisplay.LVL61 = 1;
                PlayerPrefs.SetInt("LevelUnlocked61",1);
            }
            
            else if (CurrentScene.name == "Level_62")
            {
                TaskInfoDisplay.LVL62 = 1;
                PlayerPrefs.SetInt("LevelUnlocked62",1);
            }
            
            else if (CurrentScene.name == "Level_63")
            {
                TaskInfoDisplay.LVL63 = 1;
                PlayerPrefs.SetInt("LevelUnlocked63",1);
            }
            
            else if (CurrentScene.name == "Level_64")
            {
                TaskInfoDisplay.LVL64 = 1;
                PlayerPrefs.SetInt("LevelUnlocked64",1);
            }
            
            else if (CurrentScene.name == "Level_65")
            {
                TaskInfoDisplay.LVL65 = 1;
                PlayerPrefs.SetInt("LevelUnlocked65",1);
            }
            
            else if (CurrentScene.name == "Level_66")
            {
                TaskInfoDisplay.LVL66 = 1;
                PlayerPrefs.SetInt("LevelUnlocked66",1);
            }
            
            else if (CurrentScene.name == "Level_67")
            {
                TaskInfoDisplay.LVL67 = 1;
                PlayerPrefs.SetInt("LevelUnlocked67",1);
            }
            
            else if (CurrentScene.name == "Level_68")
            {
                TaskInfoDisplay.LVL68 = 1;
                PlayerPrefs.SetInt("LevelUnlocked68",1);
            }
            
            else if (CurrentScene.name == "Level_69")
            {
                TaskInfoDisplay.LVL69 = 1;
                PlayerPrefs.SetInt("LevelUnlocked69",1);
            }
            
            else if (CurrentScene.name == "Level_70")
            {
                TaskInfoDisplay.LVL70 = 1;
                PlayerPrefs.SetInt("LevelUnlocked70",1);
            }
            
            else if (CurrentScene.name == "Level_71")
            {
                TaskInfoDisplay.LVL71 = 1;
                PlayerPrefs.SetInt("LevelUnlocked71",1);
            }
            
            else if (CurrentScene.name == "Level_72")
            {
                // Level_72 is the last level handled. Clearing it writes "LevelUnlocked72" and
                // sets LVL72, which also turns on its 2250 reduced payout in LevelCash.
                TaskInfoDisplay.LVL72 = 1;
                PlayerPrefs.SetInt("LevelUnlocked72",1);
            }
            
           
        }
    }
