/*
 * Checks at launch whether a saved login is still accepted. If it is, the app opens the main
 * screen; if not, it opens the login page. OnCreate shows a "Loading..." panel and posts Splash
 * half a second later. Splash reads the stored credentials from the SessionManager and starts
 * AsyncUpdateLoginToken. That task calls ValidateLogin1 on a worker thread and writes the reply
 * into this class's public static fields. OnPostExecute then reads those fields and the static
 * errored/errored1 flags, acts on the outcome, and clears the flags before finishing the splash.
 */
using System;
using System.Data;
using System.Net.Http;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Microsoft.Rest;

using Newtonsoft.Json;

using AlraTor;
using AlraTor.Models;

using Console = System.Console;

namespace quaneno
{
    /// <summary>
    /// MainLauncher = true makes this the activity the launcher starts; the screen is locked to
    /// portrait.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/icon_192")]
    public class SplashScreen : Activity
    {
        /// <summary>
        /// Found in OnCreate and held in static fields, so they point at the views of the most
        /// recently created splash.
        /// </summary>
        public static LinearLayout llProgress;
        /// <summary>
        /// Response text of the last ValidateLogin1 call; "OK" is the only value treated as
        /// success. If a call fails before the reply is read, this keeps whatever it held before,
        /// which is "" on a first run.
        /// </summary>
        public static string loginStatus = "";
        /// <summary>
        /// Token from the reply; on success it is copied into GlobalClass.Token and saved in the
        /// session.
        /// </summary>
        public static string LoginToken = "";
        public static string clientIp = "";
        public static string username = "";
        public static string usermobile = "";
        public static string uid = "";
        public static string OrgId = "";
        public static string password = "";
        public static string datapolicy = "";
        public static string usertype = "";
        /// <summary>
        /// Organization list from the reply, deserialized from JSON into a DataSet; only the first
        /// row of the first table is read, to fill OrgId.
        /// </summary>
        public static DataSet ds;

        /// <summary>
        /// Set by each catch block in RunInBackground and read by OnPostExecute to choose between
        /// the success path and the error toasts.
        /// </summary>
        public static bool errored = false;
        /// <summary>
        /// Set with errored by the inner catch and the socket-timeout catch; the last catch sets it
        /// only when the message is exactly "The request timed out".
        /// </summary>
        public static bool errored1 = false;

        public static string usermail;
        public static int userid = 0;
        /// <summary>
        /// The Handler runs Splash this many milliseconds after OnCreate returns, so the loading
        /// panel can appear before the login check starts.
        /// </summary>
        private static int SPLASH_TIME_OUT = 500;
        public static bool isFCMFirst = false;
        /// <summary>
        /// Passed to CreateLoginSession on success; this class never assigns it, so it is "" unless
        /// it is set elsewhere.
        /// </summary>
        public static string fcm_reg_id = "";
        public static string fcm_token = "";

        public static TextView loading;

        /// <summary>
        /// Created in OnCreate and bound to this activity; both Splash and OnPostExecute read and
        /// write the stored login through it.
        /// </summary>
        public static SessionManager session;
        private const int RequestLocationId = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                // The layout must be set before the FindViewById calls below; without it
                // llProgress would be null.
                SetContentView(Resource.Layout.Splash);
                session = new SessionManager(this);
                MainActivity.CreateNotificationChannel(this);

                llProgress = FindViewById<LinearLayout>(Resource.Id.llProgress);
                loading = llProgress.FindViewById<TextView>(Resource.Id.txtContent);
                loading.Text = "Loading...";

                llProgress.Visibility = ViewStates.Visible;
                // A Handler created on the UI thread posts to that thread's looper, so Splash runs
                // on the UI thread and can start the task and other activities.
                new Handler().PostDelayed(() => { Splash(); }, SPLASH_TIME_OUT);
            }
            catch (Exception e)
            {
                // If a step before PostDelayed throws, Splash is never scheduled and the splash
                // screen simply stays as it is.
                Console.WriteLine("Error : " + e);
            }
        }

        public void Splash()
        {
            try
            {
                // Only a stored login is re-validated. Without one, the user goes straight to
                // LoginPage and the splash finishes, so Back does not return to it.
                if (session.LoggedIn())
                {
                    try
                    {
                        usermail = session.GetUserEmail();
                        password = session.GetUserPassword();
                        usermobile = session.GetMobileNumber();
                        // A value of "1" marks a mobile-number login, so the mobile number is sent
                        // as EmailOrMobile. Any other value, null included, sends the stored
                        // email.
                        if (session.GetMobileLogin() == "1")
                        {
                            AsyncUpdateLoginToken AUL = new AsyncUpdateLoginToken(this, usermobile, password);
                            // Execute runs RunInBackground on a worker thread and then
                            // OnPostExecute back on the UI thread.
                            AUL.Execute();
                        }
                        else
                        {
                            AsyncUpdateLoginToken AUL = new AsyncUpdateLoginToken(this, usermail, password);
                            AUL.Execute();
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Error : " + e);
                    }
                }
                else
                {
                    this.StartActivity(new Intent(this, typeof(LoginPage)));
                    this.Finish();
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
        }

        /// <summary>
        /// Holds the login key and password that Splash passes in. The task's string result is
        /// always "", because the outcome travels through the outer class's static fields.
        /// </summary>
        private class AsyncUpdateLoginToken : AsyncTask<string, string, string>
        {
            /// <summary>
            /// Used for toasts and for starting the next screen; every branch of OnPostExecute
            /// finishes it.
            /// </summary>
            private Activity mActivity;
            private int row_count;
            private string userlogin = "";
            private string password = "";
            private string Error_Str;

            public AsyncUpdateLoginToken(Activity activity, string loginKey, string login_password)
            {
                this.mActivity = activity;
                this.userlogin = loginKey;
                this.password = login_password;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
            }

            /// <summary>
            /// Runs off the UI thread, so the blocking .Result below does not freeze the screen.
            /// </summary>
            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    try
                    {
                        // The base address comes from GlobalClass.APIPrefix. The using declaration
                        // disposes the client when the inner try block exits, including when it
                        // exits by an exception.
                        using var api = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                        // Send a request and await a response
                        var rqst = new ValidateLogin1RqstMdl
                        {
                            EmailOrMobile = userlogin,
                            Password = password,
                            LoginIP = "Android Application"
                        };
                        // .Result blocks until the reply arrives and wraps failures in an
                        // AggregateException; that is why the filters below test
                        // GetBaseException().
                        var response = api.User.ValidateLogin1WithHttpMessagesAsync(rqst).Result;
                        var result = response.Body;

                        //converting object to string
                        string organizationJson = result.UserOrganization.ToString();
                        //converting string to dataset
                        ds = JsonConvert.DeserializeObject<DataSet>(organizationJson);
                        // These three are read before the status check, so any reply that gets
                        // this far overwrites them, failed logins included.
                        loginStatus = result.Response.ToString();
                        LoginToken = result.LoginToken.ToString();
                        uid = result.UserID.ToString();

                        if (loginStatus == "OK")
                        {
                            // With zero rows, OrgId keeps its previous value, which is "" on a
                            // first run.
                            row_count = ds.Tables[0].Rows.Count;
                            if (row_count != 0)
                            {
                                OrgId = ds.Tables[0].Rows[0]["OrganizationID"].ToString();
                            }
                        }

                        // These are read whatever the status is. If any of them is null,
                        // ToString() throws, and the reply is handled by the catch blocks as an
                        // error.
                        username = result.UserName.ToString();
                        datapolicy = result.UserPolicy.ToString();
                        usermobile = result.UserMobile.ToString();
                        usertype = result.UserType.ToString();
                    }
                    // A timeout is left to the handlers below, which set the timeout flag.
                    catch (Exception e) when (!(e.GetBaseException() is Java.Net.SocketTimeoutException) && !e.GetBaseException().Message.Equals("The request timed out"))
                    {
                        // Reached for failures that are not timeouts; both flags are set and the
                        // exception message becomes the toast text.
                        errored = true;
                        errored1 = true;
                        Console.WriteLine("Error : " + e);
                        Error_Str = e.Message;
                    }
                }
                catch (Exception e) when (e.GetBaseException() is Java.Net.SocketTimeoutException)
                {
                    // Reached when the base exception is a Java socket timeout; both flags are set
                    // and the message is kept for the toast.
                    Error_Str = e.Message;
                    errored = true;
                    errored1 = true;
                    Console.WriteLine("Error : " + e);
                }
                catch (Exception e)
                {
                    // Catches what the filters above let through, such as the "The request timed
                    // out" case that the inner catch excludes.
                    errored = true;
                    Error_Str = e.Message;
                    // Only an exception whose message is exactly "The request timed out" counts as
                    // a timeout here; .Result wraps it, so the exception inside is matched.
                    if (e.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    Console.WriteLine("Error : " + e);
                }
                // OnPostExecute ignores this value and reads the static fields instead.
                return "";
            }

            /// <summary>
            /// Runs on the UI thread after RunInBackground, with three outcomes. No error and "OK"
            /// saves a session and opens MainActivity. No error with another status shows that
            /// status and opens LoginPage. Any error shows toasts and opens LoginPage.
            /// </summary>
            protected override void OnPostExecute(string result)
            {
                if (!errored)
                {
                    if (loginStatus == "OK")
                    {
                        GlobalClass.usermail = usermail;
                        GlobalClass.username = username;
                        GlobalClass.Token = LoginToken;
                        // usermail is the stored email read in Splash, even for a mobile login;
                        // the sixth argument is passed as "".
                        session.CreateLoginSession(usermail, password, uid.ToString(), username, usertype, "", fcm_token, LoginToken, datapolicy, OrgId, usermobile);
                        Toast.MakeText(mActivity, "Welcome " + username, ToastLength.Long).Show();
                        this.mActivity.StartActivity(new Intent(this.mActivity, typeof(MainActivity)));
                        this.mActivity.Finish();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, loginStatus, ToastLength.Long).Show();
                        this.mActivity.StartActivity(new Intent(this.mActivity, typeof(LoginPage)));
                        this.mActivity.Finish();
                    }
                }
                else
                {
                    // After the toasts the login page opens, where the user can log in again.
                    if (loginStatus != "OK")
                    {
                        // On an error, this status toast and the error toast below can both
                        // appear, one after the other.
                        Toast.MakeText(mActivity, loginStatus, ToastLength.Long).Show();
                    }
                    // Connectivity is checked only after the failure; an offline device gets this
                    // plain message instead of the exception text.
                    if (!DeviceFun.IsInternetConnected(mActivity))
                    {
                        Toast.MakeText(mActivity, "No internet connection", ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        // Whether errored1 is set or not, the same Error_Str is shown whenever a
                        // connection exists.
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                    this.mActivity.StartActivity(new Intent(this.mActivity, typeof(LoginPage)));
                    this.mActivity.Finish();
                }
                // The flags are static, so they are cleared here; otherwise a later successful run
                // would still take the error path.
                errored = false;
                errored1 = false;
            }
        }
    }
}
