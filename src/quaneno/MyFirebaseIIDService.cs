/*
 * Keeps the back end told of this device's Firebase registration token. When Firebase reports a
 * refresh, OnTokenRefresh reads the current token and passes it to SendRegistrationToServer. That
 * method stores the token in static fields on SplashScreen and starts an AsyncUpdateLoginToken
 * task. The task then sends the token, the access key and the user id from SplashScreen.uid to the
 * AlraTor API on a background thread.
 */
using System;
using Android.App;
using Android.OS;
using Android.Util;
using Firebase.Iid;
using AlraTor;
using System.Net.Http;

namespace quaneno
{

    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";


        // Logs the given token and sends it down the same path as OnTokenRefresh.
        public void OnNewToken(string token)
        {
            Log.Debug(TAG, "Refreshed token: " + token);
            SendRegistrationToServer(token);
        }


        // [Begin - 1_2_SendingTopMessages]
        public override void OnTokenRefresh() //Device register token Id for notification
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);
            SendRegistrationToServer(refreshedToken);
        }
        // [End - 1_2_SendingTopMessages]


        void SendRegistrationToServer(string token)
        {
            string fcm_token1 = token.ToString();
            // Stores the token on SplashScreen, sets isFCMFirst and sends it to the back end.
            SplashScreen.fcm_token = fcm_token1;
            SplashScreen.isFCMFirst = true;
            // Execute returns at once; the network call runs in RunInBackground off the UI thread.
            new AsyncUpdateLoginToken(fcm_token1, "").Execute();
        }

        /// <summary>
        /// Async Task  - Update Login token
        /// </summary>
        private class AsyncUpdateLoginToken : AsyncTask<string, string, string>
        {
            /// <summary>
            /// Filled by the constructor; an empty value makes RunInBackground skip the request.
            /// </summary>
            string token = "";
            readonly string password = "";
            public AsyncUpdateLoginToken(string fcm_token, string password1)
            {
                token = fcm_token;
                password = password1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                try
                {
                }
                catch (Exception)
                {
                }
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    // With an empty token no request is built and the task just returns "".
                    if (!string.IsNullOrEmpty(token))
                    {
                        using var APIClient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                        AlraTor.Models.UpdateNotificationTokenRqstMdl request = new AlraTor.Models.UpdateNotificationTokenRqstMdl();
                        request.AccessKey = GlobalClass.Access_Key;
                        // If SplashScreen.uid cannot be converted to an int, the exception is
                        // caught below and no request goes out.
                        request.UserID = Convert.ToInt32(SplashScreen.uid);
                        request.NotificationToken = token;
                        // .Result blocks this background thread until the call finishes, and any
                        // failure, network or server, ends in the empty catch.
                        var response = AlraTor.UserExtensions.UpdateNotificationTokenAsync(APIClient.User, request).Result;
                        string detaildata1 = (response.Response).ToString();
                    }
                }
                catch (Exception)
                {
                }
                // The result is always empty, and OnPostExecute ignores it, so the caller never
                // learns whether the update succeeded.
                return "";
            }
            protected override void OnPostExecute(string result)
            {
            }
        }

    }
}
