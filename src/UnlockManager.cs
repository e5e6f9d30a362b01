/*
 * Runs a car-unlock screen. Start collects this object's children as buttons and hides them all.
 * From the first Update on, Unlockers shows each button at slots 1 to 9 only while its car is
 * still locked, the button carries that car's tag and the matching car object is active. Lock
 * state lives in PlayerPrefs keys "Unlocked25" to "Unlocked225"; Update, ToggleLeft and
 * ToggleRight reread them into fields. Each purchase method checks ScoreManager.Points against a
 * fixed cost, deducts it and saves both the unlock flag and the new points. The next frames then
 * hide the bought car's button.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnlockManager : MonoBehaviour
{
    /// <summary>
    /// Filled in hierarchy order, so child positions decide which slot means which car; Unlockers
    /// needs at least ten children and never sets slot 0.
    /// </summary>
    GameObject[] UnlockButtons;
    /// <summary>
    /// Current selection, starting at 0 and wrapping in both directions.
    /// </summary>
    int Index;
    public GameObject NotEnufCoins;
    public GameObject UnLock25,UnLock50,UnLock75,UnLock100,UnLock125,UnLock150,UnLock175,UnLock200,UnLock225;

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so 0 means not yet bought and a purchase
    /// writes 1.
    /// </summary>
    int UnlockTwentyFive;
    int UnlockFifty;
    int UnlockSeventyFive;
    int UnlockHundred;
    int UnlockHundredTwentyFive;
    int UnlockHundredFifty;
    int UnlockHundredSeventyFive;
    int UnlockTwoHundred;
    int UnlockTwoHundredTwentyFive;

    /// <summary>
    /// Unlockers reads only the activeSelf of these car objects; Fiat is not checked there.
    /// </summary>
    public GameObject Fiat, Honda, Chevrolet, Hyundai,Porsche,AstonMartin,Ferrari,Mustang,Lamborghini,Mercedes;

    // Start is called before the first frame update
    void Start()
    {
        UnlockTwentyFive = PlayerPrefs.GetInt("Unlocked25");
        UnlockFifty = PlayerPrefs.GetInt("Unlocked50");
        UnlockSeventyFive = PlayerPrefs.GetInt("Unlocked75");
        UnlockHundred = PlayerPrefs.GetInt("Unlocked100");

        UnlockHundredTwentyFive = PlayerPrefs.GetInt("Unlocked125");
        UnlockHundredFifty = PlayerPrefs.GetInt("Unlocked150");
        UnlockHundredSeventyFive = PlayerPrefs.GetInt("Unlocked175");
        UnlockTwoHundred = PlayerPrefs.GetInt("Unlocked200");

        UnlockTwoHundredTwentyFive = PlayerPrefs.GetInt("Unlocked225");


        // Hidden once here; only the purchase methods show it again, and nothing in this class
        // hides it afterward.
        NotEnufCoins.SetActive(false);
        UnlockButtons = new GameObject[transform.childCount];
        for (int i = 0; i < transform.childCount; i++)
        {
            UnlockButtons[i] = transform.GetChild(i).gameObject;
        }
        // All buttons start hidden, and the first Update's call to Unlockers reveals the ones that
        // qualify.
        foreach (GameObject Go in UnlockButtons)
        {
            Go.SetActive(false);
        }
    }
    void Update()
    {
        // Unlockers runs before the flags are reread. It therefore uses the previous frame's
        // values, and a purchase hides its button one frame later.
        Unlockers(); 
        
        UnlockTwentyFive = PlayerPrefs.GetInt("Unlocked25");
        UnlockFifty = PlayerPrefs.GetInt("Unlocked50");
        UnlockSeventyFive = PlayerPrefs.GetInt("Unlocked75");
        UnlockHundred = PlayerPrefs.GetInt("Unlocked100");

        UnlockHundredTwentyFive = PlayerPrefs.GetInt("Unlocked125");
        UnlockHundredFifty = PlayerPrefs.GetInt("Unlocked150");
        UnlockHundredSeventyFive = PlayerPrefs.GetInt("Unlocked175");
        UnlockTwoHundred = PlayerPrefs.GetInt("Unlocked200");

        UnlockTwoHundredTwentyFive = PlayerPrefs.GetInt("Unlocked225");

    }

    public void ToggleLeft()
    {
        UnlockTwentyFive = PlayerPrefs.GetInt("Unlocked25");
        UnlockFifty = PlayerPrefs.GetInt("Unlocked50");
        UnlockSeventyFive = PlayerPrefs.GetInt("Unlocked75");
        UnlockHundred = PlayerPrefs.GetInt("Unlocked100");

        UnlockHundredTwentyFive = PlayerPrefs.GetInt("Unlocked125");
        UnlockHundredFifty = PlayerPrefs.GetInt("Unlocked150");
        UnlockHundredSeventyFive = PlayerPrefs.GetInt("Unlocked175");
        UnlockTwoHundred = PlayerPrefs.GetInt("Unlocked200");

        UnlockTwoHundredTwentyFive = PlayerPrefs.GetInt("Unlocked225");
        // Only the button at the old Index is hidden directly; Unlockers then recomputes slots 1
        // to 9 no matter where Index points.
        UnlockButtons[Index].SetActive(false);
        Index -= 1;
        // With ten buttons, moving left from 0 gives -1, which wraps to 9.
        if(Index < 0)
        {
            Index = UnlockButtons.Length - 1;
        }
        Unlockers();
    }
    public void ToggleRight()
    {
        UnlockTwentyFive = PlayerPrefs.GetInt("Unlocked25");
        UnlockFifty = PlayerPrefs.GetInt("Unlocked50");
        UnlockSeventyFive = PlayerPrefs.GetInt("Unlocked75");
        UnlockHundred = PlayerPrefs.GetInt("Unlocked100");

        UnlockHundredTwentyFive = PlayerPrefs.GetInt("Unlocked125");
        UnlockHundredFifty = PlayerPrefs.GetInt("Unlocked150");
        UnlockHundredSeventyFive = PlayerPrefs.GetInt("Unlocked175");
        UnlockTwoHundred = PlayerPrefs.GetInt("Unlocked200");

        UnlockTwoHundredTwentyFive = PlayerPrefs.GetInt("Unlocked225");

        UnlockButtons[Index].SetActive(false);
        Index += 1;
        // With ten buttons, moving right from 9 gives 10, which wraps to 0.
        if(Index == UnlockButtons.Length)
        {
            Index = 0;
        }
        Unlockers();
    }

    void Unlockers()
    {
        // All three conditions must hold: still locked, the button at this slot carries the car's
        // tag, and that car object is active. If any fails, the button is hidden.
        if (UnlockTwentyFive == 0 && UnlockButtons[1].CompareTag("Honda") && Honda.activeSelf)
        {
            UnlockButtons[1].SetActive(true);
        }
        else
        {
            UnlockButtons[1].SetActive(false);
        }

        if (UnlockFifty == 0 && UnlockButtons[2].CompareTag("Chevrolet") && Chevrolet.activeSelf)
        {
            UnlockButtons[2].SetActive(true);
        }
        else
        {
            UnlockButtons[2].SetActive(false);
        }

        if (UnlockSeventyFive == 0 && UnlockButtons[3].CompareTag("Hyundai") && Hyundai.activeSelf)
        {
            UnlockButtons[3].SetActive(true);
        }
        else
        {
            UnlockButtons[3].SetActive(false);
        }

        if (UnlockHundred == 0 && UnlockButtons[4].CompareTag("Porsche") && Porsche.activeSelf)
        {
            UnlockButtons[4].SetActive(true);
        }
        else
        {
            UnlockButtons[4].SetActive(false);
        }
        // The tag compared here is "Aston Martin" with a space, as written.
        if (UnlockHundredTwentyFive == 0 && UnlockButtons[5].CompareTag("Aston Martin") && AstonMartin.activeSelf)
        {
            UnlockButtons[5].SetActive(true);
        }
        else
        {
            UnlockButtons[5].SetActive(false);
        }
        if (UnlockHundredFifty == 0 && UnlockButtons[6].CompareTag("Ferrari") && Ferrari.activeSelf)
        {
            UnlockButtons[6].SetActive(true);
        }
        else
        {
            UnlockButtons[6].SetActive(false);
        }
        if (UnlockHundredSeventyFive == 0 && UnlockButtons[7].CompareTag("Mustang") && Mustang.activeSelf)
        {
            UnlockButtons[7].SetActive(true);
        }
        else
        {
            UnlockButtons[7].SetActive(false);
        }
        if (UnlockTwoHundred == 0 && UnlockButtons[8].CompareTag("Lamborghini") && Lamborghini.activeSelf)
        {
            UnlockButtons[8].SetActive(true);
        }
        else
        {
            UnlockButtons[8].SetActive(false);
        }
        if (UnlockTwoHundredTwentyFive == 0 && UnlockButtons[9].CompareTag("Mercedes") && Mercedes.activeSelf)
        {
            UnlockButtons[9].SetActive(true);
        }
        else
        {
            UnlockButtons[9].SetActive(false);
        }
    }

    /// <summary>
    /// With 30000 points, this leaves 5000. It hides UnLock25, stores 1 under "Unlocked25" and
    /// saves the new total under "Points".
    /// </summary>
    public void Unlocking25000()
    {
        if(ScoreManager.Points >= 25000)
        {
            UnLock25.SetActive(false);
            // The flag is not checked before deducting, so success depends only on the current
            // points.
            ScoreManager.Points -= 25000;
            PlayerPrefs.SetInt("Unlocked25", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);

        }
        else
        {
            // On a shortfall nothing is deducted or saved; only the message is shown.
            NotEnufCoins.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow as Unlocking25000, with a cost of 50000 and the key "Unlocked50".
    /// </summary>
    public void Unlocking50000()
    {
        if (ScoreManager.Points >= 50000)
        {
            UnLock50.SetActive(false);
            ScoreManager.Points -= 50000;
            PlayerPrefs.SetInt("Unlocked50", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow, with a cost of 75000 and the key "Unlocked75".
    /// </summary>
    public void Unlocking75000()
    {
        if (ScoreManager.Points >= 75000)
        {
            UnLock75.SetActive(false);
            ScoreManager.Points -= 75000;
            PlayerPrefs.SetInt("Unlocked75", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }
    /// <summary>
    /// Same flow, with a cost of 100000 and the key "Unlocked100".
    /// </summary>
    public void Unlocking100000()
    {
        if (ScoreManager.Points >= 100000)
        {
            UnLock100.SetActive(false);
            ScoreManager.Points -= 100000;
            PlayerPrefs.SetInt("Unlocked100", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow, with a cost of 125000 and the key "Unlocked125".
    /// </summary>
    public void Unlocking125000()
    {
        if (ScoreManager.Points >= 125000)
        {
            UnLock125.SetActive(false);
            ScoreManager.Points -= 125000;
            PlayerPrefs.SetInt("Unlocked125", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }
    /// <summary>
    /// Same flow, with a cost of 150000 and the key "Unlocked150".
    /// </summary>
    public void Unlocking150000()
    {
        if (ScoreManager.Points >= 150000)
        {
            UnLock150.SetActive(false);
            ScoreManager.Points -= 150000;
            PlayerPrefs.SetInt("Unlocked150", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }
    /// <summary>
    /// Same flow, with a cost of 175000 and the key "Unlocked175".
    /// </summary>
    public void Unlocking175000()
    {
        if (ScoreManager.Points >= 175000)
        {
            UnLock175.SetActive(false);
            ScoreManager.Points -= 175000;
            PlayerPrefs.SetInt("Unlocked175", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }
    /// <summary>
    /// Same flow, with a cost of 200000 and the key "Unlocked200".
    /// </summary>
    public void Unlocking200000()
    {
        if (ScoreManager.Points >= 200000)
        {
            UnLock200.SetActive(false);
            ScoreManager.Points -= 200000;
            PlayerPrefs.SetInt("Unlocked200", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }
    /// <summary>
    /// Same flow, with a cost of 225000 and the key "Unlocked225".
    /// </summary>
    public void Unlocking225000()
    {
        if (ScoreManager.Points >= 225000)
        {
            UnLock225.SetActive(false);
            ScoreManager.Points -= 225000;
            PlayerPrefs.SetInt("Unlocked225", 1);
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NotEnufCoins.SetActive(true);
        }
    }
}
