/*
 * Hides the CheckInternet object, if shown, when a UI callback calls OKAY.
 */
using UnityEngine;

public class CheckInternetOK : MonoBehaviour
{
    public GameObject CheckInternet;

    public void OKAY()
    {
        if (CheckInternet.activeSelf)
        {
            CheckInternet.SetActive(false);
        }
    }
}
