/*
 * Shows the unlock prompt until a stored flag is 1. Unlocking costs 10000 points, hides the prompt
 * and saves both the flag and the reduced points; with too few points, the no-cash panel opens
 * until OK hides it.
 */
using UnityEngine;

public class UnlockChallenger : MonoBehaviour
{
    public GameObject Unlock;
    public GameObject NoCash;
    int Unlocker;
    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, so the prompt shows on first run.
        Unlocker = PlayerPrefs.GetInt("Unlocker", Unlocker);
        NoCash.SetActive(false);
        if (Unlocker == 0)
        {
            Unlock.SetActive(true);
        }
        else if (Unlocker == 1)
        {
            Unlock.SetActive(false);
        }
    }
    public void UnlockingChallenger()
    {
        if (ScoreManager.Points >= 10000)
        {
            Unlock.SetActive(false);
            Unlocker = 1;
            PlayerPrefs.SetInt("Unlocker", Unlocker);
            ScoreManager.Points = ScoreManager.Points - 10000;
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
        else
        {
            NoCash.SetActive(true);
        }
    }
    public void OK()
    {
        NoCash.SetActive(false);
    }
}
