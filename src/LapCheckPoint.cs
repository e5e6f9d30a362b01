/*
 * Handles a race-track trigger volume. A player car entering it adds to a static checkpoint tally,
 * switches this volume off and shows the linked CheckPoint object. Opponent cars entering it raise
 * a per-instance count. When that count equals the limit set for the current scene and this
 * object's tag, the lose screen appears, carCTRLS and two canvases are hidden, this volume is
 * switched off and bonus cash is added to the saved points. A player entry also switches the
 * volume off, so a loss here needs opponents to reach the limit first. A FixedUpdate timer hides
 * the linked object after 15 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LapCheckPoint : MonoBehaviour
{
    /// <summary>
    /// Captured once in Start; its name selects which block of limits below applies.
    /// </summary>
    Scene CurrentScene;
    public GameObject LoseScreen;
    public GameObject carCTRLS;
    public GameObject SceneCanvas;
    public GameObject GameStatusCanvas;
    public GameObject CheckPoint;

    /// <summary>
    /// Seconds accumulated by FixedUpdate; no trigger resets it, only passing 15 does.
    /// </summary>
    float checkpointReEnabler;

    /// <summary>
    /// Count of opponent entries into this trigger. It is a float but only ever raised by 1, so the
    /// == tests below compare exact whole numbers. Start runs once per component, so the count
    /// survives this object being switched off and on again.
    /// </summary>
    float Passers;

    void Start()
    {
        CurrentScene = SceneManager.GetActiveScene();
        Passers = 0;
        // The linked object starts hidden and is shown again only when a player car enters this
        // volume.
        CheckPoint.SetActive(false);
    }

    private void FixedUpdate()
    {
        // Inside FixedUpdate, Time.deltaTime reports the fixed step, so at a 0.02 s step the timer
        // passes 15 after about 750 ticks.
        checkpointReEnabler += Time.deltaTime;

        // FixedUpdate does not run while this object is inactive, so the timer advances only while
        // this checkpoint is live. Once it exceeds 15, the linked object is hidden and the count
        // restarts from 0.
        if (gameObject.activeSelf == true && checkpointReEnabler > 15)
        {
            CheckPoint.SetActive(false);
            checkpointReEnabler = 0;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // The ten player tags below are tested in separate ifs with identical bodies. A collider
        // has one tag, so at most one of them runs per entry.
        if (other.CompareTag("Fiat"))
        {
            // Static tally on carbasiccontroller, so every checkpoint instance adds to the same
            // counter.
            carbasiccontroller.CCheckPoints += 1;
            // Same as deactivating this gameObject. No further triggers reach this volume, which
            // also ends opponent counting and the timer for it.
            GetComponent<Transform>().gameObject.SetActive(false);
            // Shows the linked CheckPoint object that Start hid.
            CheckPoint.SetActive(true);
        }


        if (other.CompareTag("Honda"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Chevrolet"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Hyundai"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Porsche"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("AstonMartin"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Ferrari"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Mustang"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Lamborghini"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }
        if (other.CompareTag("Mercedes"))
        {
            carbasiccontroller.CCheckPoints += 1;
            GetComponent<Transform>().gameObject.SetActive(false);
            CheckPoint.SetActive(true);
        }



        // Opponent tags carry an E prefix and are matched exactly as written here. Any one of the
        // ten counts as one passer.
        if (other.CompareTag("EFiat")
            || other.CompareTag("EHonda")
            || other.CompareTag("EChevrolet")
            || other.CompareTag("EHyundai")
            || other.CompareTag("EPorsche")
            || other.CompareTag("EAstonMartin")
            || other.CompareTag("Eferrari")
            || other.CompareTag("EMustang")
            || other.CompareTag("ELamborghini")
            || other.CompareTag("EMercedes"))
        {
            // Counted in every scene, including those with no limit below, where the count has no
            // effect.
            Passers += 1;


            // Each level block pairs this object's own tag with the opponent count that means
            // defeat. Scenes not listed never trigger a loss here.
            if (CurrentScene.name == "Level_07")
            {
                // tag is this checkpoint's own tag, not the car's, so one script serves every
                // checkpoint in the level.
                if (tag == "Check01")
                {
                    // Equality, not >=: the loss fires on exactly the 4th opponent entry, and
                    // later entries (5, 6, ...) cannot fire it.
                    if (Passers == 4)
                    {
                        // Defeat sequence, repeated in every block: show LoseScreen, hide carCTRLS
                        // and both canvases, then switch this volume off.
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        // Switching this volume off ends further trigger calls on it, so the
                        // sequence cannot repeat while it stays inactive.
                        GetComponent<Transform>().gameObject.SetActive(false);
                        // Bonus cash from carbasiccontroller is added to the running total; e.g.
                        // Points 500 with BonusCashEarned 120 becomes 620.
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        // Stores the new total under the PlayerPrefs key Points.
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }


            // Level_09 uses the same rule as Level_07: one checkpoint tagged Check01, lost on the
            // 4th opponent entry.
            if (CurrentScene.name == "Level_09")
            {
                if (tag == "Check01")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }



            // Level_16 has three tagged checkpoints with falling limits: Check01 at 8, Check02 at
            // 6 and Check03 at 4.
            if (CurrentScene.name == "Level_16")
            {
                if (tag == "Check01")
                {
                    // Each checkpoint instance keeps its own Passers, so Check01 here needs 8
                    // opponent entries into this volume alone.
                    if (Passers == 8)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check02")
                {
                    // Check02 is a separate instance with its own count; the 6th entry into it
                    // loses.
                    if (Passers == 6)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check03")
                {
                    // Check03 shares the limit of 4 used by the single-checkpoint levels.
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }



            // Level_21, Level_39, Level_55 and Level_67 share one pattern: Check01 at 6, Check02
            // at 4.
            if (CurrentScene.name == "Level_21")
            {
                if (tag == "Check01")
                {
                    if (Passers == 6)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check02")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }



            // Same limits of 6 and 4 as Level_21.
            if (CurrentScene.name == "Level_39")
            {
                if (tag == "Check01")
                {
                    if (Passers == 6)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check02")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }


            // Level_43 tests only Check01, at 4. Opponents entering other checkpoint tags in this
            // scene are counted but never cause a loss.
            if (CurrentScene.name == "Level_43")
            {
                if (tag == "Check01")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }


            // Level_55: Check01 at 6, Check02 at 4.
            if (CurrentScene.name == "Level_55")
            {
                if (tag == "Check01")
                {
                    if (Passers == 6)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check02")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }


            // Level_63 repeats Level_16's three limits: 8, 6 and 4.
            if (CurrentScene.name == "Level_63")
            {
                if (tag == "Check01")
                {
                    if (Passers == 8)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check02")
                {
                    if (Passers == 6)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check03")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }


            // Level_67 is the last level with a loss rule here: Check01 at 6, Check02 at 4.
            if (CurrentScene.name == "Level_67")
            {
                if (tag == "Check01")
                {
                    if (Passers == 6)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }


                if (tag == "Check02")
                {
                    if (Passers == 4)
                    {
                        LoseScreen.SetActive(true);
                        carCTRLS.SetActive(false);
                        SceneCanvas.SetActive(false);
                        GameStatusCanvas.SetActive(false);
                        GetComponent<Transform>().gameObject.SetActive(false);
                        ScoreManager.Points = ScoreManager.Points + carbasiccontroller.BonusCashEarned;
                        PlayerPrefs.SetFloat("Points", ScoreManager.Points);
                    }
                }
            }
        }
    }
}
