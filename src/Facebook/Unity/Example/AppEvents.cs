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
                // Status is set before the call, so it does not reflect whether logging succeeded.
                this.Status = "Logged FB.AppEvent";
                string logEvent = "fb_mobile_achievement_unlocked";
                // A null value logs the event with no numeric value attached.
                float? nullable = null;
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add("fb_description", "Clicked 'Log AppEvent' button");
                FB.LogAppEvent(
                    logEvent,
                    nullable,
                    dictionary);
                LogView.AddLog("You may see results showing up at https://www.facebook.com/analytics/" + FB.AppId);
            }
        }
    }
}
