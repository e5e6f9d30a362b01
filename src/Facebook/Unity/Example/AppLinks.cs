/*
 * Draws a button that fetches the app link and, on mobile builds only, one that fetches deferred
 * app link data; both results go to the menu's result handler.
 */
using Facebook.Unity;
namespace Facebook.Unity.Example
{
    using UnityEngine;

    internal class AppLinks : MenuBase
    {
        protected override void GetGui()
        {
            if (Button("Get App Link"))
            {
                FB.GetAppLink(this.HandleResult);
            }

            // Make sure it's Android or iOS
            if (Constants.IsMobile && Button("Fetch Deferred App Link"))
            {
                FB.Mobile.FetchDeferredAppLinkData(this.HandleResult);
            }
        }
    }
}
