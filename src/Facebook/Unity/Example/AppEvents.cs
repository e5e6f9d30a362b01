/*
 * Draws one button that logs a fixed achievement app event through the Facebook SDK, with a
 * description parameter and no value. It also sets the menu status and writes a log line that
 * includes the app id.
 */
using Facebook.Unity;
namespace Facebook.Unity.Example
{
    using System.Collections.Generic;
    using UnityEngine;

    internal class AppEvents : MenuBase
    {
        protected override void GetGui()
        {
            if (Button("Log FB App Event"))
            {
                this.Status = "Logged FB.AppEvent";
                FB.LogAppEvent(
                    "fb_mobile_achievement_unlocked",
                    null,
                    new Dictionary<string, object>() { { "fb_description", "Clicked 'Log AppEvent' button" } });
                LogView.AddLog("You may see results showing up at https://www.facebook.com/analytics/" + FB.AppId);
            }
        }
    }
}
