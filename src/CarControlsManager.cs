/*
 * Mirrors which player cars are active onto the control-button children of this object. Start
 * collects every child in sibling order into ControlButtons and hides them all. From then on,
 * Update sets ControlButtons[i] active exactly when Player[i] is active, for indices 0 to 9. Child
 * i is therefore paired with Player[i], so both arrays need at least ten entries and matching
 * order. Awake also asks the AdManager singleton to show a banner.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarControlsManager : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from the children, so it stays null until Start has run.
    /// </summary>
    private GameObject[] ControlButtons;
    public GameObject[] Player;

    void Awake()
    {
        AdManager.Instance.ShowBanner();
    }
    void Start()
    {
        // The array is sized from the child count, so any child beyond the tenth is collected and
        // hidden but never shown again.
        ControlButtons = new GameObject[transform.childCount];
        for (int i = 0; i < transform.childCount; i++)
        {
            ControlButtons[i] = transform.GetChild(i).gameObject;
        }
        foreach (GameObject ControlButton in ControlButtons)
            ControlButton.SetActive(false);
    }

    void Update()
    {
        Controlenabled();
    }
    /// <summary>
    /// Runs every frame. A button hidden in Start reappears on the first Update if its paired
    /// player is active.
    /// </summary>
    private void Controlenabled()
    {
        if (Player[0].activeSelf)
        {
            ControlButtons[0].SetActive(true);
        }
        else
        {
            ControlButtons[0].SetActive(false);
        }
        if (Player[1].activeSelf)
        {
            ControlButtons[1].SetActive(true);
        }
        else
        {
            ControlButtons[1].SetActive(false);
        }
        if (Player[2].activeSelf)
        {
            ControlButtons[2].SetActive(true);
        }
        else
        {
            ControlButtons[2].SetActive(false);
        }
        if (Player[3].activeSelf)
        {
            ControlButtons[3].SetActive(true);
        }
        else
        {
            ControlButtons[3].SetActive(false);
        }
        if (Player[4].activeSelf)
        {
            ControlButtons[4].SetActive(true);
        }
        else
        {
            ControlButtons[4].SetActive(false);
        }
        if (Player[5].activeSelf)
        {
            ControlButtons[5].SetActive(true);
        }
        else
        {
            ControlButtons[5].SetActive(false);
        }
        if (Player[6].activeSelf)
        {
            ControlButtons[6].SetActive(true);
        }
        else
        {
            ControlButtons[6].SetActive(false);
        }
        if (Player[7].activeSelf)
        {
            ControlButtons[7].SetActive(true);
        }
        else
        {
            ControlButtons[7].SetActive(false);
        }
        if (Player[8].activeSelf)
        {
            ControlButtons[8].SetActive(true);
        }
        else
        {
            ControlButtons[8].SetActive(false);
        }
        if (Player[9].activeSelf)
        {
            ControlButtons[9].SetActive(true);
        }
        else
        {
            ControlButtons[9].SetActive(false);
        }
    }
}
