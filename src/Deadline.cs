using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;


/// <summary>
/// Trigger that ends the level when the player car enters it. It shows the lose screen and adds the
/// earned cash to the saved points.
/// </summary>
public class Deadline : MonoBehaviour
{
    public GameObject LoseScreenFirst;
    public GameObject CarCTRLS;
    public GameObject SceneCanvas;

    public Text CashEarned;
    public Text BonusEarned;
    private float TotalCashEarned;

    private Scene CurrentScene;
    private float LevelCashEarned;

    public GameObject CarList;

    public GameObject ScoreBoard;

    // Start is called before the first frame update
    void Start()
    {
        LoseScreenFirst.SetActive(false);

        ScoreBoard.SetActive(true);
    }

    private void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("Fiat") || other.CompareTag("Honda") || other.CompareTag("Chevrolet") || other.CompareTag("Hyundai") || other.CompareTag("Porsche") || other.CompareTag("AstonMartin") || other.CompareTag("Ferrari") || other.CompareTag("Mustang") || other.CompareTag("Lamborghini") || other.CompareTag("Mercedes"))
        {
            LoseScreenFirst.SetActive(true);
            CarCTRLS.SetActive(false);
            SceneCanvas.SetActive(false);

            CashEarned.text = LevelCashEarned.ToString();
            BonusEarned.text = carbasiccontroller.BonusCashEarned.ToString();

            ScoreBoard.SetActive(false);


            // Adds the cash and the bonus earned so far to the saved points each time a player car
            // enters the trigger, and saves them under the "Points" key.
            TotalCashEarned = LevelCashEarned + carbasiccontroller.BonusCashEarned;
            ScoreManager.Points = ScoreManager.Points + TotalCashEarned;
            PlayerPrefs.SetFloat("Points", ScoreManager.Points);
        }
    }
}
