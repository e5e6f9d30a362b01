/*
 * Tints this object's material once per scene load, choosing one of three fixed RGBA colours by
 * the active scene's name. Awake caches the scene and renderer so Start can assign the colour;
 * scenes in none of the lists keep the value built from the color field.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class ColorSwitch : MonoBehaviour
{
    private Color color;
    private Renderer Rend;

    GameObject BrownLand;
    GameObject WhiteLand;
    GameObject GreenLand;

    private Scene CurrentScene;


    void Awake()
    {
        // Cached in Awake so Start reads the scene this object was loaded in.
        CurrentScene = SceneManager.GetActiveScene();
        Rend = GetComponent<Renderer>();
    }

    // Start is called before the first frame update
    void Start()
    {
        // Reading Rend.material gives this renderer its own material instance, so the tint does
        // not spread to other objects sharing the material.
        Rend.material.color = new Color(color.r, color.g, color.b, color.a);


        // The three level lists follow the level number modulo 5: remainders 1 and 4 here, 2 and 0
        // in the next, 3 in the last, covering Level_01 to Level_72 once each. Level_23 leaves
        // remainder 3 and takes the third colour. The three non-level scene names also take this
        // colour, and because the lists do not overlap, at most one assignment runs.
        if (CurrentScene.name == "01 Car selection menu" || CurrentScene.name == "02 Game Mode Select" || CurrentScene.name == "03 _Timer_LongRun" || CurrentScene.name == "Level_01" || CurrentScene.name == "Level_04" || CurrentScene.name == "Level_06" || CurrentScene.name == "Level_09" || CurrentScene.name == "Level_11" || CurrentScene.name == "Level_14" || CurrentScene.name == "Level_16" || CurrentScene.name == "Level_19" || CurrentScene.name == "Level_21" || CurrentScene.name == "Level_24" || CurrentScene.name == "Level_26" || CurrentScene.name == "Level_29" || CurrentScene.name == "Level_31" || CurrentScene.name == "Level_34" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_39" || CurrentScene.name == "Level_41" || CurrentScene.name == "Level_44" || CurrentScene.name == "Level_46" || CurrentScene.name == "Level_49" || CurrentScene.name == "Level_51" || CurrentScene.name == "Level_54" || CurrentScene.name == "Level_56" || CurrentScene.name == "Level_59" || CurrentScene.name == "Level_61" || CurrentScene.name == "Level_64" || CurrentScene.name == "Level_66" || CurrentScene.name == "Level_69" || CurrentScene.name == "Level_71")
        {
            Rend.material.color = new Color32(83, 143, 79, 255);
        }
        if (CurrentScene.name == "Level_02" || CurrentScene.name == "Level_05" || CurrentScene.name == "Level_07" || CurrentScene.name == "Level_10" || CurrentScene.name == "Level_12" || CurrentScene.name == "Level_15" || CurrentScene.name == "Level_17" || CurrentScene.name == "Level_20" || CurrentScene.name == "Level_22" || CurrentScene.name == "Level_25" || CurrentScene.name == "Level_27" || CurrentScene.name == "Level_30" || CurrentScene.name == "Level_32" || CurrentScene.name == "Level_35" || CurrentScene.name == "Level_37" || CurrentScene.name == "Level_40" || CurrentScene.name == "Level_42" || CurrentScene.name == "Level_45" || CurrentScene.name == "Level_47" || CurrentScene.name == "Level_50" || CurrentScene.name == "Level_52" || CurrentScene.name == "Level_55" || CurrentScene.name == "Level_57" || CurrentScene.name == "Level_60" || CurrentScene.name == "Level_62" || CurrentScene.name == "Level_65" || CurrentScene.name == "Level_67" || CurrentScene.name == "Level_70" || CurrentScene.name == "Level_72")
        {
            Rend.material.color = new Color32(86, 70, 46, 255);
        }
        if (CurrentScene.name == "Level_03" || CurrentScene.name == "Level_08" || CurrentScene.name == "Level_13" || CurrentScene.name == "Level_18" || CurrentScene.name == "Level_23" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_33" || CurrentScene.name == "Level_38" || CurrentScene.name == "Level_43" || CurrentScene.name == "Level_48" || CurrentScene.name == "Level_53" || CurrentScene.name == "Level_58" || CurrentScene.name == "Level_63" || CurrentScene.name == "Level_68")
        {
            Rend.material.color = new Color32(175, 211, 236, 255);
        }
    }
}
