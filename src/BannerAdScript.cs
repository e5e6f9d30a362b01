using UnityEngine;

/// <summary>
/// This runs in Start, after every Awake in the scene, so an Instance assigned in Awake is already
/// set.
/// </summary>
public class BannerAdScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        AdManager.Instance.ShowBanner();
    }
}
