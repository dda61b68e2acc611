/*
 * Lets a user add a follow-up comment to one complaint and, outside one fixed user group, change
 * its due date and status. OnCreateView reads the login and complaint id from the arguments, sets
 * the date button to today, and starts a chain of background tasks. The first task loads the
 * complaint's due date and status; only after it finishes does the second fill the status spinner,
 * so the loaded status can be selected. The update button sends the comment, due date and status
 * id to the service. All of this passes through static fields that every instance of the fragment
 * shares.
 */
using Android.App;
using Microsoft.Rest;
using AlraTor.Models;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using System;
using AlraTor;
using Android.Widget;
using Android.Views;
using Android.Util;
using Newtonsoft.Json;
using System.Data;

namespace quaneno
{
    public class ComplaintFollowupFragment : Android.App.Fragment, DatePickerDialog.IOnDateSetListener
    {
        /// <summary>
        /// Static so the nested tasks, which hold no fragment reference, can read it; OnCreateView
        /// assigns it before any task starts.
        /// </summary>
        public static SessionManager session;
        public static string usermail;
        public static string password;
        public static string lead_id;
        public static string username;
        public static string stage;
        public static string getduedate;
        public static string getduedate1;
        public static string getcmt;

        public static Spinner spinner;
        public static Spinner spinner1;
        public static Spinner spinner2;
        public static Spinner spinner3;
        public static Spinner spinner4;
        public static Spinner spinner5;
        public static Spinner product1;
        public static Spinner owner1;
        public static Spinner source1;
        public static Spinner industry1;
        public static Spinner stage1;
        public static EditText descriptionET;
        public static EditText add1ET;
        public static EditText add2ET;
        public static EditText add3ET;
        public static EditText commentET;
        public static TextView contactnameET;
        public static TextView companyET;
        public static TextView pincodeET;
        public static TextView mobileET;
        public static TextView productET;
        public static ProgressDialog PD;

        public static DataSet ds = new DataSet();
        public static string[] userlist = new string[] { };
        public static string[] status1 = new string[] { };
        public static string[] statusid1 = new string[] { };

        public static Button updatesales;
        public static Button call;
        public static TextView btnChangeDate1;
        public static TextView tvdate;
        public static TextView tvstatus;
        public static string getleaddate;
        public static string getleadowner;
        public static string getleadholder;
        public static string getleadstatus;
        public static string getleadstage;
        /// <summary>
        /// Only seeds the date button with today. The value that is edited and sent lives in the
        /// button text and in getduedate.
        /// </summary>
        private DateTime _date;
        public static string postdate;
        public static string clientip;
        public static string clientIp;
        public static string comments;
        public static string geocode;
        public static string getstatus;
        public static string status;
        /// <summary>
        /// The status id sent with the update. It is set from the loaded complaint and then from
        /// the spinner; if neither has happened, Convert.ToInt32 turns the null into 0.
        /// </summary>
        public static string status_iid;
        public static int leadid;

        public static string u_type = "";
        private Drawable icon;
        public static Activity activity;
        
        public static string dueDate;
        
        public static string description;


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.complaint_followup, container, false);

            Bundle bundle = this.Arguments;
            session = new SessionManager(this.Activity);
            // The user group decides, below, whether the date and status controls are shown.
            u_type = session.GetUserGroup();
            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            // A missing id becomes "0". The id is converted to an int only when the update is
            // sent, inside the click handler's try, so a non-numeric id is logged and nothing is
            // sent.
            lead_id = (bundle.GetString("LeadId") ?? "0");
            username = (bundle.GetString("username") ?? "");

            commentET = view.FindViewById<EditText>(Resource.Id.commentET);
            btnChangeDate1 = view.FindViewById<TextView>(Resource.Id.btnDate1);
            updatesales = view.FindViewById<Button>(Resource.Id.updatesales);
            spinner3 = view.FindViewById<Spinner>(Resource.Id.edit_status);
  
            tvdate = (TextView)view.FindViewById(Resource.Id.txtview);
            tvstatus = (TextView)view.FindViewById(Resource.Id.txtview3);
            // For this group the due date and status can't be changed. The update still sends
            // getduedate and status_iid, which then keep the values set when the complaint loaded.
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
            var context = Activity;


            _date = DateTime.Today;
            btnChangeDate1.Text = _date.Date.ToString("d");
            // Formatting with "d" and parsing back both use the current culture, so this round
            // trip yields today. It is then re-shown in the dd-MMM-yyyy form that every later step
            // parses or sends.
            DateTime today = DateTime.Parse(btnChangeDate1.Text);
            btnChangeDate1.Text = today.ToString("dd-MMM-yyyy");
            dueDate = btnChangeDate1.Text;
            getduedate = dueDate;
            // The picker opens on the date currently shown and reports the choice to OnDateSet,
            // because this fragment is passed as the listener.
            btnChangeDate1.Click += delegate
            {
                DateTime date = DateTime.Parse(btnChangeDate1.Text);
                DatePickerDialogFragment frag = new DatePickerDialogFragment(context, date, this);
                frag.Show(FragmentManager, null);

            };
            activity = Activity;
          
            // Once the complaint loads, this task overwrites the date button with the complaint's
            // own due date.
            AsyncCallgetsalesWS task = new AsyncCallgetsalesWS(activity, usermail, password, lead_id);
            task.Execute();

            updatesales.Click += delegate
            {
                try
                {
                    // An empty comment sends nothing and marks the field with an error. Only the
                    // comment is checked; the date and status are not.
                    if (commentET.Text.Length != 0)
                    {
                        getcmt = commentET.Text;


                        // Each tap with a comment starts a new request. The task reads getcmt,
                        // getduedate and status_iid when it runs.
                        AsyncupdatepostWS task2 = new AsyncupdatepostWS(Activity, usermail, password, Convert.ToInt32(lead_id));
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

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // The picker's monthOfYear counts from 0, so 0 becomes month 1. The new text replaces
            // both dueDate and getduedate, which the update sends.
            DateTime selected = new DateTime(year, monthOfYear + 1, dayOfMonth);
            btnChangeDate1.Text = selected.ToString("dd-MMM-yyyy");
            dueDate = btnChangeDate1.Text;
            getduedate = dueDate;
        }


        /// <summary>
        /// Sends the follow-up for the complaint: the comment, due date, status id and a fixed
        /// stage of 1, using the session's token, user id and organization id. On success it opens
        /// the Complaint activity and closes the current one.
        /// </summary>
        private class AsyncupdatepostWS : AsyncTask<string, string, string>
        {
            /**
             * Prepare a request to server
             */
            Activity mActivity;
            int leadid2;
            string respons_ld = "";
            string usermail = "";
            string password = "";

            public AsyncupdatepostWS(Activity activity, string usermail1, string password1, int leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid2 = leadid1;
            }


            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }



            /**
           * Send request to server
           */
            protected override string RunInBackground(params string[] param)
            {
                //Prepare request object
                try
                {
                    // Any failure in here, including a non-numeric organization id in the session,
                    // is caught below, and its message is shown in place of the server's reply.
                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    var req = new UpdateSaleLeadFollowUpRqstMdl();
                    // Sent as the dd-MMM-yyyy text built in this fragment, not as a date value.
                    req.Duedate = getduedate;
                    req.LeadHolderID = Convert.ToInt32(session.GetUserID());
                    req.LoginToken = session.GetLoginToken();
                    req.OrganizationID = int.Parse(session.GetOrgID());
                    req.Post = getcmt;
                    req.SaleLeadID = leadid2;
                    req.StageID = 1;
                    req.StatusID =  Convert.ToInt32(ComplaintFollowupFragment.status_iid);
                    // .Result blocks the background thread until the service replies.
                    var httpResult = client.Sales.UpdateSaleLeadFollowUpWithHttpMessagesAsync(req).Result;
                    var rspn = httpResult.Body;
                    respons_ld = rspn.Response.ToString();

                }

                catch (Exception ex)
                {
                    respons_ld = ex.Message;
                    Log.Warn("Exception", "Message" + ex.Message);
                }
                // The outcome travels in respons_ld, not in the return value, which OnPostExecute
                // does not read.
                return "";
            }



            /**
             * Update GUI with response
             **/
            protected override void OnPostExecute(string result)
            {
                // On failure respons_ld holds the server's reply or the error, shown as a toast.
                if (respons_ld == "OK")
                {
                    PD.Dismiss();
                    Toast.MakeText(mActivity, "Complaint followup has been successfully updated", ToastLength.Long).Show();
                    mActivity.StartActivity(new Intent(mActivity, typeof(Complaint)));
                    mActivity.Finish();
                }
                else
                {
                    PD.Dismiss();
                    Toast.MakeText(mActivity, respons_ld, ToastLength.Long).Show();
                }
            }
        }


        /// <summary>
        /// Loads the complaint's due date, status name and status id. When it completes, it fills
        /// the date button and then starts the status-list task, so the spinner is built only after
        /// getstatus is known.
        /// </summary>
        private class AsyncCallgetsalesWS : AsyncTask<string, string, string>
        {
            /**
             * Prepare a request to server
             */
            Activity mActivity;
            string usermail = "";
            string password = "";
            string leadid2 = "";
            string Response = String.Empty;


            public AsyncCallgetsalesWS(Activity activity, string usermail1, string password1, string leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid2 = leadid1;
            }


            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
       
            }



            /**
           * Send request to server
           */
            protected override string RunInBackground(params string[] param)
            {
                //Prepare request object
                try
                {
                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    var req = new GetSaleLeadRqstMdl();
                    req.LoginToken = session.GetLoginToken();
                    // A non-numeric id throws here into the outer catch, which only logs;
                    // getduedate then keeps the today value set in OnCreateView.
                    req.SaleLeadID = Convert.ToInt32(leadid2);
                    try
                    {
                        var httpResult = client.Sales.GetSaleLeadWithHttpMessagesAsync(req).Result;
                        GetSaleLeadRspnMdl rspn = httpResult.Body;
                        getduedate = rspn.DueDate;
                        getstatus = rspn.Status;
                        // StatusID is turned into text here and back into an int when the update
                        // is sent.
                        status_iid = rspn.StatusID.ToString();
                        if (getduedate != null)
                        {
                            try
                            {
                                // Any date text that Convert.ToDateTime reads under the current
                                // culture is re-shown as dd-MMM-yyyy, the form that OnPostExecute
                                // and the date picker parse.
                                string date1 = Convert.ToDateTime(getduedate).ToString("dd-MMM-yyyy");

                                getduedate = date1.ToString();
                            }
                            catch (Exception e)
                            {
                                // A due date that does not parse (such as "") is shown as today,
                                // as a missing one is.
                                getduedate = DateTime.Now.ToString("dd-MMM-yyyy");

                                Log.Warn("Exception", "Message" + e.Message);
                            }
                        }
                        else
                        {
                            getduedate = DateTime.Now.ToString("dd-MMM-yyyy");
                        }

                    }
                    catch (Exception e)
                    {
                        // A failed request is only logged, so the user isn't told. The date button
                        // then shows the today value set in OnCreateView, and getstatus and
                        // status_iid keep their earlier values.
                        Log.Warn("Exception", "Message" + e.Message);
                    }


                }

                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }



                return "";
            }



            /**
             * Update GUI with response
             **/
            protected override void OnPostExecute(string result)
            {

                PD.Dismiss();

                // The parsed value is not kept. If getduedate does not parse, the exception leaves
                // this method before the status-list task starts.
                DateTime date1 = DateTime.Parse(getduedate);
                btnChangeDate1.Text = getduedate;
                // Started only here, so the status names load after the complaint and the spinner
                // can select its current status.
                AsyncCalluserlistWS task2 = new AsyncCalluserlistWS(mActivity, usermail, password);
                task2.Execute();
            }
        }


        /// <summary>
        /// Loads every status name and id for a fixed organization into the parallel arrays status1
        /// and statusid1. It then binds the names to the status spinner and tracks the user's
        /// choice in status_iid.
        /// </summary>
        private class AsyncCalluserlistWS : AsyncTask<string, string, string>
        {
            /**
             * Prepare a request to server
             */
            Activity mActivity;
            string usermail = "";
            string password = "";


            public AsyncCalluserlistWS(Activity activity, string usermail1, string password1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                // Cleared for each new task, while the status arrays are not; a failed load leaves
                // whatever an earlier load put there, which is empty at first.
                userlist = new string[] { };
            }


            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }



            /**
           * Send request to server
           */
            protected override string RunInBackground(params string[] param)
            {
                //Prepare request object

                try
                {

                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    var req = new GetSalesMasterRqstMdl();
                    req.LoginToken = session.GetLoginToken();
                    req.TypeValue = "";
                    req.Type = "Status";
                    req.OrganizationName = "Ralrevex";
                    req.SalesGroupName = "";
                    var httpResult = client.Sales.GetSalesMasterWithHttpMessagesAsync(req).Result;
                    DataSetRspnMdl rspn = httpResult.Body;
                    // The reply's Data is JSON text that Json.NET turns into a DataSet. Only the
                    // first table is read, with one status per row.
                    string response1 = rspn.Data.ToString();
                    ds = JsonConvert.DeserializeObject<DataSet>(response1);
                    int rows_cnt = DataFun.DataTableRowsCount(ds, 0);
                    // Both arrays are sized together and filled at the same index, so position i
                    // in the spinner maps to statusid1[i].
                    status1 = new string[rows_cnt];
                    statusid1 = new string[rows_cnt];
                    for (int i = 0; i < rows_cnt; i++)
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



            /**
             * Update GUI with response
             **/
            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                try
                {


                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(mActivity, Android.Resource.Layout.SimpleListItem1, status1);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    spinner3.Adapter = adapter;
                    // GetPosition returns -1 when the loaded status is not in the list.
                    int spinnerPosition3 = adapter.GetPosition(getstatus);
                    spinner3.SetSelection(spinnerPosition3);
                    status = getstatus;
                    // Each selection copies the chosen name, and the id at the same position, into
                    // the static fields that the update reads. One handler is added per completed
                    // load.
                    spinner3.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>((sender, e) =>
                    {
                        getstatus = string.Format("{0}", spinner3.GetItemAtPosition(e.Position));
                        status_iid = statusid1[e.Position];
                        status = getstatus;

                    });

                }
                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }

            }

        }


    }

}
