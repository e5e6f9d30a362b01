/*
 * Moves the object to an anchor's position and rotation once at scene start. In a fixed list of
 * levels, the component instead disables itself and leaves the object untouched.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerPosition : MonoBehaviour
{
    /// <summary>
    /// Anchor to copy from. It is set in the inspector, or replaced by a tag lookup when this
    /// object is tagged Player.
    /// </summary>
    public GameObject PlayerPOS;
    Scene CurrentScene;

    private void Start()
    {
        CurrentScene = SceneManager.GetActiveScene();

        // Scene names are compared exactly; any level not listed falls through to the
        // repositioning below.
        if (CurrentScene.name == "Level_01"
            || CurrentScene.name == "Level_04"
            || CurrentScene.name == "Level_06"
            || CurrentScene.name == "Level_08"
            || CurrentScene.name == "Level_10"
            || CurrentScene.name == "Level_12"
            || CurrentScene.name == "Level_15"
            || CurrentScene.name == "Level_17"
            || CurrentScene.name == "Level_18"
            || CurrentScene.name == "Level_20"
            || CurrentScene.name == "Level_22"
            || CurrentScene.name == "Level_24"
            || CurrentScene.name == "Level_26"
            || CurrentScene.name == "Level_27"
            || CurrentScene.name == "Level_29"
            || CurrentScene.name == "Level_32"
            || CurrentScene.name == "Level_34"
            || CurrentScene.name == "Level_37"
            || CurrentScene.name == "Level_38"
            || CurrentScene.name == "Level_40"
            || CurrentScene.name == "Level_42"
            || CurrentScene.name == "Level_44"
            || CurrentScene.name == "Level_46"
            || CurrentScene.name == "Level_48"
            || CurrentScene.name == "Level_50"
            || CurrentScene.name == "Level_52"
            || CurrentScene.name == "Level_54"
            || CurrentScene.name == "Level_56"
            || CurrentScene.name == "Level_58"
            || CurrentScene.name == "Level_60"
            || CurrentScene.name == "Level_62"
            || CurrentScene.name == "Level_64"
            || CurrentScene.name == "Level_66"
            || CurrentScene.name == "Level_68"
            || CurrentScene.name == "Level_70"
            || CurrentScene.name == "Level_72")
        {
            // These levels keep the player where the scene has it.
            enabled = false;
            // Returning is what skips the lookup and the copy; enabled = false alone would not
            // stop the rest of Start.
            return;
        }

        if (tag == "Player")
        {
            // FindWithTag returns an active object tagged PlayerPOS, or null if none exists.
            PlayerPOS = GameObject.FindWithTag("PlayerPOS");
        }

        // Copied once in world space; later moves of the anchor are not followed.
        transform.position = PlayerPOS.transform.position;
        transform.rotation = PlayerPOS.transform.rotation;
    }
}
