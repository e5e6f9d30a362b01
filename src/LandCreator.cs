/*
 * Shows one of three land objects depending on which scene is active. Start records the active
 * scene once and hides all three lands. Update then compares that scene's name, every frame,
 * against a fixed list and activates the matching land. The two menu scenes use green, and levels
 * 01 to 72 cycle through a five-step pattern of green, brown, white, green, brown. Scenes outside
 * the list leave every land hidden, and nothing in this class hides a land again once it is shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LandCreator : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector. Start calls SetActive on all three with no null check, so a
    /// missing reference throws there and stops Start before the remaining lands are hidden.
    /// </summary>
    public GameObject BrownLand,WhiteLand,GreenLand;
    /// <summary>
    /// Captured once in Start. Update reads the name of the scene that was active at start-up and
    /// does not query SceneManager again each frame.
    /// </summary>
    Scene CurrentScene;
    // Start is called before the first frame update
    void Start()
    {
        CurrentScene = SceneManager.GetActiveScene();
        // Hiding all three first means only the land that Update activates is visible. Lands left
        // active in the saved scene would otherwise show alongside it.
        BrownLand.SetActive(false);
        WhiteLand.SetActive(false);
        GreenLand.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Each test is a separate if rather than else-if, so every comparison runs each frame; the
        // names are distinct, so at most one branch matches. Comparison is exact and
        // case-sensitive: a scene named "Level_1" or "level_01" matches nothing, and all lands
        // stay hidden.
        if(CurrentScene.name == "01 Car selection menu")
        {
            // This repeats every frame while the scene matches; after the first frame the object
            // is already active.
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "02 Game Mode Select")
        {
            GreenLand.SetActive(true);
        }
        // Land choice follows the level number modulo 5: remainder 1 or 4 gives green, 2 or 0
        // gives brown, and 3 gives white. For example, Level_13 gives 13 mod 5 = 3, so white, and
        // Level_20 gives 0, so brown.
        if(CurrentScene.name == "Level_01")
        {
            GreenLand.SetActive(true);
        }
        // Brown appears at remainders 2 and 0, as in Level_02, Level_05, Level_07 and Level_10.
        if(CurrentScene.name == "Level_02")
        {
            BrownLand.SetActive(true);
        }
        // White is used only where the level number leaves remainder 3, which is every fifth level
        // from Level_03 through Level_68.
        if(CurrentScene.name == "Level_03")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_04")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_05")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_06")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_07")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_08")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_09")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_10")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_11")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_12")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_13")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_14")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_15")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_16")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_17")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_18")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_19")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_20")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_21")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_22")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_23")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_24")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_25")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_26")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_27")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_28")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_29")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_30")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_31")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_32")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_33")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_34")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_35")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_36")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_37")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_38")
        {
            WhiteLand.SetActive(true);
        }
        // 39 mod 5 = 4, so green, the same as Level_04, Level_09 and Level_34.
        if(CurrentScene.name == "Level_39")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_40")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_41")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_42")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_43")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_44")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_45")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_46")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_47")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_48")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_49")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_50")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_51")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_52")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_53")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_54")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_55")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_56")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_57")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_58")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_59")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_60")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_61")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_62")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_63")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_64")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_65")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_66")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_67")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_68")
        {
            WhiteLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_69")
        {
            GreenLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_70")
        {
            BrownLand.SetActive(true);
        }
        if(CurrentScene.name == "Level_71")
        {
            GreenLand.SetActive(true);
        }
        // Level_72 is the last name handled, and 72 mod 5 = 2 gives brown. A scene named Level_73
        // or higher matches no branch and leaves all three lands hidden.
        if(CurrentScene.name == "Level_72")
        {
            BrownLand.SetActive(true);
        }
    }
}
