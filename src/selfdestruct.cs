/*
 * Destroys its own GameObject on the first frame that either the win or the lose screen is active.
 */
using UnityEngine;

public class selfdestruct : MonoBehaviour
{
    public GameObject Winscreen,LoseScreen;
    void Update()
    {
        if (Winscreen.activeSelf||LoseScreen.activeSelf)
        {
            Destroy(this.gameObject);
        }
    }
}
