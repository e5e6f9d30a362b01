/*
 * Hides the assigned Window object whenever WindowClose is called.
 */
using UnityEngine;

public class CloseWindow : MonoBehaviour
{
public GameObject Window;

public void WindowClose()
    {
        Window.SetActive(false);
    }

}
