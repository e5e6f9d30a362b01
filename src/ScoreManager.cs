using UnityEngine;

/// <summary>
/// The player's points. Every script that pays or spends saves the new total under "Points"; Awake
/// reads it back when the garage scene loads, so what a level pays is there to spend in the garage
/// and after the next start.
/// </summary>
public class ScoreManager : MonoBehaviour
{
    public static float Points;

    void Awake()
    {
        Points = PlayerPrefs.GetFloat("Points");
    }
}
