/*
 * Runs phone verification and then lets the user set a password. OnCreate hides the password
 * widgets and starts one of two tasks. Unless type is "ForgotPassword", the task asks the server
 * to send a code; either task then adds a click handler to validateOTP that checks the typed code
 * with the server. On "OK", that handler reveals the password fields and wires setPasswd, whose
 * valid input starts AsynSetPassword; success there leads to LoginPage. The views, progress dialog
 * and error flags are statics shared by all three tasks and by SMSReceiver, which writes into otp.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Widget;
using System.Net.Http;
using Microsoft.Rest;
using quaneno.Receiver;
using quaneno;
using AlraTor;
using AlraTor.Models;
using System.Text.RegularExpressions;

namespace quaneno
{
    [Activity(Label = "@string/app_name", Theme = "@style/Theme", Icon = "@drawable/logoicon", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ValidateOTP : Activity
    {
        /// <summary>
        /// usermobile and type are read from the starting intent in OnCreate and are later passed
        /// to the tasks.
        /// </summary>
        public static String usermail, password, password1, usermobile, type;
        /// <summary>
        /// These views are static so the nested tasks and SMSReceiver can reach them. They point at
        /// the views of whichever instance ran OnCreate last.
        /// </summary>
        public static EditText otp, passwd1, passwd2;
        public static TextView lable1, lable2;
        public static TextView con1, con2, con3, con4,con5;
        public static Button validateOTP, setPasswd;
        /// <summary>
        /// All tasks share this one dialog slot. Each OnPreExecute replaces it, and each
        /// OnPostExecute dismisses whatever it holds at that moment.
        /// </summary>
        public static ProgressDialog PD;
        /// <summary>
        /// errored marks any failed background call and errored1 a timeout. The two tasks that make
        /// calls reset both at the end of OnPostExecute, so the next task starts clear.
        /// </summary>
        public static bool errored = false, errored1 = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {

                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.OTPPage);

                usermobile = Intent.GetStringExtra("usermobile");
                type = Intent.GetStringExtra("type");
                lable1 = FindViewById<TextView>(Resource.Id.lblTnterOtp);
                lable2 = FindViewById<TextView>(Resource.Id.lblTnterOtp2);
                con1 = FindViewById<TextView>(Resource.Id.lblmobileno);
                otp = FindViewById<EditText>(Resource.Id.txtverificationcode);
                passwd1 = FindViewById<EditText>(Resource.Id.otp_loginpassword1);
                passwd2 = FindViewById<EditText>(Resource.Id.otp_loginpassword2);
                validateOTP = FindViewById<Button>(Resource.Id.btnvalidateverificationcode);
                setPasswd = FindViewById<Button>(Resource.Id.btnsetPasswd);
                // The password section starts hidden and is shown only after the server answers
                // "OK" to a code.
                lable1.Visibility = Android.Views.ViewStates.Gone;
                lable2.Visibility = Android.Views.ViewStates.Gone;
                con1.Visibility = Android.Views.ViewStates.Gone;
                passwd1.Visibility = Android.Views.ViewStates.Gone;
                passwd2.Visibility = Android.Views.ViewStates.Gone;
                setPasswd.Visibility = Android.Views.ViewStates.Gone;


                // Any type other than "ForgotPassword", including null when the extra is missing,
                // takes the send-code path.
                if (type != "ForgotPassword")
                {
                    AsynGetVerificationCode task = new AsynGetVerificationCode(this, usermobile);
                    task.Execute();
                }
                else
                {
                    AsynValidateVerificationCode task = new AsynValidateVerificationCode(this, usermobile);
                    task.Execute();
                }
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
        }
        protected override void OnPause()
        {
            base.OnPause();

        }
        protected override void OnStop()
        {
            base.OnStop(); // Always call the superclass method first
        }
        /// <summary>
        /// Back opens a new LoginPage and closes this screen instead of returning to the previous
        /// activity.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {

                StartActivity(new Android.Content.Intent(this, typeof(LoginPage)));
                this.Finish();
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
        }

        /// <summary>
        /// This task runs for "ForgotPassword". Its background step makes no call and returns an
        /// empty string, so it only shows the dialog, dismisses it, and then attaches the validate
        /// handler.
        /// </summary>
        private class AsynValidateVerificationCode : AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            private String usermobile = "";
            private string error11 = "";
            string responce = "";
            public AsynValidateVerificationCode(Activity activity, String mobile)
            {
                mActivity = activity;
                this.usermobile = mobile;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // The dialog is built from mActivity rather than the static fields, because the
                // nested class has no outer instance.
                PD = new ProgressDialog(mActivity);


                PD.SetTitle("Verification");
                PD.SetMessage("Sending OTP...");
                PD.SetCancelable(false);

                PD.Show();
            }
            protected override String RunInBackground(params string[] param)
            {


                return "";
            }
            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // += adds to any handlers already on the static button rather than replacing them.
                // The handler runs on the UI thread and waits on .Result until the server answers.
                // Unlike the send-code path, it does not check for an empty code before calling.
                validateOTP.Click += delegate
                {
                  try
                  {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    ValidateVerificationCodeForAndroidRqstMdl bodyModel = new ValidateVerificationCodeForAndroidRqstMdl { AccessKey = GlobalClass.Access_Key, UserMobile = usermobile, VerificationCode = otp.Text };
                    ValidateVerificationCodeForAndroidRspnMdl response = client.User.ValidateVerificationCodeForAndroidWithHttpMessagesAsync(bodyModel).Result.Body;
                    responce = response.Response;
                    // Only the exact reply "OK" counts as success. Any other reply text is shown
                    // to the user unchanged.
                    if (responce == "OK")
                    {
                        // The set-password handler is added once, on the first valid code.
                        bool first = setPasswd.Visibility != Android.Views.ViewStates.Visible;
                        // first must be read before this line makes setPasswd visible; read
                        // afterwards, it would always be false and no handler would be added.
                        lable1.Visibility = Android.Views.ViewStates.Visible;
                        lable2.Visibility = Android.Views.ViewStates.Visible;
                        con1.Visibility = Android.Views.ViewStates.Visible;
                        passwd1.Visibility = Android.Views.ViewStates.Visible;
                        passwd2.Visibility = Android.Views.ViewStates.Visible;
                        setPasswd.Visibility = Android.Views.ViewStates.Visible;
                        if (first) setPasswd.Click += delegate
                        {

                            // The checks run in order: password present, confirmation present,
                            // both at least 4 characters, then equal. The first check that fails
                            // shows its toast and stops. For example, "abc" and "abc" pass the
                            // first two checks but fail on length.
                            if (passwd1.Text != "")
                            {
                                if (passwd2.Text != "")
                                {
                                    if (passwd1.Text.Length >= 4 && passwd2.Text.Length >= 4)
                                    {
                                        if (passwd1.Text == passwd2.Text)
                                        {
                                            string passwrd = passwd1.Text;
                                            // mActivity is passed on so the success dialog and the
                                            // move to LoginPage use the activity that created this
                                            // task.
                                            AsynSetPassword task = new AsynSetPassword(mActivity, usermobile, passwrd);
                                            task.Execute();
                                        }
                                        else
                                        {
                                            Toast.MakeText(mActivity, "Both passwords must be same", ToastLength.Short).Show();
                                        }
                                    }

                                    else
                                    {
                                        Toast.MakeText(mActivity, "Password length must be atleast 4 characters", ToastLength.Short).Show();
                                    }
                                }
                                else
                                {
                                    Toast.MakeText(mActivity, "Enter confirm password", ToastLength.Short).Show();
                                }
                            }
                            else
                            {
                                Toast.MakeText(mActivity, "Enter your password", ToastLength.Short).Show();
                            }
                        };
                    }
                    else
                    {
                        Toast.MakeText(mActivity, responce, ToastLength.Short).Show();
                    }
                  }
                  catch (Exception ex)
                  {
                    error11 = ex.Message;
                    Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Short).Show();
                  }
                };
            }
        }

        /// <summary>
        /// Asks the server to send a code to usermobile on a worker thread. If that call did not
        /// fail, it attaches a validate handler like the one in AsynValidateVerificationCode, with
        /// an added empty-code check.
        /// </summary>
        private class AsynGetVerificationCode : AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            private String usermobile = "";
            private string error11 = "";
            string responce = "";
            readonly bool isNumber, isCaps, islower, isSpecial;
            readonly string specialChar = "\\|!#$%&/()=?»«@£§€{}.-;'<>_,";
            string psswd = "";
            public AsynGetVerificationCode(Activity activity, String mobile)
            {
                mActivity = activity;
                this.usermobile = mobile;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                PD = new ProgressDialog(mActivity);


                PD.SetTitle("Verification");
                PD.SetMessage("Sending OTP...");
                PD.SetCancelable(false);

                PD.Show();
            }
            protected override String RunInBackground(params string[] param)
            {
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    SendVerificationCodeForAndroidRqstMdl bodyModel = new SendVerificationCodeForAndroidRqstMdl { AccessKey = GlobalClass.Access_Key, UserMobile = usermobile };
                    // Waiting on .Result here happens on the background thread. Failures arrive
                    // wrapped, which is why both catches inspect GetBaseException.
                    responce = client.User.SendVerificationCodeForAndroidWithHttpMessagesAsync(bodyModel).Result.Body;
                }
                catch (Exception socketEx) when (socketEx.GetBaseException() is Java.Net.SocketTimeoutException)
                {
                    // A socket timeout anywhere in the exception chain sets both flags. The
                    // general catch below sets errored1 only when the innermost message is exactly
                    // "The request timed out".
                    errored = true;
                    errored1 = true;
                    error11 = socketEx.Message;
                    System.Console.WriteLine("Error : " + socketEx.Message);
                }
                catch (Exception ex)
                {
                    errored = true;
                    if (ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    error11 = ex.Message;
                    System.Console.WriteLine("Error : " + ex.Message);
                }

                // The returned string is ignored. OnPostExecute reads the static flags and this
                // task's fields instead.
                return "";
            }
            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                psswd = passwd1.Text.ToString();
                // On failure no validate handler is added, so the button does nothing until
                // OnCreate runs again and starts a new task.
                if (!errored)
                {
                    validateOTP.Click += delegate {
                        var response = "";
                        try
                        {
                            // An empty code is rejected locally and never sent to the server.
                            if (!string.IsNullOrEmpty(otp.Text))
                            {
                                using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                                ValidateVerificationCodeForAndroidRqstMdl bodyModel = new ValidateVerificationCodeForAndroidRqstMdl { AccessKey = GlobalClass.Access_Key, UserMobile = usermobile, VerificationCode = otp.Text };
                                ValidateVerificationCodeForAndroidRspnMdl response1 = client.User.ValidateVerificationCodeForAndroidWithHttpMessagesAsync(bodyModel).Result.Body;
                                response = response1.Response;
                                if (response == "OK")
                                {
                                    // The set-password handler is added once, on the first valid code.
                                    bool first = setPasswd.Visibility != Android.Views.ViewStates.Visible;
                                    lable1.Visibility = Android.Views.ViewStates.Visible;
                                    lable2.Visibility = Android.Views.ViewStates.Visible;
                                    con1.Visibility = Android.Views.ViewStates.Visible;
                                    passwd1.Visibility = Android.Views.ViewStates.Visible;
                                    passwd2.Visibility = Android.Views.ViewStates.Visible;
                                    setPasswd.Visibility = Android.Views.ViewStates.Visible;
                                    if (first) setPasswd.Click += delegate
                                    {

                                        if (passwd1.Text != "")
                                        {
                                            if (passwd2.Text != "")
                                            {
                                                // The password checks here match those in
                                                // AsynValidateVerificationCode, in the same order
                                                // and with the same messages.
                                                if (passwd1.Text.Length >= 4 && passwd2.Text.Length >= 4)
                                                {
                                                    if (passwd1.Text == passwd2.Text)
                                                    {
                                                        string passwrd = passwd1.Text;
                                                        AsynSetPassword task = new AsynSetPassword(mActivity, usermobile, passwrd);
                                                        task.Execute();
                                                    }
                                                    else
                                                    {
                                                        Toast.MakeText(mActivity, "Both passwords must be same", ToastLength.Short).Show();
                                                    }
                                                }

                                                else
                                                {
                                                    Toast.MakeText(mActivity, "Password length must be atleast 4 characters", ToastLength.Short).Show();
                                                }
                                            }
                                            else
                                            {
                                                Toast.MakeText(mActivity, "Enter confirm password", ToastLength.Short).Show();
                                            }
                                        }
                                        else
                                        {
                                            Toast.MakeText(mActivity, "Enter your password", ToastLength.Short).Show();
                                        }
                                    };
                                }
                                else
                                {
                                    Toast.MakeText(mActivity, response, ToastLength.Short).Show();
                                }
                            }
                            else
                            {
                                Toast.MakeText(mActivity, "Enter OTP", ToastLength.Short).Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            error11 = ex.Message;
                            Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Short).Show();
                        }
                    };
                }
                else
                {
                    PD.Dismiss();
                    // Connectivity is checked only after a failure, so a missing connection takes
                    // priority over the stored message. The timeout and non-timeout branches show
                    // the same text.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, "Check your connectivity", ToastLength.Short).Show();
                    }
                    else if (errored1)
                    {

                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Short).Show();

                    }
                }
                // The flags are reset here because they are static; otherwise they would make the
                // next task treat its own success as a failure.
                errored = false;
                errored1 = false;
            }

        }

        /// <summary>
        /// Sends the new password for usermobile on a worker thread. OnPostExecute then shows a
        /// dialog leading to LoginPage on "OK", a toast for any other reply, or an error toast when
        /// the call failed.
        /// </summary>
        private class AsynSetPassword : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string Error_Str;
            private String usermobile = "";
            private string error11 = "";
            private string passwrd = "";
            string responce = "";
            public AsynSetPassword(Activity activity, String mobile, String passwd)
            {
                mActivity = activity;
                this.usermobile = mobile;
                this.passwrd = passwd;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                PD = new ProgressDialog(mActivity);


                PD.SetTitle("Authenticating");
                PD.SetMessage("Setting up new password...");
                PD.SetCancelable(false);

                PD.Show();
            }
            protected override String RunInBackground(params string[] param)
            {
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // This request names its key AccessCode, not AccessKey as the other requests
                    // do, and it puts the mobile number in EmailOrMobile.
                    ResetPassword1RqstMdl bodyModel = new ResetPassword1RqstMdl { AccessCode = GlobalClass.Access_Key, EmailOrMobile = usermobile, NewPassword = passwrd };
                    ResetPassword1RspnMdl response = client.User.ResetPassword1WithHttpMessagesAsync(bodyModel).Result.Body;
                    responce = response.Response;
                }
                catch (Exception socketEx) when (socketEx.GetBaseException() is Java.Net.SocketTimeoutException)
                {
                    // Same error classification as AsynGetVerificationCode. Error_Str also keeps
                    // the message, but only the catch in OnPostExecute shows Error_Str.
                    errored = true;
                    errored1 = true;
                    error11 = socketEx.Message;
                    Error_Str = socketEx.Message;

                    System.Console.WriteLine("Error : " + socketEx.Message);
                }
                catch (Exception ex)
                {
                    errored = true;
                    Error_Str = ex.Message;
                    if (ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;

                    }
                    error11 = ex.Message;

                    System.Console.WriteLine("Error : " + ex.Message);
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

                        Android.App.AlertDialog.Builder dlgAlert = new Android.App.AlertDialog.Builder(mActivity);
                        // Only "OK" opens the success dialog. Any other reply is shown as a toast,
                        // and the user stays on this screen with the fields still filled.
                        if (responce == "OK")
                        {

                            dlgAlert.SetMessage("Your account has been created. Proceed login with your credentials");
                        dlgAlert.SetTitle("Account Created");
                        // The button opens a new LoginPage and finishes the activity this task was
                        // created with.
                        dlgAlert.SetPositiveButton("OK", (c, ev) =>
                        {
                            dlgAlert.Dispose();
                            mActivity.StartActivity(new Android.Content.Intent(mActivity, typeof(LoginPage)));
                            mActivity.Finish();
                        });
                        dlgAlert.Show();
                        }
                        else
                        {
                            Toast.MakeText(mActivity, responce, ToastLength.Short).Show();
                            dlgAlert.Dispose();
                            
                        }
                        dlgAlert.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Error_Str = ex.Message;
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();
                    }
                }
                else
                {
                    PD.Dismiss();
                    // As in AsynGetVerificationCode, a missing connection is reported first, and
                    // both remaining branches show the stored exception message.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, "Check your connectivity", ToastLength.Short).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, "Error: " + error11, ToastLength.Short).Show();
                    }
                }
                // Both flags are cleared whatever the outcome, for the next task that reads them.
                errored = false;
                errored1 = false;
            }
        }


    }
}
