/*
 * Ends the run when a collider tagged as one of the player car tags enters this trigger. It shows
 * the lose screen, disables the car controls, and adds carbasiccontroller.BonusCashEarned to the
 * points, saving the total under "Points".
 */
using UnityEngine;

public class WaterScript : MonoBehaviour
{
    public GameObject LoseScreen;
    public GameObject CarCTRLS;

    void Start()
    {
        LoseScreen.SetActive(false);
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Fiat")||other.gameObject.CompareTag("Honda") || other.gameObject.CompareTag("Chevrolet")  ||other.gameObject.CompareTag("Hyundai") || other.gameObject.CompareTag("Porsche") || other.gameObject.CompareTag("AstonMartin") || other.gameObject.CompareTag("Ferrari") || other.gameObject.CompareTag("Mustang") || other.gameObject.CompareTag("Lamborghini") || other.gameObject.CompareTag("Mercedes"))
        {
            LoseScreen.SetActive(true);
            CarCTRLS.SetActive(false);
            // Each qualifying trigger entry adds the bonus again.
            ScoreManager.Points += carbasiccontroller.BonusCashEarned;
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);

        }
    }

   

  
}
