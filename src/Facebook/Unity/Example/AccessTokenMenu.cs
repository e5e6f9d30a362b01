/*
 * Draws one button that refreshes the current Facebook access token and reports the outcome
 * through the menu's result handler.
 */
using Facebook.Unity;
namespace Facebook.Unity.Example
{
    using UnityEngine;

    internal class AccessTokenMenu : MenuBase
    {
        protected override void GetGui()
        {
            if (Button("Refresh Access Token"))
            {
                FB.Mobile.RefreshCurrentAccessToken(this.HandleResult);
            }
        }
    }
}
