/*
 * Tests the sharing and ad code. The Facebook manager initialises and activates the SDK only once,
 * even with a second instance, reports a failed share, and opens the Twitter and rating URLs. The
 * example SDK menus pass their results on, and the banner asks the ad manager for one banner. Menu
 * presets the button and text the loop will report, then sends OnGUI once.
 */
using Facebook.Unity;
using Facebook.Unity.Example;
using UnityEngine;
using Xunit;

public class SharingTests : GameTest
{
    [Fact]
    public void TheSdkIsSetUpOnceThenActivatedAndSharesAreReported()
    {
        Facebookmanager manager = Make("Facebook").AddComponent<Facebookmanager>();
        EngineLoop.Step();
        // The second manager adds no further call, so the recorded calls stay Init then
        // ActivateApp.
        Make("Facebook").AddComponent<Facebookmanager>();
        EngineLoop.Step();
        Assert.Equal(new[] { "Init", "ActivateApp" }, FB.Calls);

        manager.FBShare();
        Assert.Contains("Sharelink error: no user is logged in", EngineLoop.Log);

        manager.TwitterShare();
        manager.RateApp();
        Assert.Equal(2, EngineLoop.OpenedUrls.Count);
        Assert.StartsWith("http://twitter.com/intent/tweet?text=Check+Out+this+Amazing+Game+%23", EngineLoop.OpenedUrls[0]);
        // The tweet ends with two escaped newlines followed by the escaped Android store link.
        Assert.EndsWith("%0A%0A" + System.Uri.EscapeDataString(manager.App_Store_Link_Android), EngineLoop.OpenedUrls[0]);
        Assert.Equal(manager.Rate_APP_URL, EngineLoop.OpenedUrls[1]);
    }

    static T Menu<T>(string button, string typed = null) where T : MenuBase
    {
        T menu = Make("Menu").AddComponent<T>();
        // These are set before OnGUI, so the menu sees this button pressed during its one GUI
        // pass.
        EngineLoop.GuiButtonPressed = button;
        EngineLoop.GuiTextTyped = typed;
        menu.SendMessage("OnGUI");
        return menu;
    }

    [Fact]
    public void TheExampleMenusHandTheirResultsOn()
    {
        // The app id is set first so the analytics line logged by AppEvents contains it.
        FB.AppId = "123";
        Assert.Equal("no access token to refresh", Menu<AccessTokenMenu>("Refresh Access Token").LastResponse);
        Assert.Equal("{\"call\":\"GetAppLink\"}", Menu<AppLinks>("Get App Link").LastResponse);

        Assert.Equal("Logged FB.AppEvent", Menu<AppEvents>("Log FB App Event").Status);
        Assert.Contains("LogAppEvent fb_mobile_achievement_unlocked  fb_description=Clicked 'Log AppEvent' button", FB.Calls);
        Assert.Contains("You may see results showing up at https://www.facebook.com/analytics/123", LogView.Lines);

        Assert.Equal("unpaid: no payment was made", Menu<Pay>("Call Pay", "coins").LastResponse);
        Assert.Contains("Pay coins purchaseitem 1", FB.Calls);
    }

    [Fact]
    public void TheBannerIsRequestedFromTheAdManager()
    {
        Scenes.Start();
        Make("Banner").AddComponent<BannerAdScript>();
        EngineLoop.Step();
        Assert.Equal(1, AdManager.Instance.BannersRequested);
    }
}
