/*
 * Picks one of two track objects at scene start. It finds both by tag, then keeps "Track 01"
 * active for the scene names listed below and "Track 02" active for every other scene,
 * deactivating the other track.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class trackselector : MonoBehaviour
{
    Scene CurrentScene;
    GameObject Track01,Track02;
    // Start is called before the first frame update
    void Start()
    {
        // FindWithTag returns only active objects, so both tracks must be active when the scene
        // loads. Otherwise the SetActive calls below act on null.
        Track01 = GameObject.FindWithTag("Track 01");
        Track02 = GameObject.FindWithTag("Track 02");

        CurrentScene = SceneManager.GetActiveScene();

        // Exact, case-sensitive name matches; both "03_Timer_LongRun" and "03 _Timer_LongRun" are
        // listed. A scene such as "Level_07" falls to the else branch.
        if(CurrentScene.name == "03_Timer_LongRun"||
           CurrentScene.name == "Level_01" ||
           CurrentScene.name == "Level_02" ||
           CurrentScene.name == "Level_03" ||
           CurrentScene.name == "Level_04" ||
           CurrentScene.name == "Level_05" ||
           CurrentScene.name == "Level_06" ||
           CurrentScene.name == "Level_13" ||
           CurrentScene.name == "Level_14" ||
           CurrentScene.name == "Level_15" || 
           CurrentScene.name == "Level_18" ||
           CurrentScene.name == "Level_25" ||
           CurrentScene.name == "Level_26" ||
           CurrentScene.name == "Level_31" ||
           CurrentScene.name == "Level_34" ||
           CurrentScene.name == "Level_36" ||
           CurrentScene.name == "Level_41" ||
           CurrentScene.name == "Level_42" ||
           CurrentScene.name == "Level_45" ||
           CurrentScene.name == "Level_46" ||
           CurrentScene.name == "Level_49" ||
           CurrentScene.name == "Level_50" ||
           CurrentScene.name == "Level_54" ||
           CurrentScene.name == "Level_57" ||
           CurrentScene.name == "Level_58" ||
           CurrentScene.name == "Level_61" ||
           CurrentScene.name == "Level_62" ||
           CurrentScene.name == "Level_66" ||
           CurrentScene.name == "Level_69" ||
           CurrentScene.name == "Level_70" ||
           CurrentScene.name == "02 Game Mode Select" ||
           CurrentScene.name == "03 _Timer_LongRun"
           )
        {
            Track01.SetActive(true);
            Track02.SetActive(false);
        }
        else
        {
            // Every scene not listed above, including all unlisted levels, gets Track 02.
            Track01.SetActive(false);
            Track02.SetActive(true);
        }




    }

   
}
