/*
 * Loads one lead's due date and status, lets the user change them and enter a comment, then posts
 * the follow-up. OnCreateView reads the arguments and shows or hides the date and status controls
 * by user group. It fills in today's date, wires the date picker and the update button, and starts
 * AsyncCallgetsalesWS. That task stores the lead's due date, status name and status id in static
 * fields, shows the date, then starts AsyncCalluserlistWS, which loads the status list and fills
 * the spinner. Pressing update with a comment runs AsyncupdatepostWS, which sends getduedate,
 * getcmt and status_iid from those shared statics.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using System;
using Android.Widget;
using Android.Util;
using System.Data;
using System.Net.Security;
using System.Net.Sockets;
using Android.Graphics.Drawables;
using AlraTor;
using Models = AlraTor.Models;

namespace quaneno
{
    /// <summary>
    /// Lets a user post a follow-up comment on a lead. Users who are not RalrevexAndroidUser can
    /// also pick a due date and status. On success the app returns to the booking or sales list.
    /// </summary>
    public class ServiceFollowUpFragment : Fragment, DatePickerDialog.IOnDateSetListener
    {
        public static SessionManager session;
        public static string usermail = "", password = "", lead_id="", username= "", stage= "", getduedate="",getduedate1="",getcmt = "",menuname="";
        public static DataSet ds = new DataSet();
        public static Spinner spinner, spinner1, spinner2, spinner3, spinner4, spinner5, product1, owner1, source1, industry1, stage1;
        public static EditText descriptionET, add1ET, add2ET, add3ET, commentET;
        public static TextView contactnameET, companyET, pincodeET, mobileET, productET;
        public static ProgressDialog PD;
        public static Button updatesales,call;
        public static TextView btnChangeDate1;
        public static TextView tvdate,tvstatus;
        /// <summary>
        /// status_iid is the status id sent on update. It starts as the lead's loaded id and then
        /// follows the spinner selection.
        /// </summary>
        public static string getleaddate, getleadowner, getleadholder, getleadstatus, getleadstage, postdate,clientip,clientIp,comments,geocode,getstatus,status,status_iid;
        public static string[] userlist = new string[] { };
        public static string[] status1 = new string[] { };
        public static string[] statusid1 = new string[] { };
        /// <summary>
        /// _date only seeds the first due date text shown.
        /// </summary>
        private DateTime _date;
        public static int leadid;
        public static Activity activity;
        private Drawable icon;
        public static string u_type = "";
        public static string dueDate, description;
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.service_followup_frag, container, false);
            Bundle bundle = this.Arguments;
            session = new SessionManager(this.Activity);
            // The user group is read before the views are bound, because it decides their
            // visibility below.
            u_type = session.GetUserGroup();
            usermail = bundle.GetString("usermail") != null ? (bundle.GetString("usermail")) : "";
            password = bundle.GetString("password") != null ? (bundle.GetString("password")) : "";
            // The lead id falls back to "0" so the conversion in the update handler gets a number.
            lead_id = bundle.GetString("LeadId") != null ? (bundle.GetString("LeadId")) : "0";
            username = bundle.GetString("username") != null ? (bundle.GetString("username")) : "";
            menuname = bundle.GetString("menuname") != null ? (bundle.GetString("menuname")) : "";
            commentET = rootView.FindViewById<EditText>(Resource.Id.commentET);
            btnChangeDate1 = rootView.FindViewById<TextView>(Resource.Id.tvduedate);
            updatesales = rootView.FindViewById<Button>(Resource.Id.updatesales);
            spinner3 = rootView.FindViewById<Spinner>(Resource.Id.spinnersaleStatus);
            tvdate= rootView.FindViewById<TextView>(Resource.Id.pctv);
            tvstatus = rootView.FindViewById<TextView>(Resource.Id.leadsstatustv);
            // RalrevexAndroidUser only adds a comment. The due date and status controls are hidden,
            // but their loaded values are still sent on update.
            if ((u_type == "RalrevexAndroidUser") )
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
            // The context is captured for the click handler, which builds the picker with it.
            Context context = this.Activity;
            _date = DateTime.Today;
            // Today's date is first written in the current culture's short format, parsed back,
            // and rewritten as dd-MMM-yyyy: a two-digit day, the abbreviated month name and a
            // four-digit year.
            btnChangeDate1.Text = _date.Date.ToString("d");
            DateTime result = DateTime.Parse(btnChangeDate1.Text);
            btnChangeDate1.Text = result.ToString("dd-MMM-yyyy");
            dueDate = btnChangeDate1.Text;
            // getduedate is what the update sends. It is set here so an update pressed before the
            // load ends still carries a date, and the load later replaces it with the lead's own
            // date.
            getduedate = dueDate;
            btnChangeDate1.Click += (sender, e) =>
            {

                // The shown text is parsed so the picker opens on the date already displayed, not
                // on today.
                DateTime date = DateTime.Parse(btnChangeDate1.Text); //Convert your string to a Date object
                DatePickerDialogFragment frag = new DatePickerDialogFragment(context, date, this);
                frag.Show(this.FragmentManager, null);
            };
           
            // The lead load starts at once. Its OnPostExecute starts the status list load, so the
            // two run one after the other.
            AsyncCallgetsalesWS task= new AsyncCallgetsalesWS(this.Activity, usermail, password, lead_id);
            task.Execute();
            activity = this.Activity;
            updatesales.Click += (object sender, EventArgs e) =>
            {
               try
               {
                    // An empty comment blocks the update and puts an error on the field instead.
                    if (commentET.Text.Length != 0)
                    {
                        getcmt = commentET.Text;
                        // Convert.ToInt32 throws for a non-numeric lead id. The catch below only
                        // logs that, so nothing is posted and no message appears.
                        AsyncupdatepostWS task2 = new AsyncupdatepostWS(this.Activity, usermail, password, Convert.ToInt32(lead_id));
                        task2.Execute();
                    }
                    else
                    {
                        commentET.SetError("Enter Comment", icon);
                        commentET.RequestFocus();
                    }
                }
                catch (Exception p)
                {
                    Log.Warn("Exception", "Message" + p.Message);
                }
            };
            return rootView;
        }

        /// <summary>
        /// The Android picker's month is zero-based, hence the +1, so 0 becomes January. The text,
        /// dueDate and getduedate are updated together, so the next update sends the picked date.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            DateTime dt = new DateTime(year, monthOfYear + 1, dayOfMonth);
            btnChangeDate1.Text = dt.ToString("dd-MMM-yyyy");
            dueDate = btnChangeDate1.Text;
            getduedate = dueDate;
        }
        /// <summary>
        /// Posts the follow-up. respons_ld carries either the server's reply text or an exception
        /// message to OnPostExecute.
        /// </summary>
        private class AsyncupdatepostWS : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private int leadid2;
            private string usermail = "", password = "",respons_ld="";

            public AsyncupdatepostWS(Activity activity, string usermail1, string password1, int leadid1)
            {
                this.mActivity = activity;
                this.usermail = usermail1;
                this.password = password1;
                this.leadid2 = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(this.mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }
            protected override String RunInBackground(params string[] param)
            {
                
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());

                    Models.UpdateSaleLeadFollowUpRqstMdl updateRqst = new Models.UpdateSaleLeadFollowUpRqstMdl();
                    // The due date is sent as dd-MMM-yyyy text, not as a DateTime.
                    updateRqst.Duedate = getduedate;
                    // The lead holder is the logged-in user. Session ids are parsed as integers,
                    // and a non-numeric value ends up in the catch below with its message shown.
                    updateRqst.LeadHolderID = Convert.ToInt32(session.GetUserID());
                    updateRqst.LoginToken = session.GetLoginToken();
                    updateRqst.OrganizationID = int.Parse(session.GetOrgID());
                    updateRqst.Post = getcmt;
                    updateRqst.SaleLeadID = leadid2;
                    // The stage id is always sent as 1.
                    updateRqst.StageID = 1;
                    // status_iid is null if neither the load nor the spinner set it, and
                    // Convert.ToInt32 of a null string gives 0.
                    updateRqst.StatusID = Convert.ToInt32(status_iid);
                    var updatePost = client.Sales.UpdateSaleLeadFollowUpWithHttpMessagesAsync(updateRqst).Result;
                    // The reply's Response value is turned into text and compared with "OK" once
                    // the task returns to the UI thread.
                    respons_ld = updatePost.Body.Response.ToString();
                }
                catch (Exception e)
                {
                    respons_ld = e.GetBaseException().Message;
                    Log.Warn("Exception", "Message" + e.Message);
                }
                return "";
            }
            protected override void OnPostExecute(string result)
            {
                
                    // Only the exact text "OK" counts as success. On that path PD is dismissed
                    // before the activity finishes.
                    if (respons_ld == "OK")
                    {
                        PD.Dismiss();
                        Toast.MakeText(mActivity, "Followup has been successfully updated", ToastLength.Long).Show();
                    // The return screen follows the menuname argument. The hosting activity is
                    // finished, so going back does not return to this form.
                    if (menuname == "BookingList")
                    {
                        mActivity.StartActivity(new Intent(mActivity, typeof(BookingList)));
                        mActivity.Finish();
                    }
                    else
                    {
                        mActivity.StartActivity(new Intent(mActivity, typeof(SaleLead)));
                        mActivity.Finish();
                    }

                }
                else
                    {
                        PD.Dismiss();
                        // Any other reply is shown to the user as it is, and so is the error of
                        // an exception.
                        Toast.MakeText(mActivity, respons_ld, ToastLength.Long).Show();
                    }
                    
            }

        }

        /// <summary>
        /// Loads the lead's due date, status name and status id into the statics used by the update
        /// and the spinner, then chains the status list load.
        /// </summary>
        private class AsyncCallgetsalesWS : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "", password = "", leadid2 = "",Response = string.Empty;

            public AsyncCallgetsalesWS(Activity activity, string usermail1, string password1, string leadid1)
            {
                this.mActivity = activity;
                this.usermail = usermail1;
                this.password = password1;
                this.leadid2 = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // Reuses a dialog already showing, so a second load that starts before this one
                // ends does not leave this one's dialog showing for good.
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(this.mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }
            protected override String RunInBackground(params string[] param)
            {
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());

                    Models.GetSaleLeadRqstMdl getleadRqst = new Models.GetSaleLeadRqstMdl();
                    getleadRqst.LoginToken = session.GetLoginToken();
                    getleadRqst.SaleLeadID = Convert.ToInt32(leadid2);

                    try
                    {
                        Models.GetSaleLeadRspnMdl objSale = client.Sales.GetSaleLeadWithHttpMessagesAsync(
                                                         getleadRqst).Result.Body;
                        // DueDate arrives as text. It is reformatted to dd-MMM-yyyy, and a null
                        // date falls back to today.
                        getduedate = objSale.DueDate;
                        getstatus = objSale.Status;
                        // StatusID is kept as text and only turned into an int when the update is
                        // sent.
                        status_iid = objSale.StatusID.ToString();
                        if (getduedate != null)
                        {
                            try
                            {
                                string result = Convert.ToDateTime(getduedate).ToString("dd-MMM-yyyy");
                                getduedate = result;
                            }
                            catch (Exception s)
                            {
                                // When the server date can't be parsed, today's date is used, as
                                // for a lead with no due date.
                                getduedate = System.DateTime.Now.ToString("dd-MMM-yyyy");
                                Log.Warn("Exception", "Message" + s.Message);
                            }
                        }
                        else
                        {
                            getduedate = System.DateTime.Now.ToString("dd-MMM-yyyy");
                        }

                    }
                    catch (Exception a)
                    {
                        // Failures in this task are only logged, so the user sees no message.
                        Log.Warn("Exception", "Message" + a.Message);
                    }
                }
                catch (Exception e)
                {
                    Log.Warn("Exception", "Message" + e.Message);
                }
                return "";
            }
            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                
                DateTime date = DateTime.Parse(getduedate);
                // The dd-MMM-yyyy text is shown as it is, and the picker parses it again when
                // opened.
                btnChangeDate1.Text = getduedate;
                // The status list loads only after the lead, so getstatus is already set when the
                // spinner is filled and can be selected.
                AsyncCalluserlistWS task2 = new AsyncCalluserlistWS(this.mActivity, usermail, password);
                task2.Execute();
            }

        }
        /// <summary>
        /// Loads the status names and ids for the spinner. Both arrays are filled at the same
        /// index, so a spinner position maps straight to its id.
        /// </summary>
        private class AsyncCalluserlistWS : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "", password = "";

            public AsyncCalluserlistWS(Activity activity, string usermail1, string password1)
            {
                this.mActivity = activity;
                this.usermail = usermail1;
                this.password = password1;
                userlist = new string[] { };

            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(this.mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }
            protected override String RunInBackground(params string[] param)
            {
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());

                    Models.GetSalesMasterRqstMdl status_listloginreq = new Models.GetSalesMasterRqstMdl();
                    status_listloginreq.LoginToken = session.GetLoginToken();
                    status_listloginreq.TypeValue = "";
                    // Type "Status" asks for the status master list, with TypeValue and
                    // SalesGroupName left empty.
                    status_listloginreq.Type = "Status";
                    // The status list is always requested for the Ralrevex organisation, not the
                    // session's organisation.
                    status_listloginreq.OrganizationName = "Ralrevex";
                    status_listloginreq.SalesGroupName = "";
                    var httpResult = client.Sales.GetSalesMasterWithHttpMessagesAsync(
                                                          status_listloginreq).Result;
                    Models.DataSetRspnMdl rspn = httpResult.Body;
                    string result = rspn.Data.ToString();
                    // Data is JSON text holding a DataSet. Table 0 is read, with one row per
                    // status.
                    ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(result);
                    var count = DataFun.DataTableRowsCount(ds, 0);
                    // Both arrays are rebuilt at the row count, so a new list replaces the old
                    // one. If the call fails they keep their earlier contents, which are empty at
                    // first.
                    status1 = new string[count];
                    statusid1 = new string[count];
                    for (int i = 0; i < count; i++)
                    {
                        status1[i] = DataFun.GetStringFromDataTable(ds, 0, i, "StatusName");
                        statusid1[i] = DataFun.GetStringFromDataTable(ds, 0, i, "StatusID");
                    }
                }
                catch (Exception e)
                {
                    Log.Warn("Exception", "Message" + e.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                try
                {
                    // An empty status1 gives an empty spinner.
                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(mActivity, Android.Resource.Layout.SimpleSpinnerItem, status1);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    spinner3.Adapter = adapter;
                    // GetPosition looks up the lead's loaded status name and returns -1 when that
                    // name is not in the list.
                    int spinnerPosition2 = adapter.GetPosition(getstatus);
                    spinner3.SetSelection(spinnerPosition2);
                    status = getstatus;
                    // Each selection updates the name and id together. The position indexes
                    // statusid1 because both arrays share the same order.
                    spinner3.ItemSelected += (sender, e) =>
                    {
                        getstatus = string.Format("{0}", spinner3.GetItemAtPosition(e.Position));
                        status_iid = statusid1[e.Position];
                        status = getstatus;
                    };
                }
                catch (Exception e)
                {
                    Log.Warn("Exception", "Message" + e.Message);
                }
            }

        }
    }
}
