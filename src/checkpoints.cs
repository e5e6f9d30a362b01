/*
 * Acts as a one-shot checkpoint trigger: when a collider with one of the player car tags enters,
 * it shows the CheckPoint object, bumps the shared checkpoint counter, adds scene-specific seconds
 * to the Countdown timer and deactivates itself. While still active it also hides CheckPoint at
 * 15-second intervals.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class checkpoints : MonoBehaviour
{
    private Scene CurrentScene;
    public GameObject CheckPoint;
    private float checkpointReEnabler;

    void Start()
    {
        CurrentScene = SceneManager.GetActiveScene();
        // Every checkpoint resets the static counter in its Start, so counting begins at zero in
        // each scene.
        carbasiccontroller.CCheckPoints = 0;
      CheckPoint.SetActive(false);
    }

    private void Update()
    {
        // Reset only after a hide, so CheckPoint is hidden on a 15-second cycle rather than 15 s
        // after being shown; Update stops once entry deactivates this object, so only checkpoints
        // not yet reached do this.
        checkpointReEnabler = checkpointReEnabler + Time.deltaTime;

        if (gameObject.activeSelf==true && checkpointReEnabler > 15)
        {
            CheckPoint.SetActive(false);
            checkpointReEnabler = 0;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Fiat") || other.CompareTag("Honda") || other.CompareTag("Chevrolet") || other.CompareTag("Hyundai") || other.CompareTag("Porsche") || other.CompareTag("AstonMartin") || other.CompareTag("Ferrari") || other.CompareTag("Mustang") || other.CompareTag("Lamborghini") || other.CompareTag("Mercedes"))
        {
            CheckPoint.SetActive(true);
            carbasiccontroller.CCheckPoints = carbasiccontroller.CCheckPoints + 1;
            // Deactivating this checkpoint means each one is counted and rewarded only once.
            GetComponent<Transform>().gameObject.SetActive(false);
            // A scene in two lists gets both bonuses: Level_53 gains 45 + 50 = 95 seconds and
            // Level_57 gains 40 + 50 = 90.
            if (CurrentScene.name == "Level_51")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 30;
            }
            if (CurrentScene.name == "Level_01" || CurrentScene.name == "Level_03" || CurrentScene.name == "Level_05" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_49")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 35;
            }
            if (CurrentScene.name == "Level_11" || CurrentScene.name == "Level_14" || CurrentScene.name == "Level_35" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_57")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 40;
            }
            if (CurrentScene.name == "Level_45" || CurrentScene.name == "Level_53" || CurrentScene.name == "Level_59" || CurrentScene.name == "Level_61" || CurrentScene.name == "Level_69")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 45;
            }
            if (CurrentScene.name == "Level_13" || CurrentScene.name == "Level_25" || CurrentScene.name == "Level_33" || CurrentScene.name == "Level_47" || CurrentScene.name == "Level_53" || CurrentScene.name == "Level_57")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 50;
            }
            if (CurrentScene.name == "Level_41" || CurrentScene.name == "Level_65")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 55;
            }
            if (CurrentScene.name == "Level_31")
            {
                Countdown.TimeRemaining = Countdown.TimeRemaining + 60;
            }
        }
    }
}
