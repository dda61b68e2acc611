/*
 * Runs the login screen, where credentials are checked against a remote user service on background
 * AsyncTask classes. Those tasks keep their results in static fields of the page. A successful
 * login runs two tasks in turn: AsyncValidateLogin calls the service and fills the static user
 * fields, then AsyncUpdateLoginSession copies them into the session and GlobalClass and opens
 * MainActivity. At startup AsynGetLoginToken fetches the token that the signup task later sends,
 * and a saved session triggers the same login chain automatically. Signup and forgot-password
 * dialogs each start their own task, and every task shares the static progress dialog and the
 * error flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Rest;
using System.Net.Http;
using System.Data;
using Newtonsoft.Json;
using Java.Net;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Util;
using Android.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Webkit;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Database;
using Android.Hardware;
using Android.Media;
using Android.Locations;
using Android.Provider;
using Android.Views.Animations;
using Android.Support.V4;
using Android.InputMethodServices;
using Android.Support.Design.Widget;
using Android.Graphics.Drawables.Shapes;
using Square.Picasso;


namespace quaneno
{
    /// <summary>
    /// Fixed to portrait and not the launcher entry, so another activity has to start this one.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme", MainLauncher = false, Icon = "@drawable/logoicon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class LoginPage : Activity
    {

        /// <summary>
        /// Static user data written by AsyncValidateLogin on its background thread and read later
        /// by AsyncUpdateLoginSession.OnPostExecute; because they are static, values from an
        /// earlier login stay until the next one overwrites them.
        /// </summary>
        public static string loginStatus = "";
        public static string LoginToken = "";
        public static string clientIp = "";
        public static string username = "";
        public static string usermobile = "";
        public static string uid = "";
        public static string OrgId = "";
        public static string password = "";

        public static string datapolicy = "";
        public static string user_type = "";
        /// <summary>
        /// Error flags shared by the login, session, forgot-password and signup tasks: background
        /// code sets them and OnPostExecute reads them and then resets both to false. errored marks
        /// any failure, and errored1 is set for timeouts and, on the login path, for other service
        /// errors as well.
        /// </summary>
        public static bool errored = false;
        public static bool errored1 = false;
        public static int row_count = 0;
        /// <summary>
        /// Assigned in OnCreate before any task or Splash runs, because those read it through the
        /// class rather than through an instance.
        /// </summary>
        public static SessionManager session;
        /// <summary>
        /// Static so the nested task classes can clear or read the fields; the dialog fields are
        /// reassigned each time CreateDialog or CreateDialogFP builds a new view.
        /// </summary>
        public static EditText userMailET, passWordET, NameET, MailET, MobileET, FPMailET;
        public static TextView newUser, tvfp;
        public static CheckBox mCbShowPwd;
        Button login;
        private string editTextUserMail;
        private string editTextPassword;
        /// <summary>
        /// Filled by Splash from the session's stored user id.
        /// </summary>
        public static int userid;

        /// <summary>
        /// Token saved by AsynGetLoginToken and sent by AsynCreateUser; it stays null until the
        /// token request has succeeded once.
        /// </summary>
        public static string Ltoken;
        public static string status;
        public static string usermail;
        /// <summary>
        /// One progress dialog shared by all tasks: each OnPreExecute creates and shows a new one
        /// and the matching OnPostExecute dismisses whichever is current, so overlapping tasks
        /// replace each other's dialog.
        /// </summary>
        public static Android.App.ProgressDialog PD;
        Drawable icon;
        /// <summary>
        /// Organization rows parsed from the login response; the first row of the first table gives
        /// OrgId.
        /// </summary>
        public static DataSet ds;
        /// <summary>
        /// Current LoginPage instance, used by the signup and forgot-password tasks for their
        /// progress dialogs, toasts and navigation.
        /// </summary>
        public static Activity mActivity;
        public static Android.Widget.LinearLayout llProgress;
        public static TextView loading;

        /// <summary>
        /// All setup sits in one try, so an exception logs its message and leaves any later steps
        /// undone, for example handlers not yet attached. session and mActivity are assigned first
        /// because the tasks and Splash read them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                // Create your application here
                SetContentView(Resource.Layout.Login);

                session = new SessionManager(this);
                mActivity = this;

                userMailET = FindViewById<EditText>(Resource.Id.idOfPhoneNumberTextField);
                passWordET = FindViewById<EditText>(Resource.Id.idOfPasswordTextField);
                newUser = FindViewById<TextView>(Resource.Id.newUser);
                tvfp = FindViewById<TextView>(Resource.Id.tvfp);

                // Forgot password opens a new dialog on each tap, which rebinds FPMailET to that
                // dialog's field.
                tvfp.Click += (b, c) =>
                {
                    Dialog s = CreateDialogFP(this);
                    s.Show();
                };

                // Starts the token request on every creation of the page, using the fixed
                // credentials given here, so that Ltoken is ready before a signup is submitted.
                AsynGetLoginToken s1 = new AsynGetLoginToken(this, "<SERVICE_ACCOUNT_EMAIL>", "<SERVICE_ACCOUNT_PASSWORD>");
                s1.Execute();


                // Signup opens a fresh dialog on each tap, which rebinds NameET, MailET and
                // MobileET.
                newUser.Click += (b, c) =>
                {
                    Dialog s = CreateDialog(this);
                    s.Show();
                };

                mCbShowPwd = FindViewById<CheckBox>(Resource.Id.cb_show_pwd);
                login = FindViewById<Button>(Resource.Id.signInButton);
                // Same button view, kept as the anchor for the Snackbar messages below.
                View vw = mActivity.FindViewById(Resource.Id.signInButton);

                // Switches the password field between masked and plain text when the box is
                // toggled.
                mCbShowPwd.SetOnCheckedChangeListener(new CheckedChangeListener(this));
                // Checks run in order: username not empty, then password length, then the username
                // format; only when all pass does the login task start. For example, "abc" with
                // password "12345" reaches the format check, fails it and, with no '@', shows the
                // phone-number error.
                login.Click += (b, c) =>
                {
                    hideKeyboard();
                    bool inputvalue = false;
                    if (userMailET.Text.Length > 0)
                    {
                        // Passwords shorter than 4 characters are rejected here, so "123" shows
                        // "Password is required".
                        if (passWordET.Text.Length > 0 && passWordET.Text.Length >= 4)
                        {
                            inputvalue = CheckValidMailAndMobile(userMailET.Text);
                            if (inputvalue == true)
                            {
                                AsyncValidateLogin validateTask = new AsyncValidateLogin(this, userMailET.Text, passWordET.Text);
                                validateTask.Execute();
                            }
                            else
                            {
                                // The error wording follows the same '@' test that
                                // CheckValidMailAndMobile uses to choose between the email and the
                                // phone rule.
                                if (userMailET.Text.Contains("@") == true)
                                {
                                    Snackbar.Make(vw, "Enter a valid username!!", Snackbar.LengthLong).SetAction("Action", (View.IOnClickListener)null).Show();
                                    userMailET.SetError("Enter a valid Email ID", icon);
                                    userMailET.RequestFocus();
                                }
                                else
                                {
                                    Snackbar.Make(vw, "Enter a valid phone number!!", Snackbar.LengthLong).SetAction("Action", (View.IOnClickListener)null).Show();
                                    userMailET.SetError("Enter a valid mobile number", icon);
                                    userMailET.RequestFocus();
                                }
                            }
                        }
                        else
                        {
                            Snackbar.Make(vw, "Password is required", Snackbar.LengthLong).SetAction("Action", (View.IOnClickListener)null).Show();
                            passWordET.SetError("Enter a valid Password", icon);
                            passWordET.RequestFocus();
                        }

                    }
                    else
                    {
                        // Empty username: both fields are cleared after the error is set.
                        Snackbar.Make(vw, "Enter a valid username and Password!!", Snackbar.LengthLong).SetAction("Action", (View.IOnClickListener)null).Show();
                        userMailET.SetError("Enter a valid Email ID and Password", icon);
                        userMailET.RequestFocus();

                        userMailET.Text = "";
                        passWordET.Text = "";

                    }

                };




                // Runs after the handlers are attached; with a saved session it starts the login
                // chain again using the stored credentials.
                Splash();

                // Copies the FCM token into the session when SplashScreen has flagged it as a
                // first token.
                if (SplashScreen.isFCMFirst == true)
                {
                    session.SetFCMToken(SplashScreen.fcm_token);
                }

            }
            catch (Exception jex)
            {
                Log.Info("Exception", "Message" + jex.Message);
            }

        }

        /// <summary>
        /// Values containing '@' must match Android's email pattern; any other value passes only on
        /// length, exactly 10 characters of any kind. So "98765abcde" returns true, "98765" returns
        /// false, and an empty string returns false.
        /// </summary>
        private bool CheckValidMailAndMobile(String value)
        {
            String inputData = value;

            if (inputData.Contains("@"))
            {
                return Android.Util.Patterns.EmailAddress.Matcher(inputData).Matches();
            }
            else
            {
                if (inputData.Length > 0)
                {
                    if (inputData.Length == 10)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Auto-login: reads the stored email, password, id and name, then runs AsyncValidateLogin
        /// with them. If the stored id isn't numeric, int.Parse throws, the inner catch logs it and
        /// no login starts.
        /// </summary>
        public void Splash()
        {
            try
            {
                if (session.LoggedIn() == true)
                {
                    try
                    {
                        usermail = session.GetUserEmail();
                        password = session.GetUserPassword();

                        userid = int.Parse(session.GetUserID());
                        username = session.GetUserName();

                        AsyncValidateLogin s = new AsyncValidateLogin(this, usermail, password);
                        s.Execute();
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine("Error : " + ex);
                    }


                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Error : " + ex);
            }
        }

        /// <summary>
        /// Hides the soft keyboard for whichever view currently has focus, using that view's window
        /// token.
        /// </summary>
        private void hideKeyboard()
        {
            InputMethodManager inputManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
            inputManager.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
        }

        private class CheckedChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener
        {
            private Activity activity;

            public CheckedChangeListener(Activity activity)
            {
                this.activity = activity;
            }

            /// <summary>
            /// Reads the static passWordET rather than the stored activity:
            /// PasswordTransformationMethod masks the text and HideReturnsTransformationMethod
            /// shows it.
            /// </summary>
            public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
            {
                if (!isChecked)
                {
                    // user doesn't want to see the password so
                    // toggle the state of the text view by
                    // calling setTransformationMethod and passing
                    // in an instance of PasswordTransformationMethod
                    passWordET.TransformationMethod = PasswordTransformationMethod.Instance;
                }
                else
                {
                    // Else the user wants to see the passwotd so
                    // set the state of the text view by calling
                    // setTransformationMethod and passing in an
                    //instance of HideReturnsTransformationMethod
                    passWordET.TransformationMethod = HideReturnsTransformationMethod.Instance;
                }
            }

        }

        /// <summary>
        /// First step of the login chain. The background call validates the credentials and fills
        /// the page's static fields; on "OK", OnPostExecute starts AsyncUpdateLoginSession and
        /// leaves the progress dialog open for it.
        /// </summary>
        private class AsyncValidateLogin : AsyncTask<string, string, String>
        {
            Activity mActivity;

            private string userlogin = "", password = "";
            private string error11 = "";

            DataSet dspolicy = new DataSet();
            DataTable dt = new DataTable();

            public AsyncValidateLogin(Activity activity, String loginKey, string psswrd)
            {
                mActivity = activity;
                userlogin = loginKey;
                password = psswrd;
            }

            /// <summary>
            /// Runs on the UI thread before the background call and replaces the shared PD with a
            /// non-cancelable dialog.
            /// </summary>
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Loading");
                PD.SetMessage("Please wait...");
                PD.SetCancelable(false);
                PD.Show();
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    // Records "0" when the login key contains '@' and "1" otherwise. This happens
                    // before the network call, so the value is written even if the call then
                    // fails.
                    if (userlogin.Contains("@"))
                    {
                        LoginPage.session.SetMobileLogin("0");
                    }
                    else
                    {
                        LoginPage.session.SetMobileLogin("1");
                    }

                    try
                    {
                        using AlraTor.AlraTorClient serviceClient = new AlraTor.AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                        AlraTor.Models.ValidateLogin1RqstMdl ValidateLogin1RqstMdl_ = new AlraTor.Models.ValidateLogin1RqstMdl
                        {
                            EmailOrMobile = userlogin,
                            Password = password,
                            LoginIP = "Android Application"
                        };
                        // .Result blocks this background thread until the call ends, and any
                        // failure comes back wrapped in an AggregateException; this is why the
                        // catch filters test GetBaseException().
                        AlraTor.Models.ValidateLogin1RspnMdl ValidateLogin1RspnMdl_ = serviceClient.User.ValidateLogin1WithHttpMessagesAsync(ValidateLogin1RqstMdl_).Result.Body;

                        // The organization object is turned back into JSON and read by
                        // Newtonsoft's DataSet converter, which maps each array property to a
                        // table of rows.
                        string organizationJson = ValidateLogin1RspnMdl_.UserOrganization.ToString();

                        ds = JsonConvert.DeserializeObject<DataSet>(organizationJson);
                        loginStatus = ValidateLogin1RspnMdl_.Response.ToString();
                        LoginToken = ValidateLogin1RspnMdl_.LoginToken.ToString();

                        // OrgId changes only for an "OK" status with at least one row; otherwise
                        // the static keeps its earlier value, for example from a previous login.
                        if (loginStatus == "OK")
                        {
                            row_count = ds.Tables[0].Rows.Count;
                            if (row_count > 0)
                            {
                                OrgId = ds.Tables[0].Rows[0]["OrganizationID"].ToString();
                            }
                        }
                        // These are assigned whatever the status is, so a rejected login also
                        // overwrites the static user fields.
                        uid = ValidateLogin1RspnMdl_.UserID.ToString();
                        username = ValidateLogin1RspnMdl_.UserName.ToString();
                        datapolicy = ValidateLogin1RspnMdl_.UserPolicy.ToString();
                        user_type = ValidateLogin1RspnMdl_.UserType.ToString();
                        usermobile = ValidateLogin1RspnMdl_.UserMobile.ToString();
                        usermail = ValidateLogin1RspnMdl_.UserEmail.ToString();
                    }
                    // A timeout is left to the handlers below, which set the timeout flag.
                    catch (System.Exception ex) when (!(ex.GetBaseException() is SocketTimeoutException) && !ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        // Any non-timeout failure, including a null member in the response, sets
                        // both flags and keeps the message for the toast in OnPostExecute.
                        errored = true;
                        errored1 = true;
                        Console.WriteLine("Error : " + ex.Message);
                        error11 = ex.Message;
                    }
                }
                catch (System.Exception ex) when (ex.GetBaseException() is SocketTimeoutException)
                {
                    // A SocketTimeoutException at the root, from either the inner block or the
                    // session call above it, sets both flags.
                    errored = true;
                    errored1 = true;
                    error11 = ex.Message;
                    Console.WriteLine("Error : " + ex.Message);
                }
                catch (System.Exception ex)
                {
                    // Every other failure sets errored, and it sets errored1 only when the root
                    // message is exactly "The request timed out".
                    errored = true;
                    if (ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    error11 = ex.Message;

                    Console.WriteLine("Error : " + ex.Message);
                }

                return "";
            }

            /// <summary>
            /// On success with "OK" the dialog stays up and the session task takes over. usermail
            /// here is the static field filled from the response, while password is this task's own
            /// entered value, so the session stores the server's email together with the typed
            /// password.
            /// </summary>
            protected override void OnPostExecute(string result)
            {
                if (!errored)
                {
                    if (loginStatus.Equals("OK"))
                    {
                        AsyncUpdateLoginSession s = new AsyncUpdateLoginSession(mActivity, usermail, password);
                        s.Execute();
                    }
                    else
                    {
                        // A status other than "OK" closes the dialog, clears both fields and shows
                        // the server's status text.
                        PD.Dismiss();
                        userMailET.Text = "";
                        passWordET.Text = "";

                        Toast.MakeText(mActivity, loginStatus, ToastLength.Long).Show();
                    }

                }
                else
                {
                    PD.Dismiss();
                    // The connectivity check comes first. With a connection, the toast shows the
                    // caught exception message in both remaining branches.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, "Check your connectivity", ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Long).Show();
                    }
                }
                // Resetting the shared flags lets the next task start clean; on the "OK" path this
                // happens right after the session task is queued.
                errored = false;
                errored1 = false;
            }
        }

        /// <summary>
        /// Second step of the login chain. The background step only logs, and the real work happens
        /// in OnPostExecute: it copies the static login results into GlobalClass and the session,
        /// then opens MainActivity.
        /// </summary>
        private class AsyncUpdateLoginSession : AsyncTask<string, string, String>
        {
            Activity mActivity;

            private string usermail = "", password = "";
            private string error11 = "";

            public AsyncUpdateLoginSession(Activity activity, String usermail1, string password1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();

                // Reuses the dialog AsyncValidateLogin left showing, so the whole chain shows a
                // single dialog; it creates one only if none is showing.
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    Console.WriteLine("usermail : " + usermail);
                }
                catch (SocketTimeoutException ex)
                {
                    errored = true;
                    errored1 = true;
                    error11 = "" + ex.Message;
                    Console.WriteLine("Error : " + ex);
                }
                catch (System.Exception ex)
                {
                    errored = true;
                    Console.WriteLine("Error : " + ex);
                }

                return "";
            }

            protected override void OnPostExecute(string result)
            {
                // Dismisses the current shared dialog, whether this task or the login task created
                // it.
                PD.Dismiss();
                if (!errored)
                {
                    try
                    {
                        // username, LoginToken, uid, user_type, datapolicy, OrgId and usermobile
                        // are the statics set by AsyncValidateLogin. The session receives them in
                        // the order shown, with two empty strings after user_type.
                        GlobalClass.usermail = usermail;
                        GlobalClass.username = username;
                        GlobalClass.Token = LoginToken;
                        session.CreateLoginSession(usermail, password, uid.ToString(), username, user_type, "", "", LoginToken, datapolicy, OrgId, usermobile);
                        SplashScreen.uid = uid;

                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine("Error in Session : " + ex);
                    }
                    // Greeting and navigation also run when session creation threw, because that
                    // catch only logs.
                    Toast.MakeText(mActivity, "Welcome " + username, ToastLength.Long).Show();
                    Intent i = new Intent(mActivity, typeof(MainActivity));
                    mActivity.StartActivity(i);
                    // Finishing removes the login page from the back stack, so Back from
                    // MainActivity does not return here.
                    mActivity.Finish();
                }
                else
                {
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, "Check your connectivity", ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Long).Show();
                    }
                }
                errored = false;
                errored1 = false;
            }
        }

        /// <summary>
        /// Background-only task with no UI callbacks: it calls ValidateLogin, which is a different
        /// operation from the user login's ValidateLogin1, and stores the returned token in the
        /// static Ltoken. Failures are only logged, and Ltoken keeps its earlier value.
        /// </summary>
        private class AsynGetLoginToken : Android.OS.AsyncTask<string, string, String>
        {
            Android.App.Activity Lactivity;
            string Lusermail;
            string Lpasswrd;
            // Its own flags: this task has no OnPostExecute to reset the page's shared ones.
            bool errored, errored1;

            public AsynGetLoginToken(Activity activity, string Mail, string psswd)
            {
                Lactivity = activity;
                Lusermail = Mail;
                Lpasswrd = psswd;
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    try
                    {
                        using AlraTor.AlraTorClient serviceClient = new AlraTor.AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                        AlraTor.Models.ValidateLoginRqstMdl ValidateLoginRqstMdl_ = new AlraTor.Models.ValidateLoginRqstMdl
                        {
                            Email = Lusermail,
                            Password = Lpasswrd,
                            IP = "Android Application"
                        };
                        // Blocks on .Result in the same way as the login task, so the catch
                        // filters below again look at the root exception.
                        AlraTor.Models.ValidateLoginRspnMdl ValidateLoginRspnMdl_ = serviceClient.User.ValidateLoginWithHttpMessagesAsync(ValidateLoginRqstMdl_).Result.Body;
                        Ltoken = ValidateLoginRspnMdl_.LoginToken;


                    }
                    // A timeout is left to the handlers below, which set the timeout flag.
                    catch (System.Exception ex) when (!(ex.GetBaseException() is SocketTimeoutException) && !ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored = true;
                        errored1 = true;
                        Console.WriteLine("Error : " + ex.Message);

                    }
                }
                catch (System.Exception ex) when (ex.GetBaseException() is SocketTimeoutException)
                {
                    errored = true;
                    errored1 = true;
                    Console.WriteLine("Error : " + ex);
                }
                catch (System.Exception ex)
                {
                    errored = true;
                    if (ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    Console.WriteLine("Error : " + ex);


                }

                return "";
            }

        }

        /// <summary>
        /// Builds the signup dialog. The buttons get null handlers in the builder and real Click
        /// handlers only after Show(), because GetButton returns them only once the dialog exists.
        /// Clicks handled this way do not dismiss the dialog on their own, so it stays open when
        /// validation fails.
        /// </summary>
        public Dialog CreateDialog(Activity activity)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);



            LayoutInflater inflater = activity.LayoutInflater;

            View v1 = inflater.Inflate(Resource.Layout.LayoutRegister, null);
            builder.SetTitle("User Signup");

            if (v1 != null)
            {


                NameET = v1.FindViewById<EditText>(Resource.Id.etName);
                MailET = v1.FindViewById<EditText>(Resource.Id.etMail);
                MobileET = v1.FindViewById<EditText>(Resource.Id.etMobile);

                TextView[] tvlist = new TextView[3];

                tvlist[0] = v1.FindViewById<TextView>(Resource.Id.tv_name);
                tvlist[1] = v1.FindViewById<TextView>(Resource.Id.tv_mail);
                tvlist[2] = v1.FindViewById<TextView>(Resource.Id.tv_mob);

                // Adds a colored asterisk to each label through Html.FromHtml to mark the field as
                // required.
                for (int i = 0; i < tvlist.Length; i++)
                {
                    string sourceString = tvlist[i].Text;
                    String sourceString1 = "<font color='#EE0000'> * </font>";
                    ISpanned spanned = Html.FromHtml(sourceString + sourceString1);
                     tvlist[i].TextFormatted = spanned;

                }

          
                builder.SetView(v1);
                builder.SetCancelable(false);

                builder.SetPositiveButton("Signup", (EventHandler<DialogClickEventArgs>)null);
                builder.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
            }

            AlertDialog dialog = builder.Create();
            dialog.Show();
            var positiveButton = dialog.GetButton((int)DialogButtonType.Positive);
            var negativeButton = dialog.GetButton((int)DialogButtonType.Negative);

            // Checks that the name is not empty and that the mobile number has exactly 10
            // characters; the email is not checked here. For example, a mobile of "12345" shows
            // "Enter valid mobile" and moves focus to that field.
            positiveButton.Click += (sender, args) =>
            {
                try
                {
                    if (NameET.Text != "")
                    {
                        if (MobileET.Text != "")
                        {
                            if (MobileET.Text.Length == 10)
                            {
                                // Runs the signup while the dialog stays open, and sends the token
                                // fetched at startup.
                                AsynCreateUser sc = new AsynCreateUser(this, NameET.Text, MailET.Text, MobileET.Text);
                                sc.Execute();
                            }
                            else
                            {
                                Android.Widget.Toast.MakeText(this, "Enter valid mobile", Android.Widget.ToastLength.Long).Show();
                                MobileET.RequestFocus();
                            }

                        }
                        else
                        {
                            Android.Widget.Toast.MakeText(this, "Enter your mobile", Android.Widget.ToastLength.Long).Show();
                            MobileET.RequestFocus();
                        }
                    }
                    else
                    {
                        Android.Widget.Toast.MakeText(this, "Enter your name", Android.Widget.ToastLength.Long).Show();
                        NameET.RequestFocus();
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Error : " + ex.Message);
                }
            };

            // Cancel is the only path here that closes the dialog.
            negativeButton.Click += (sender, args) =>
            {
                dialog.Dismiss();
            };


            return dialog;
        }

        /// <summary>
        /// Same construction as CreateDialog, with a single mobile field and an "Update" button
        /// that only checks that the field is not empty.
        /// </summary>
        public Dialog CreateDialogFP(Activity activity)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);

            LayoutInflater inflater = activity.LayoutInflater;

            View v1 = inflater.Inflate(Resource.Layout.FPasswordView, null);
            builder.SetTitle("Forgot Password");

            if (v1 != null)
            {
                FPMailET = v1.FindViewById<EditText>(Resource.Id.etFPmob);

                TextView[] tvlist = new TextView[1];

                tvlist[0] = v1.FindViewById<TextView>(Resource.Id.textView1);

                for (int i = 0; i < tvlist.Length; i++)
                {
                    string sourceString = tvlist[i].Text;
                    String sourceString1 = "<font color='#EE0000'> * </font>";
                    ISpanned spanned = Html.FromHtml(sourceString + sourceString1);
                    tvlist[i].TextFormatted = spanned;

                }

                builder.SetView(v1);
                builder.SetCancelable(false);

                builder.SetPositiveButton("Update", (EventHandler<DialogClickEventArgs>)null);
                builder.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
            }

            AlertDialog dialog = builder.Create();
            dialog.Show();
            var positiveButton = dialog.GetButton((int)DialogButtonType.Positive);
            var negativeButton = dialog.GetButton((int)DialogButtonType.Negative);

            positiveButton.Click += (sender, args) =>
            {
                try
                {
                    if (!string.IsNullOrEmpty(FPMailET.Text))
                    {
                        // The entered text is sent as the mobile number for the reset request.
                        AsynForgotPassword sc = new AsynForgotPassword(this, FPMailET.Text);
                        sc.Execute();

                    }
                    else
                    {
                        Android.Widget.Toast.MakeText(this, "Enter mobile number", Android.Widget.ToastLength.Long).Show();
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Error : " + ex.Message);
                }
            };

            negativeButton.Click += (sender, args) =>
            {
                dialog.Dismiss();
            };


            return dialog;
        }



        /// <summary>
        /// Sends the mobile number and GlobalClass.Access_Key to the forgot-password operation. On
        /// "OK" it shows a dialog whose button opens ValidateOTP; any other status is shown as a
        /// toast.
        /// </summary>
        private class AsynForgotPassword : AsyncTask<string, string, String>
        {
            Android.App.Activity Cactivity;
            string fmobile;
            string Error_Str;

            public AsynForgotPassword(Activity activity, string FPmobile)
            {
                Cactivity = activity;
                fmobile = FPmobile;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // Builds the progress dialog on the static page instance rather than on Cactivity.
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Loading");
                PD.SetMessage("Rest back we're completing your request");
                PD.SetCancelable(false);
                PD.Show();
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {

                    AlraTor.Models.ForgetPasswordForAndroidRqstMdl ForgetPasswordForAndroidRqstMdl_ = new AlraTor.Models.ForgetPasswordForAndroidRqstMdl
                    {
                        AccessKey = GlobalClass.Access_Key,
                        UserMobile = fmobile
                    };
                    using AlraTor.AlraTorClient serviceClient = new AlraTor.AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    AlraTor.Models.ForgetPasswordForAndroidRspnMdl ForgetPasswordForAndroidRspnMdl_ = serviceClient.User.ForgetPasswordForAndroidWithHttpMessagesAsync(ForgetPasswordForAndroidRqstMdl_).Result.Body;

                    status = ForgetPasswordForAndroidRspnMdl_.Response;

                }
                catch (System.Exception ex)
                {
                    // Every failure here, timeouts included, sets only errored and keeps the
                    // exception message in Error_Str.
                    Error_Str = ex.Message;
                    errored = true;
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                if (!errored)
                {
                    try
                    {
                        Android.App.AlertDialog.Builder dlgAlert = new Android.App.AlertDialog.Builder(Cactivity);
                        // The OK button opens ValidateOTP with the mobile number and the type
                        // "ForgotPassword" as extras.
                        if (status == "OK")
                        {
                            dlgAlert.SetMessage("Your request updated successfully. Enter OTP sent to registered mobile number");
                            dlgAlert.SetTitle("Forgot Password");
                            dlgAlert.SetPositiveButton("OK", (c, ev) =>
                            {
                                dlgAlert.Dispose();

                                Intent j = new Intent(LoginPage.mActivity, typeof(ValidateOTP));
                                j.PutExtra("usermobile", fmobile);
                                j.PutExtra("type", "ForgotPassword");
                                LoginPage.mActivity.StartActivity(j);
                            });
                            dlgAlert.Show();
                        }
                        else
                        {
                            // Any other response text is shown as a toast and no dialog is
                            // displayed.
                            Toast.MakeText(LoginPage.mActivity, status, ToastLength.Long).Show();
                            dlgAlert.Dispose();
                        }
                        dlgAlert.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Error_Str = ex.Message;
                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();

                    }
                }
                else
                {
                    // Each branch here shows Error_Str, the caught exception message.
                    if (!GlobalClass.IsConnectingToInternet(LoginPage.mActivity))
                    {
                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();
                    }
                    else
                    {

                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();
                    }
                }
                errored = false;
                errored1 = false;
            }
        }

        /// <summary>
        /// Creates an account through UpdateUser2 with UserID -1, one organization row and the
        /// startup token Ltoken. On "OK" it opens ValidateOTP for the new mobile number.
        /// </summary>
        private class AsynCreateUser : AsyncTask<string, string, String>
        {
            Android.App.Activity Cactivity;
            string name, mobile, mail;
            string Error_Str;
            int UserGroupID;
            public AsynCreateUser(Activity activity, string Cname, string Cmail, string Cmobile)
            {
                Cactivity = activity;
                name = Cname;
                mobile = Cmobile;
                mail = Cmail;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Loading");
                PD.SetMessage("Rest back we're completing your Signup");
                PD.SetCancelable(false);
                PD.Show();
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    List<AlraTor.Models.UpdateOrganzationID> UpdateOrganzationIDList_ = new List<AlraTor.Models.UpdateOrganzationID>();

                    // The organization id depends on the configured API prefix: "1" when it equals
                    // the fixed prefix tested here, "11" otherwise. UserGroupID is 16 in both
                    // cases.
                    if (GlobalClass.APIPrefix == "http://demoapi.example/")
                    {
                        UserGroupID = 16;
                        AlraTor.Models.UpdateOrganzationID UpdateOrganzationID_ = new AlraTor.Models.UpdateOrganzationID
                        {
                            OrganizationID = "1",
                            IsAdmin = "0"
                        };
                        UpdateOrganzationIDList_.Add(UpdateOrganzationID_);
                    }
                    else
                    {
                        UserGroupID = 16;
                        AlraTor.Models.UpdateOrganzationID UpdateOrganzationID_ = new AlraTor.Models.UpdateOrganzationID
                        {
                            OrganizationID = "11",
                            IsAdmin = "0"
                        };
                        UpdateOrganzationIDList_.Add(UpdateOrganzationID_);
                    }
                    using AlraTor.AlraTorClient serviceClient = new AlraTor.AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // The remaining flags are sent as zeros or empty strings. Url is PasswrdLinkx
                    // plus "Login/ResetPassword/" plus the output of GlobalClass.Encrypt for the
                    // email, and IMEI is read from the device through DeviceFun.
                    AlraTor.Models.UpdateUser2RqstMdl UpdateUser2RqstMdl_ = new AlraTor.Models.UpdateUser2RqstMdl
                    {
                        LoginToken = Ltoken,
                        UserName = name,
                        UserEmail = mail,
                        UserMobile = mobile,
                        UserID = -1,
                        OrgRows = UpdateOrganzationIDList_,
                        CountryID = 0,
                        DOB = "",
                        Gender = "",
                        IMEI = DeviceFun.GetIMEI(Cactivity),
                        IsAttendance = 0,
                        IsEnabled = 1,
                        IsGallery = 0,
                        IsResult = 0,
                        IsSales = 0,
                        IsScreenView = 0,
                        IsVerified = 0,
                        PlanID = 0,
                        VerifiedDate = "",
                        UserGroupID = UserGroupID,
                        VerificationCode = "",
                        Url = GlobalClass.PasswrdLinkx + "Login/ResetPassword/" + GlobalClass.Encrypt(mail)
                    };
                    AlraTor.Models.UpdateUserRspnMdl UpdateUserRspnMdl_ = serviceClient.User.UpdateUser2WithHttpMessagesAsync(UpdateUser2RqstMdl_).Result.Body;

                    // Reads the status into the shared static that AsynForgotPassword also writes.
                    status = UpdateUserRspnMdl_.Response;

                }
                catch (System.Exception ex)
                {
                    Error_Str = ex.Message;
                    errored = true;
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                if (!errored)
                {
                    try
                    {
                        Android.App.AlertDialog.Builder dlgAlert = new Android.App.AlertDialog.Builder(Cactivity);
                        // Unlike the forgot-password flow, this passes only the "usermobile" extra
                        // to ValidateOTP, with no "type".
                        if (status == "OK")
                        {
                            dlgAlert.SetMessage("Account Created successfully. OTP has been sent to registered mobile number.");
                            dlgAlert.SetTitle("Accounted Created!!");
                            dlgAlert.SetPositiveButton("OK", (c, ev) =>
                            {
                                dlgAlert.Dispose();

                                Intent j = new Intent(LoginPage.mActivity, typeof(ValidateOTP));
                                j.PutExtra("usermobile", mobile);
                                LoginPage.mActivity.StartActivity(j);

                            });
                            dlgAlert.Show();
                        }
                        else
                        {
                            Toast.MakeText(LoginPage.mActivity, status, ToastLength.Long).Show();
                            dlgAlert.Dispose();
                        }
                        dlgAlert.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Error_Str = ex.Message;
                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();

                    }
                }
                else
                {
                    // Each branch shows Error_Str, the caught exception message.
                    if (!GlobalClass.IsConnectingToInternet(LoginPage.mActivity))
                    {
                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();
                    }
                    else
                    {

                        Toast.MakeText(LoginPage.mActivity, "" + Error_Str, ToastLength.Long).Show();
                    }
                }
                errored = false;
                errored1 = false;
            }
        }
        /// <summary>
        /// Back closes this activity and nothing else.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

    }
}
