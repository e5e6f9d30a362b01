// Stand-in for the game's link to its ad network, which is not rebuilt: no ad is shown. Awake sets
// Instance and keeps the object across scene loads; each request is logged and counted.
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public static AdManager Instance;

    public int BannersRequested;
    public int VideosRequested;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void ShowBanner()
    {
        BannersRequested++;
        Debug.Log("Ad: banner requested");
    }

    public void ShowVideo()
    {
        VideosRequested++;
        Debug.Log("Ad: video requested");
    }
}
