// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity). Sign-in, sharing and billing
// are not rebuilt: nobody is ever logged in, each callback gets a result made from the call, and
// Canvas.Pay always answers unpaid. Calls are recorded in Calls for the host to read.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
    }

    public interface IShareResult : IResult
    {
        string PostId { get; }
    }

    public interface ILoginResult : IResult
    {
    }

    public interface IAppLinkResult : IResult
    {
        string Url { get; }
    }

    public interface IAccessTokenRefreshResult : IResult
    {
    }

    public interface IPayResult : IResult
    {
    }

    class Result : IShareResult, ILoginResult, IAppLinkResult, IAccessTokenRefreshResult, IPayResult
    {
        public string Error { get; set; }
        public bool Cancelled { get; set; }
        public string RawResult { get; set; }
        public string PostId => null;
        public string Url => string.Empty;
    }

    public class AccessToken
    {
        /// <summary>Nobody signs in here, so there is never a token.</summary>
        public static AccessToken CurrentAccessToken => null;
    }

    public static class FB
    {
        public static List<string> Calls { get; } = new List<string>();

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

        public static string AppId { get; set; } = string.Empty;

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            Calls.Add("Init");
            IsInitialized = true;
            // Calls onInitComplete at once, before Init returns, and never calls onHideUnity. The
            // Facebook SDK calls back later, once initialisation has finished.
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() => Calls.Add("ActivateApp");

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) =>
            Answer("LogInWithReadPermissions", callback, "sign-in is not available", true);

        public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Uri photoURL, FacebookDelegate<IShareResult> callback) =>
            Answer("ShareLink " + contentURL + " " + contentTitle, callback, IsLoggedIn ? null : "no user is logged in", false);

        public static void LogAppEvent(string logEvent, float? valueToSum, Dictionary<string, object> parameters)
        {
            var line = "LogAppEvent " + logEvent + " " + valueToSum;
            foreach (KeyValuePair<string, object> parameter in parameters ?? new Dictionary<string, object>())
            {
                line += " " + parameter.Key + "=" + parameter.Value;
            }
            Calls.Add(line);
        }

        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback) =>
            Answer("GetAppLink", callback, null, false);

        static void Answer<T>(string call, FacebookDelegate<T> callback, string error, bool cancelled) where T : IResult
        {
            Calls.Add(call);
            callback?.Invoke((T)(IResult)new Result { Error = error, Cancelled = cancelled, RawResult = "{\"call\":\"" + call + "\"}" });
        }

        public static class Mobile
        {
            public static void RefreshCurrentAccessToken(FacebookDelegate<IAccessTokenRefreshResult> callback) =>
                Answer("RefreshCurrentAccessToken", callback, AccessToken.CurrentAccessToken == null ? "no access token to refresh" : null, false);

            public static void FetchDeferredAppLinkData(FacebookDelegate<IAppLinkResult> callback) =>
                Answer("FetchDeferredAppLinkData", callback, null, false);
        }

        public static class Canvas
        {
            public static void Pay(string product, string action, int quantity, int? quantityMin, int? quantityMax,
                string requestId, string pricepointId, string testCurrency, FacebookDelegate<IPayResult> callback) =>
                Answer("Pay " + product + " " + action + " " + quantity, callback, "unpaid: no payment was made", true);
        }
    }
}

namespace Facebook.Unity.Example
{
    /// <summary>The base of the SDK's example menus: OnGUI draws the menu's GetGui.</summary>
    public abstract class MenuBase : MonoBehaviour
    {
        public string Status { get; set; }
        public string LastResponse { get; private set; }

        protected abstract void GetGui();

        protected void OnGUI() => GetGui();

        protected bool Button(string label) => GUILayout.Button(label);

        protected void LabelAndTextField(string label, ref string text)
        {
            GUILayout.Label(label);
            text = GUILayout.TextField(text);
        }

        protected void HandleResult(IResult result)
        {
            LastResponse = result == null ? "Null Response" : result.Error ?? result.RawResult;
            Status = result == null ? "Error - Null Response" : result.Error != null ? "Error - Check log for details" : "Success - Check log for details";
            LogView.AddLog(LastResponse);
        }
    }

    public static class LogView
    {
        public static List<string> Lines { get; } = new List<string>();

        public static void AddLog(string log)
        {
            Lines.Add(log);
            Debug.Log(log);
        }
    }

    public static class Constants
    {
        /// <summary>The engine stand-in plays the phone this game is built for.</summary>
        public static bool IsMobile => true;
    }
}
