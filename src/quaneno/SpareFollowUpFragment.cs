/*
 * Shows a follow-up form for one sale lead and posts a comment together with a due date and a
 * status to the sales service. OnCreateView reads the lead and user values from the fragment
 * arguments and starts a chain of AsyncTasks. AsyncCallgetspare fetches the lead into the static
 * getduedate, getstatus and status_iid, and then starts AsyncCalluserlist. That task loads the
 * status list into status1 and statusid1, binds spinner3 and selects the lead's current status.
 * The update button runs AsyncupdateSparepost, which sends those same statics with the comment in
 * getcmt. All three tasks share the static PD dialog and session, because nested classes reach the
 * fragment only through static fields.
 */
using System;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Rest;
using Newtonsoft.Json;
using AlraTor;
using AlraTor.Models;

namespace quaneno
{
    /// <summary>
    /// Also acts as the date-set listener: it passes itself to DatePickerDialogFragment, so a
    /// picked date comes back through OnDateSet.
    /// </summary>
    public class SpareFollowUpFragment : Android.App.Fragment, Android.App.DatePickerDialog.IOnDateSetListener
    {
        /// <summary>
        /// Created in OnCreateView and read from the background threads for the login token, user
        /// ID and organization ID, so it must be set before any task runs.
        /// </summary>
        public static SessionManager session;

        public static string usermail;
        public static string password;
        public static string lead_id;
        public static string username;
        public static string u_type = "";
        public static string stage;

        public static Spinner spinner, spinner1, spinner2, spinner3, spinner4, spinner5, product1, owner1, source1, industry1, stage1;

        public static EditText descriptionET, add1ET, add2ET, add3ET, commentET;

        public static TextView contactnameET, companyET, pincodeET, mobileET, productET;
        /// <summary>
        /// One dialog shared by all tasks; each OnPostExecute dismisses whatever dialog PD points
        /// to at that moment.
        /// </summary>
        public static ProgressDialog PD;

        public static Button updatesales, call;

        public static TextView btnChangeDate1, tvstatus, tvdate, attach_dwld;

        /// <summary>
        /// Date text in dd-MMM-yyyy form; it is what the post request sends as Duedate.
        /// </summary>
        public static string getduedate;
        public static string getduedate1;
        public static string getcmt;
        public static System.Data.DataSet ds = new System.Data.DataSet();

        /// <summary>
        /// status_iid holds the status ID as text, from the lead fetch or from the spinner; the
        /// post converts it with Convert.ToInt32, which turns null into 0.
        /// </summary>
        public static string getleaddate, getleadowner, getleadholder, getleadstatus, getleadstage, status_iid;
        DateTime _date;

        public static string[] userlist = new string[] { };
        /// <summary>
        /// status1 and statusid1 are parallel: index i of each describes the same status row.
        /// </summary>
        public static string[] status1 = new string[] { };
        public static string[] statusid1 = new string[] { };

        public static string postdate;

        public static string clientip, clientIp;

        public static string comments, geocode, getstatus,status;

        public static int leadid;

        public static Activity activity;

        Drawable icon;
        public static string dueDate;
        public static string description;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.sales_lead_spare_followup, container, false);
            Bundle bundle = Arguments;
            session = new SessionManager(Activity);
            u_type = session.GetUserGroup();
            // Arguments must be set, since a null Bundle throws on the first GetString; missing
            // keys fall back to empty strings, and to "0" for the lead ID.
            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            lead_id = bundle.GetString("LeadId") ?? "0";
            username = bundle.GetString("username") ?? "";
            commentET = (EditText)view.FindViewById(Resource.Id.comment_ET);

            btnChangeDate1 = (TextView)view.FindViewById(Resource.Id.dateTV);
            updatesales = (Button)view.FindViewById(Resource.Id.updatesales);
            spinner3 = (Spinner)view.FindViewById(Resource.Id.saledetail_status_spinner);
            tvdate = (TextView)view.FindViewById(Resource.Id.text8);
            tvstatus = (TextView)view.FindViewById(Resource.Id.text7);
            // For this one user group the date and status controls are hidden, but its posts still
            // carry the fetched due date and status ID.
            if (u_type == "RalrevexAndroidUser")
            {
                btnChangeDate1.Visibility = ViewStates.Gone;
                spinner3.Visibility = ViewStates.Gone;
                tvdate.Visibility = ViewStates.Gone;
                tvstatus.Visibility = ViewStates.Gone;
            }
            else
            {
                btnChangeDate1.Visibility = ViewStates.Visible;
                spinner3.Visibility = ViewStates.Visible;
                tvdate.Visibility = ViewStates.Visible;
                tvstatus.Visibility = ViewStates.Visible;
            }
            Context context = Activity;
            _date = DateTime.Today;
            // "d" is the current culture's short date pattern, and DateTime.Parse reads it back in
            // that same culture; for example today becomes "07-Jun-2024" after the reformat below.
            btnChangeDate1.Text = _date.Date.ToString("d");

            DateTime oDate = DateTime.Parse(btnChangeDate1.Text);
            btnChangeDate1.Text = (oDate.ToString("dd-MMM-yyyy"));
            // getduedate, which the post request sends, starts as this same string; the lead fetch
            // replaces it.
            dueDate = btnChangeDate1.Text;
            getduedate = dueDate;

            // The label text is parsed back, so the picker opens on the date it currently shows.
            btnChangeDate1.Click += (b, c) =>
            {
                DateTime oDate1 = DateTime.Parse(btnChangeDate1.Text);
                DatePickerDialogFragment frag = new DatePickerDialogFragment(context, oDate1, this);
                frag.Show(FragmentManager, null);
            };
            activity = base.Activity;
            // Starts the chain: lead fetch, then status list in its OnPostExecute.
            SpareFollowUpFragment.AsyncCallgetspare task = new SpareFollowUpFragment.AsyncCallgetspare(activity, usermail, password, lead_id);

            task.Execute();

            updatesales.Click += (b, c) =>
            {
                try
                {
                    
                    // An empty comment sends nothing; it marks the field with an error and moves
                    // focus there instead.
                    if (commentET.Text.Length > 0)
                    {
                        getcmt = commentET.Text;
                        // A non-numeric lead_id makes Convert.ToInt32 throw here; the catch below
                        // logs it and no request starts.
                        AsyncupdateSparepost task2 = new AsyncupdateSparepost(Activity, usermail, password, Convert.ToInt32(lead_id));
                        task2.Execute();
                    }
                    else
                    {
                        commentET.SetError("Enter Comment", icon);
                        commentET.RequestFocus();
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }
            };
            return view;

        }





        /// <summary>
        /// Android's month is zero-based, hence the +1: year 2024, monthOfYear 2, day 5 gives
        /// "05-Mar-2024". Both dueDate and getduedate are updated, so the next post sends the
        /// picked date.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            DateTime selected = new DateTime(year, monthOfYear + 1, dayOfMonth);
            btnChangeDate1.Text = selected.ToString("dd-MMM-yyyy");
            dueDate = btnChangeDate1.Text;
            getduedate = dueDate;
        }
        /// <summary>
        /// Posts the comment, due date and status for the lead, and leaves the activity on success.
        /// </summary>
        private class AsyncupdateSparepost : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "";
            private string password = "";
            private string respons_ld = "";
            private int leadid;
            public AsyncupdateSparepost(Activity activity, string usermail1, string password1, int leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // Reuses a dialog that is already showing rather than stacking a second one.
                if (SpareFollowUpFragment.PD == null || !SpareFollowUpFragment.PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }
            /// <summary>
            /// Blocks this background thread on the service call's Result; any failure, including
            /// the session conversions below, ends in the catch.
            /// </summary>
            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    UpdateSaleLeadFollowUpRqstMdl request = new UpdateSaleLeadFollowUpRqstMdl();
                    // Reads the static getduedate: the lead's due date, or the date picked since.
                    request.Duedate = getduedate;
                    // Convert.ToInt32 maps a null user ID to 0, while int.Parse throws on a null
                    // org ID; that exception's message becomes the toast text.
                    request.LeadHolderID = Convert.ToInt32(session.GetUserID());
                    request.LoginToken = session.GetLoginToken();
                    request.OrganizationID = int.Parse(session.GetOrgID());
                    request.Post = getcmt;
                    request.SaleLeadID = leadid;
                    // The stage is always sent as 1; only the status comes from the lead or the
                    // spinner.
                    request.StageID = 1;
                    request.StatusID = Convert.ToInt32(status_iid);
                    var res = client.Sales.UpdateSaleLeadFollowUpWithHttpMessagesAsync(request).Result;
                    // A failure puts its message in respons_ld, which OnPostExecute shows.
                    respons_ld = res.Body.Response.ToString();
                }
                catch (Exception ex)
                {
                    respons_ld = ex.Message;
                    Log.Warn("Exception", "Message" + ex.Message);
                }
                // The returned string is unused; the outcome travels in respons_ld.
                return "";
            }
            protected override void OnPostExecute(string result)
            {
                SpareFollowUpFragment.PD.Dismiss();
                // Only the exact text "OK" counts as success; any other server reply or exception
                // message is shown as a toast.
                if (respons_ld == "OK")
                {
                    Toast.MakeText(mActivity, "Spare followup has been successfully updated", ToastLength.Long).Show();
                    // On success it opens the Spare activity and finishes the current one, which
                    // removes this fragment.
                    mActivity.StartActivity(new Intent(mActivity, typeof(Spare)));
                    mActivity.Finish();
                }
                else
                {
                    Toast.MakeText(mActivity, respons_ld, ToastLength.Long).Show();
                }
            }

        }


        /// <summary>
        /// Fetches the lead so that the form starts from its stored due date and status.
        /// </summary>
        private class AsyncCallgetspare : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "";
            private string password = "";
            private string leadid = "";
            private string Response = string.Empty;
            public AsyncCallgetspare(Activity activity, string usermail1, string password1, string leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // As the first task in the chain, it always creates the dialog that the later
                // tasks may reuse.
                SpareFollowUpFragment.PD = new ProgressDialog(mActivity);
                PD.SetTitle("Please Wait..");
                PD.SetMessage("Loading...");
                PD.SetCancelable(false);
                PD.Show();
            }
            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    GetSaleLeadRqstMdl request = new GetSaleLeadRqstMdl();
                    request.LoginToken = session.GetLoginToken();
                    request.SaleLeadID = Convert.ToInt32(leadid);
                    try
                    {
                        // The inner catch logs failures of the call itself, and the outer catch
                        // logs failures building the request, such as a non-numeric lead ID; in
                        // both cases getduedate keeps the value set in OnCreateView.
                        var res2 = client.Sales.GetSaleLeadWithHttpMessagesAsync(request).Result;
                        GetSaleLeadRspnMdl responsebody = res2.Body;
                        // A due date that won't parse falls back to today, as a missing one does.
                        getduedate = responsebody.DueDate;
                        getstatus = responsebody.Status;
                        status_iid = responsebody.StatusID.ToString();
                        if (getduedate != null)
                        {
                            try
                            {
                                // For example, "2024-03-05T00:00:00" becomes "05-Mar-2024".
                                getduedate = Convert.ToDateTime(getduedate).ToString("dd-MMM-yyyy");
                            }
                            catch (Exception e)
                            {
                                getduedate = DateTime.Now.ToString("dd-MMM-yyyy");
                                Log.Warn("Exception", "Message" + e.Message);
                            }
                        }
                        else
                        {
                            getduedate = DateTime.Now.ToString("dd-MMM-yyyy");
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.Warn("Exception", "Message" + ex.Message);
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                SpareFollowUpFragment.PD.Dismiss();
                DateTime oDate1 = DateTime.Parse(getduedate);

                // Overwrites the date picked in OnCreateView with the lead's stored due date.
                btnChangeDate1.Text = getduedate;

                // The status list starts only after the lead fetch has finished, so getstatus is
                // already set when the spinner selects it.
                AsyncCalluserlist task2 = new AsyncCalluserlist(mActivity, usermail, password);
                task2.Execute();
            }
        }

        /// <summary>
        /// Loads the status master list and binds it to spinner3.
        /// </summary>
        private class AsyncCalluserlist : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "";
            private string password = "";

            public AsyncCalluserlist(Activity activity, string usermail1, string password1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                // Clears the static userlist each time a task is built.
                userlist = new string[] { };

            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // The previous task has already dismissed PD, so this normally creates a fresh
                // dialog.
                if (SpareFollowUpFragment.PD == null || !SpareFollowUpFragment.PD.IsShowing)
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
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    GetSalesMasterRqstMdl request = new GetSalesMasterRqstMdl();
                    request.LoginToken = session.GetLoginToken();
                    request.TypeValue = "";
                    // Type "Status" asks the master service for status rows, sent with a fixed
                    // organization name rather than the session's org ID.
                    request.Type = "Status";

                    request.OrganizationName = "Ralrevex";
                    request.SalesGroupName = "";
                    var res1 = client.Sales.GetSalesMasterWithHttpMessagesAsync(request).Result;
                    DataSetRspnMdl responsebody1 = res1.Body;
                    String Response1 = responsebody1.Data.ToString();
                    ds = JsonConvert.DeserializeObject<System.Data.DataSet>(Response1);

                    // Copies table 0 row by row into the parallel arrays, so that spinner position
                    // i maps to statusid1[i]; a failure leaves the arrays from any earlier load.
                    int dscount = DataFun.DataTableRowsCount(ds, 0);
                    status1 = new string[dscount];
                    statusid1 = new string[dscount];
                    for (int i = 0; i < dscount; i++)
                    {
                        status1[i] = DataFun.GetStringFromDataTable(ds, 0, i, "StatusName");
                        statusid1[i] = DataFun.GetStringFromDataTable(ds, 0, i, "StatusID");
                    }



                }
                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                SpareFollowUpFragment.PD.Dismiss();
                try
                {
                    // The adapter is built over status1, so each spinner position equals an index
                    // into statusid1.
                    ArrayAdapter<String> adapter = new ArrayAdapter<String>(mActivity, Android.Resource.Layout.SimpleSpinnerItem, status1);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    spinner3.Adapter = adapter;
                    // Finds the lead's status by its exact name in the list and selects it.
                    int spinnerPosition = adapter.GetPosition(getstatus);
                    spinner3.SetSelection(spinnerPosition);
                    status = getstatus;
                    // Each selection rewrites getstatus and status_iid from the same position, so
                    // the post sends the ID that matches the shown name.
                    spinner3.ItemSelected += (sender, e) =>
                    {
                        getstatus = string.Format("{0}", spinner3.GetItemAtPosition(e.Position));
                        status_iid = statusid1[e.Position];
                        status = getstatus;
                    };
                }
                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }
            }
        }
    }

}
