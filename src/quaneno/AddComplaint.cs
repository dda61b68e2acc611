/*
 * Collects a complaint (name, email, mobile, due date, description) on a form and submits it to
 * the remote sales API as a new sale lead, with the due date chosen through a date picker dialog.
 * OnCreate wires the views into static fields, and the Save button starts
 * AsyncUpdateComplaintLeadList, which reads those same static fields and the session while it
 * builds the request. The task shows a progress dialog, calls the API synchronously on its worker
 * thread, and then either opens the Complaint screen or toasts the server's status or error text.
 * Results pass between the worker and the UI step through the static LeadStatus, errored and
 * errored1 fields, which are reset after each run.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using System.Data;
using System.Net.NetworkInformation;
using quaneno.Collection;
using AlraTor.Models;
using static quaneno.Collection.LocalSqlLiteDB;
using AlraTor;
using Microsoft.Rest;
using System.Net.Http;
using System.Resources;
using Android.Provider;
using System.ComponentModel;

namespace quaneno
{
    [Activity(Label = "Add Complaint", Theme = "@style/Theme",MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class AddComplaint : Activity
    {
        /// <summary>
        /// Public static so the nested task can read them; usermail and password go to the task
        /// and, with userid and username, become extras on the Complaint intent after a successful
        /// save.
        /// </summary>
        public static string usermail;
        public static string password;
        public static string userid;
        public static string username;
        public static string mobileno;
        public static string orgid;
        public static string imageName;
        public static ListView listv = null;
        /// <summary>
        /// Response text from the API, set on the worker thread; the save counts as successful only
        /// when it equals "OK" exactly.
        /// </summary>
        public static string LeadStatus;
        public static string[] JobID = new string[] { };
        public static string[] C_Name = new string[] { };
        public static string[] D_Date = new string[] { };
        public static string[] Job_Date = new string[] { };
        public static string[] Reg_no = new string[] { };
        public static string[] Cust_no = new string[] { };
        public static bool isScrolling = false;
        /// <summary>
        /// Due date as shown on screen in dd-MMM-yyyy form, kept in step with duedate.Text by
        /// OnCreate and HandleDateSet and sent by the task with an end-of-day time added.
        /// </summary>
        public static string dueDate1;
        public static DataSet ds = new DataSet();
        public static int row_count = 0;
        /// <summary>
        /// errored marks any failure in RunInBackground and errored1 a timeout; both are static, so
        /// OnPostExecute clears them or the next submission would report a stale error.
        /// </summary>
        public static bool errored = false, errored1 = false;
        /// <summary>
        /// Static so the nested task can read the form values without holding a reference to the
        /// activity.
        /// </summary>
        public static EditText name, mobile, mail, cmmnts, attachment;
        public static TextView duedate, nameTV, cmmtsTV, mobileTV;
        public static DateTime _date;
        public static Button file_btn, update_btn;
        /// <summary>
        /// Shared progress dialog; OnPreExecute makes a new one only when none exists or the old
        /// one is no longer showing.
        /// </summary>
        public static ProgressDialog PD;
        public static SessionManager session;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.AddComplaint);
                session = new SessionManager(this);
                name = FindViewById<EditText>(Resource.Id.aremarks);
                mail = FindViewById<EditText>(Resource.Id.amail);
                mobile = FindViewById<EditText>(Resource.Id.amobile);
                duedate = FindViewById<TextView>(Resource.Id.duedate);
                cmmnts = FindViewById<EditText>(Resource.Id.adescription);
                update_btn = FindViewById<Button>(Resource.Id.update);
                // Each label in this array gets a red asterisk appended through HTML, marking it
                // as a required field.
                TextView[] tv = { FindViewById<TextView>(Resource.Id.textView5) };
                for (int i = 0; i < tv.Length; i++)
                {
                    String text = tv[i].Text;
                    String redStar = "<font color='#EE0000'> * </font>";
                    ISpanned result = Html.FromHtml(text + redStar);
                    tv[i].TextFormatted = result;
                }

                // ShowDialog(1) makes Android call OnCreateDialog with id 1, which builds the date
                // picker.
                duedate.Click += delegate
                {
                    ShowDialog(1);

                };
                _date = DateTime.Today;
                // The short date string depends on the device culture; parsing it back and
                // reformatting gives the fixed dd-MMM-yyyy layout with a two-digit day and an
                // abbreviated month name.
                duedate.Text = _date.Date.ToString("d");
                DateTime parsedDate = DateTime.Parse(duedate.Text);
                duedate.Text = parsedDate.ToString("dd-MMM-yyyy");
                dueDate1 = duedate.Text;

                update_btn.Click += delegate
                {
                    // Only the description is required; an empty name, email or mobile still goes
                    // through, while a whitespace-only description counts as filled.
                    if (cmmnts.Text != "")
                    {
                        // JobID 0 and the form values are packed here; the task later takes only
                        // the name and mobile from this object and reads the rest from the static
                        // views.
                        SaleLeadList lead = new SaleLeadList
                        {
                            JobID = 0,
                            A_name = name.Text,
                            A_mail = mail.Text,
                            A_mobile = mobile.Text,
                            A_dueDate = duedate.Text,
                            A_Description = cmmnts.Text
                        };
                        AsyncUpdateComplaintLeadList task = new AsyncUpdateComplaintLeadList(this, usermail, password, lead);
                        task.Execute();

                    }
                    else
                    {
                        Toast.MakeText(this, "Enter your complaint", ToastLength.Short).Show();
                    }
                };

                try
                {
                    // XOR flips the HomeAsUp bit of the current options, and passing HomeAsUp as
                    // the mask makes SetDisplayOptions change only that bit.
                    ActionBarDisplayOptions displayOptions = ActionBar.DisplayOptions ^ ActionBarDisplayOptions.HomeAsUp;
                    ActionBar.SetDisplayOptions(displayOptions, ActionBarDisplayOptions.HomeAsUp);
                    if ((int)Build.VERSION.SdkInt >= 14)
                    {

                        // On newer API levels the home icon is replaced by locating the home
                        // view's parent and taking its first child as the ImageView; if that
                        // layout differs, the null cast throws and the catch below logs it.
                        var homeIcon = this.FindViewById(Android.Resource.Id.Home);
                        var homeParent = homeIcon.Parent as ViewGroup;
                        var v = homeParent.GetChildAt(0) as ImageView;
                        v.SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.backarrow));

                    }

                    else
                    {
                        // Older API levels use the action_back view from this app's layout for the
                        // same back arrow.
                        int resId = Resource.Id.action_back;
                        ImageView _item = (ImageView)FindViewById(resId);
                        _item.SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.backarrow));
                    }
                }
                catch (System.Exception e)
                {
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }
            }
            catch (System.Exception e)
            {

                Android.Util.Log.Info("Exception", "Message" + e.Message);
            }

        }

        /// <summary>
        /// Builds the dialog for id 1 only; any other id returns null, so no dialog is shown.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            if (id == 1)
            {
                // DatePickerDialog takes a zero-based month, hence the minus one, while Year and
                // Day pass unchanged.
                var dialog = new DatePickerDialog(this, HandleDateSet, _date.Year, _date.Month - 1, _date.Day);
                dialog.DatePicker.DateTime = _date;
                return dialog;
            }

            return null;
        }

        /// <summary>
        /// Runs when the user confirms the picker; it keeps _date for reopening the dialog and
        /// reformats the label and dueDate1 the same way OnCreate does.
        /// </summary>
        private void HandleDateSet(Object sender, DatePickerDialog.DateSetEventArgs e)
        {
            try
            {
                _date = e.Date;
                duedate.Text = _date.ToString("d");
                DateTime parsedDate = DateTime.Parse(duedate.Text);
                duedate.Text = parsedDate.ToString("dd-MMM-yyyy");
                dueDate1 = duedate.Text;
            }
            catch (System.Exception e1)
            {

                Android.Util.Log.Info("Exception", "Message" + e1.Message);

            }
        }

        /// <summary>
        /// Stores the activity to show the progress dialog, toasts and navigation, and the lead
        /// whose name and mobile go into the request.
        /// </summary>
        class AsyncUpdateComplaintLeadList : AsyncTask<string, string, string>
        {
            private readonly string umail = "";
            private readonly string pwd = "";
            Activity mActivity;
            readonly SaleLeadList _List;
            private string Error_Str;
            public AsyncUpdateComplaintLeadList(Activity activity, string umail1, string pwd1, SaleLeadList items)
            {
                mActivity = activity;
                umail = umail1;
                pwd = pwd1;
                _List = items;
            }

            /// <summary>
            /// Runs on the UI thread before the worker starts; the dialog cannot be cancelled, so
            /// the user waits for OnPostExecute to dismiss it.
            /// </summary>
            protected override void OnPreExecute()
            {
                base.OnPreExecute();


                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }

            }
            /// <summary>
            /// Any exception, including a failed int.Parse of the session user or organisation ID,
            /// is caught below and turns into errored with its message in Error_Str; the returned
            /// string is not used.
            /// </summary>
            protected override string RunInBackground(params string[] param)
            {
                // The lead date is the current local time formatted like the due date, so both use
                // the same dd-MMM-yyyy layout.
                string cDate = DateTime.Now.ToString("dd-MMM-yyyy");
                try
                {

                    // The customer's name and mobile come from _List, the description, email and
                    // due date from the form, the rest from the session. The due date
                    // gets " 23:59:59" appended so the lead stays due until the end of the chosen
                    // day.
                    UpdateSaleLeadRqstMdl rqst = new UpdateSaleLeadRqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        Address1 = "SP_Add1",
                        Address2 = "",
                        Address3 = "",
                        AttachmentFileData = "",
                        AttachmentName = "",
                        AttachmentShareCode = "",
                        AttachmentSize = "",
                        AttachmentStorageName = "",
                        City = "SP_City",
                        Company = "",
                        ContactName = _List.A_name,
                        Custom1 = "",
                        Custom2 = "",
                        Description = cmmnts.Text,
                        Designation = "",
                        DueDate = dueDate1 + " 23:59:59",
                        Email = mail.Text,
                        GroupID = 1,
                        IndustryID = 1,
                        LeadDate = cDate,
                        LeadHolderID = 85,
                        LeadOwnerID = int.Parse(session.GetUserID()),
                        LeadSourceID = 3,
                        LogIP = "",
                        Mobile = _List.A_mobile,
                        OrganizationID = int.Parse(session.GetOrgID()),
                        Phone = "",
                        Pincode = 123456,
                        ProductID = 2,
                        SaleLeadID = -1,
                        StageID = 1,
                        StatusID = 1,
                        Website = ""
                    };


                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // .Result blocks the worker thread until the HTTP call ends, so the call runs
                    // synchronously here, and a failure arrives wrapped in the exception that
                    // .Result throws.
                    UpdateSaleLeadRspnMdl response = client.Sales.UpdateSaleLeadWithHttpMessagesAsync(rqst).Result.Body;
                    LeadStatus = response.Response;
                }
                catch (System.Exception e)
                {
                    Error_Str = e.Message;
                    errored = true;
                    // A timeout is recognised only by this exact message text, on the exception
                    // that .Result wraps. Any other wording leaves errored1 false.
                    if (e.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);


                }
                return "";
            }
            /// <summary>
            /// Runs on the UI thread after RunInBackground, so the shared static flags and
            /// LeadStatus written by the worker are read here.
            /// </summary>
            protected override void OnPostExecute(string result)
            {
                // Dismissed before any branch, so the dialog closes whether the save succeeded,
                // was refused or failed.
                PD.Dismiss();
                if (errored == false)
                {
                    try
                    {

                        // On success the Complaint screen is started with the user details and
                        // this activity finishes so Back does not return to the filled form.
                        if (LeadStatus == "OK")
                        {
                            Toast.MakeText(mActivity, "Complaint added successfully", ToastLength.Short).Show();
                            Intent intent = new Intent(mActivity, typeof(Complaint));
                            intent.PutExtra("usermail", usermail);
                            intent.PutExtra("password", password);
                            intent.PutExtra("userid", userid);
                            intent.PutExtra("username", username);
                            mActivity.StartActivity(intent);
                            mActivity.Finish();
                        }
                        else
                        {

                            // Any status other than "OK" is shown to the user as the server sent
                            // it, and the form stays open for another attempt.
                            Toast.MakeText(mActivity, LeadStatus, ToastLength.Short).Show();
                        }


                    }
                    catch (System.Exception e)
                    {
                        Error_Str = e.Message;
                        Android.Util.Log.Warn("Exception", "Message" + e.Message);
                        Toast.MakeText(mActivity, "Error : " + e.Message, ToastLength.Short).Show();
                    }
                }
                else
                {

                    // Offline, timeout and other failures are told apart here, but each branch
                    // toasts the same Error_Str text.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();

                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();

                    }
                    else
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();

                    }

                }
                errored = false;
                errored1 = false;
                
            }

           
        }
        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }
        /// <summary>
        /// Every menu item, including the home arrow, is treated as Back and reports itself
        /// handled; the base call runs only if OnBackPressed throws.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                switch (item.ItemId)
                {
                    default:
                        OnBackPressed();
                        return true;
                }
            }
            catch (System.Exception e)
            {

                Android.Util.Log.Info("Exception", "Message" + e.Message);
            }
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Back starts a new Complaint activity with no extras instead of returning to the previous
        /// screen, then finishes this one.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                this.StartActivity(new Android.Content.Intent(this, typeof(Complaint)));
                Finish();
            }
            catch (System.Exception e)
            {

                Android.Util.Log.Info("Exception", "Message" + e.Message);
            }
        }
    }
}
