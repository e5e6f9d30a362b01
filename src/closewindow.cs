/*
 * Hides the assigned window GameObject each time CloseWindow is invoked.
 */
using UnityEngine;

public class closewindow : MonoBehaviour
{

    public GameObject window;

    public void CloseWindow()
    {
        window.SetActive(false);

    }
}
