/*
 * Switches between a task-info panel and gameplay. Start shows only Taskinfo and hides the cars,
 * car controls and scene canvas, and TaskInfoClose reverses all four.
 */
using UnityEngine;

public class TaskinfoScript : MonoBehaviour
{
    public GameObject Taskinfo;
    public GameObject CarCTRLS;
    public GameObject SceneCanvas;
    public GameObject Cars;

    // Start is called before the first frame update
    void Start()
    {
        Cars.SetActive(false);
        Taskinfo.SetActive(true);
        CarCTRLS.SetActive(false);
        SceneCanvas.SetActive(false);
    }

    public void TaskInfoClose()
    {
        Cars.SetActive(true);
        Taskinfo.SetActive(false);
        CarCTRLS.SetActive(true);
        SceneCanvas.SetActive(true);

    }
}
