using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;

public class Facebookmanager : MonoBehaviour {
	
	private int LevelNumber = 1;

	public string TwitterShareTitle = "Check Out this Amazing Game";

	public string App_Store_Link_Android = "http://play.google.com/store/apps/details?id=in.mellarix.rapidracer";
	/// <summary>
	/// The market scheme opens the store app directly, unlike the http store link used in tweets.
	/// </summary>
	public string Rate_APP_URL = "market://details?id=in.mellarix.rapidracer";

	public const string TwitterHash = "#rapidracer";
	public const string TwitterAddress = "http://twitter.com/intent/tweet";
	public const string TwitterLang = "en";

	public static string TwitterDescription = string.Empty;

	// Awake function from Unity's MonoBehavior
	void Awake ()
	{
		// Init is only called once; on later scene loads the SDK is already initialized, so only
		// an activation event is sent.
		if (!FB.IsInitialized) {
			// Initialize the Facebook SDK
			FB.Init(null, null);
		} else {
			// Already initialized, signal an app activation App Event
			FB.ActivateApp();
		}
	}

	private void FBLogIn() {
		// It is generally good behavior to split asking for read and publish
		// permissions rather than ask for them all at once.
		FB.LogInWithReadPermissions(null, OnLogIn);
	}

	private void OnLogIn(IResult result) {
		if (FB.IsLoggedIn) {
			AccessToken aToken = AccessToken.CurrentAccessToken;
		} else {
			Debug.Log("FB - Login Failed");
		}
	}
	
	public void FBShare ()
	{
		FB.ShareLink (new System.Uri("http://www.mellarix.in/"), "Completed!", "Check Out this Amazing Game", null, OnShare);
	}

	private void OnShare (IShareResult result)
	{
		// A cancelled share is logged through the same branch as an error, even when Error is
		// empty.
		if (result.Cancelled || !string.IsNullOrEmpty(result.Error)) {
			Debug.Log("Sharelink error: " + result.Error);
		} else if (!string.IsNullOrEmpty(result.PostId)) {
			// Print post identifier of the shared content
			Debug.Log(result.PostId);
		}
	}
	
	
	public void TwitterShare()
	{
		// Title, hashtag, description and store link are joined with newlines and escaped as one
		// value, so spaces, '#' and line breaks survive inside the tweet's text parameter.
		Application.OpenURL (TwitterAddress + "?text=" + WWW.EscapeURL(TwitterShareTitle + " " + TwitterHash + "\n" + TwitterDescription + "\n" + App_Store_Link_Android));
	}
	
	public void RateApp()
	{
		Application.OpenURL (Rate_APP_URL);		
	}
	
}
