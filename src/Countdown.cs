/*
 * Runs a level countdown shown in a Text on the same object, keeping the remaining time in a
 * static field that checkpoint triggers add to. Start picks the starting time by scene and reveals
 * the play objects and scoreboard. Each frame Update subtracts frame time, redraws and colours the
 * number and, once time reaches zero, shows the lose screen, hides the play objects, adds the
 * bonus cash to the saved points and disables itself. Only in Level_03 does the object stay
 * active.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class Countdown : MonoBehaviour
{
    /// <summary>
    /// Static so other scripts can add time; it also survives scene loads, so a scene absent from
    /// LevelsTiming starts from whatever value was left.
    /// </summary>
    public static float TimeRemaining;
    private Text Timer;
    public GameObject LoseScreen;
    public GameObject AllCTRLS;
    public GameObject StopWatch;
    public GameObject Pause;
    public GameObject Cars;
    public GameObject FinishLine;
    private Scene CurrentScene;

    public Text LevelCash;
    public Text BonusCash;
    public static float TotalCashEarned;

    public GameObject CheckPointer;
    public GameObject ScoreBoard;
    public GameObject CheckPoints;


    void Awake()
    {
        // Controls are hidden in Awake and shown again once Start has finished its setup.
        AllCTRLS.SetActive(false);
    }
    // Start is called before the first frame update
    void Start()
    {
        CurrentScene = SceneManager.GetActiveScene();
        if (CurrentScene.name == "Level_03")
        {
            // Outside Level_03 the object deactivates itself, which stops Update, but the rest of
            // Start still runs, so TimeRemaining is still set for checkpoints to add to.
            gameObject.SetActive(true);
        }
        else { gameObject.SetActive(false); }

        LevelCash.text = 0.ToString();
        BonusCash.text = carbasiccontroller.BonusCashEarned.ToString();
        // The static total equals the bonus alone, since level cash here is always 0.
        TotalCashEarned = carbasiccontroller.BonusCashEarned;

        Timer = GetComponent<Text>();

       

        LoseScreen.SetActive(false);
        AllCTRLS.SetActive(true);
        FinishLine.SetActive(true);
        Cars.SetActive(true);

        // Must follow the CurrentScene assignment, because every case is chosen by scene name.
        LevelsTiming();

        ScoreBoard.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        TimeRemaining = TimeRemaining-Time.deltaTime;
        // "f0" rounds to whole seconds, so 9.6 shows as 10 while TextRed has already turned it
        // red.
        Timer.text= TimeRemaining.ToString("f0");


        // Once time is at or below zero, Gameover banks the bonus and stops the countdown.
        Gameover();

        TextRed();

        LevelCash.text = 0.ToString();
        BonusCash.text = carbasiccontroller.BonusCashEarned.ToString();
    }

    /// <summary>
    /// Setting enabled to false stops Update, so the bonus is added to Points and saved only once
    /// per countdown.
    /// </summary>
    private void Gameover()
    {
        if(TimeRemaining <= 0)
        {
            LoseScreen.SetActive(true);
            CheckPointer.SetActive(false);
            AllCTRLS.SetActive(false);
            StopWatch.SetActive(false);
            Pause.SetActive(false);
            FinishLine.SetActive(false);

            ScoreBoard.SetActive(false);
            CheckPoints.SetActive(false);

            ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            enabled = false;
        }
    }

    /// <summary>
    /// Scenes in neither list keep the current colour, so once red, a timer pushed back above 10
    /// stays red there.
    /// </summary>
    private void TextColor()
    {
        if (CurrentScene.name == "Level_01" || CurrentScene.name == "Level_09" || CurrentScene.name == "Level_14" || CurrentScene.name == "Level_16" || CurrentScene.name == "Level_25" || CurrentScene.name == "Level_53" || CurrentScene.name == "Level_59" || CurrentScene.name == "Level_69")
        {
            Timer.color = Color.black;
        }
        if (CurrentScene.name == "Level_03" || CurrentScene.name == "Level_07" || CurrentScene.name == "Level_11" || CurrentScene.name == "Level_19" || CurrentScene.name == "Level_21" || CurrentScene.name == "Level_23" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_30" || CurrentScene.name == "Level_31" || CurrentScene.name == "Level_33" || CurrentScene.name == "Level_35" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_39" || CurrentScene.name == "Level_41" || CurrentScene.name == "Level_43" || CurrentScene.name == "Level_45" || CurrentScene.name == "Level_47" || CurrentScene.name == "Level_49" || CurrentScene.name == "Level_51" || CurrentScene.name == "Level_55" || CurrentScene.name == "Level_57" || CurrentScene.name == "Level_61" || CurrentScene.name == "Level_63" || CurrentScene.name == "Level_65" || CurrentScene.name == "Level_67" || CurrentScene.name == "Level_71")
        {
            Timer.color = Color.white;
        }
    }

    private void TextRed()
    {
        // Checked every frame, so when checkpoints raise the time above 10 the scene colour comes
        // back.
        if (TimeRemaining <=10)
        {
            Timer.color = Color.red;
        }
        else
        {
            TextColor();
        }
    }

    /// <summary>
    /// Later checks override earlier ones: Level_45 matches both the 40 and 50 lists and ends at
    /// 50.
    /// </summary>
    private void LevelsTiming()
    {
        if (CurrentScene.name == "Level_03" || CurrentScene.name == "Level_61" || CurrentScene.name == "Level_65" || CurrentScene.name == "Level_69")
        {
            TimeRemaining = 35;
        }
         if (CurrentScene.name == "Level_35" || CurrentScene.name == "Level_41" || CurrentScene.name == "Level_45")
        {
            TimeRemaining = 40;
        }
        if (CurrentScene.name == "Level_33")
        {
            TimeRemaining = 45;
        }
        if (CurrentScene.name == "Level_13" || CurrentScene.name == "Level_14" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_45" || CurrentScene.name == "Level_49")
        {
            TimeRemaining = 50;
        }
        if (CurrentScene.name == "Level_53" || CurrentScene.name == "Level_57" || CurrentScene.name == "Level_59")
        {
            TimeRemaining = 55;
        }
        if (CurrentScene.name == "Level_11" || CurrentScene.name == "Level_25" || CurrentScene.name == "Level_31" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_47" || CurrentScene.name == "Level_51")
        {
            TimeRemaining = 60;
        }

    }

}
