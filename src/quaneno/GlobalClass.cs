using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Net;

namespace quaneno
{
    /// <summary>
    /// App-wide settings and the values kept after a login.
    /// </summary>
    public class GlobalClass
    {
        /// <summary>
        /// Base URL of the AlraTor web API (setting QUANENO_API).
        /// </summary>
        public static string APIPrefix = Setting("QUANENO_API", "http://demoapi.example/");

        /// <summary>
        /// Base of the file store's public share links (setting QUANENO_FILES).
        /// </summary>
        public static string FilesPrefix = Setting("QUANENO_FILES", "https://files.example/");

        /// <summary>
        /// Key for the User operations that run before a login (OTP, password reset, push token).
        /// </summary>
        public static string Access_Key = "RalrevexAndroidKey";

        /// <summary>
        /// Base of the web portal, on the API's host; the reset-password link is built on it.
        /// </summary>
        public static string PasswrdLinkx = new System.Uri(APIPrefix).GetLeftPart(UriPartial.Authority) + "/";

        public static string usermail;
        public static string username;
        public static string Token;

        static string Setting(string name, string fallback)
        {
            string value = System.Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        /// <summary>
        /// Encodes a value as one URL path segment: URL-safe Base64 of its UTF-8 text, without padding.
        /// </summary>
        public static string Encrypt(string clearText)
        {
            string base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(clearText ?? ""));
            return base64.TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public static bool IsConnectingToInternet(Activity activity)
        {
            ConnectivityManager connectivity = (ConnectivityManager)activity.GetSystemService(Context.ConnectivityService);
            NetworkInfo info = connectivity.ActiveNetworkInfo;
            return info != null && info.IsConnected;
        }
    }
}
