/*
 * Shows the contact name, mobile number, e-mail and description of one complaint, read-only, by
 * fetching the complaint from the sales service when the view is created. OnCreateView reads the
 * login and complaint id from the fragment arguments and keeps them, with the four text views, in
 * static fields. It then starts a background task, which reads the login token from the static
 * session, calls the service, and copies the reply into more static fields. The task's completion
 * step puts those fields into the views. Because all this state is static, every instance of the
 * fragment shares it, and the last one to load wins.
 */
using System;
using System.Data;
using Microsoft.Rest;
using AlraTor.Models;
using Android.App;
using Android.OS;
using AlraTor;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Content;

namespace quaneno
{
    public class ComplaintEditFragment : Android.App.Fragment
    {
        /// <summary>
        /// Static so the nested task, which holds no fragment reference, can read it; OnCreateView
        /// must assign it before the task starts, because RunInBackground reads it.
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
        public static string getcname;
        public static string getcmobile;
        public static string getcemail;
        public static string getcdescription;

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

        public static TextView cname;
        public static TextView cmobile;
        public static TextView cemail;
        public static TextView cdescription;
        public static ProgressDialog PD;

        public static DataSet ds = new DataSet();
        public static string[] userlist = new string[] { };
        public static string[] status1 = new string[] { };
        public static string[] statusid1 = new string[] { };

        public static Button updatesales;
        public static Button call;
        public static TextView btnChangeDate1;
        public static string getleaddate;
        public static string getleadowner;
        public static string getleadholder;
        public static string getleadstatus;
        public static string getleadstage;
        public static string postdate;
        public static string clientip;
        public static string clientIp;
        public static string comments;
        public static string geocode;
        public static string getstatus;
        public static string status;
        public static int leadid;

        public static Activity activity;
        public static string dueDate;

        public static string description;


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.complaint_edit, container, false);

            // Arguments must be set when the fragment is created, because GetString on a null
            // bundle throws. A missing key becomes an empty string, or "0" for the id.
            Bundle bundle = this.Arguments;
            session = new SessionManager(this.Activity);
            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            lead_id = (bundle.GetString("LeadId") ?? "0");
            username = (bundle.GetString("username") ?? "");

            // These views are static, so a later instance replaces them, and a task still running
            // for an earlier instance then writes into the newer views.
            cname = view.FindViewById<TextView>(Resource.Id.cname);
            cmobile = view.FindViewById<TextView>(Resource.Id.cmobile);
            cemail = view.FindViewById<TextView>(Resource.Id.cemail);
            cdescription = (TextView)view.FindViewById(Resource.Id.cdescription);

            // Kept statically so the task has the hosting activity for its dialog and its toast.
            activity = Activity;
          
            // The request runs off the UI thread and fills the views only when it finishes, so the
            // view returned below starts out empty.
            AsyncCallgetServiceWS task = new AsyncCallgetServiceWS(activity, usermail, password, lead_id);
            task.Execute();




            return view;
        }

        /// <summary>
        /// Fetches one complaint by its id and copies the contact name, mobile, e-mail and
        /// description into the fragment's static fields, which OnPostExecute then shows; a
        /// failure is shown instead.
        /// </summary>
        private class AsyncCallgetServiceWS : AsyncTask<string, string, string>
        {
            /**
             * Prepare a request to server
             */
            Activity mActivity;
            string usermail = "";
            string password = "";
            string leadid2 = "";
            string Response = String.Empty;


            /// <summary>
            /// Only the id goes into the request; the mail and password are stored, but the request
            /// sends the session's login token instead.
            /// </summary>
            public AsyncCallgetServiceWS(Activity activity, string usermail1, string password1, string leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid2 = leadid1;
            }


            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // The dialog is not cancelable, so the screen stays blocked until OnPostExecute
                // dismisses it; one that is already showing is reused.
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
                    // The client is disposed when the try block ends; a bad API prefix or any
                    // other failure before the request is made goes to the outer catch.
                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    var req = new GetSaleLeadRqstMdl();
                    req.LoginToken = session.GetLoginToken();
                    // A missing "LeadId" argument becomes "0" and so requests id 0; a non-numeric
                    // value throws here and lands in the outer catch.
                    req.SaleLeadID = Convert.ToInt32(leadid2);
                    try
                    {
                        // .Result blocks this background thread until the call finishes; a failed
                        // call arrives wrapped in an AggregateException, so the message shown is
                        // the wrapper's.
                        var httpResult = client.Sales.GetSaleLeadWithHttpMessagesAsync(req).Result;
                        GetSaleLeadRspnMdl rspn = httpResult.Body;
                        // Only "OK" is a loaded complaint; a null field is shown empty.
                        Response = rspn.Response;
                        getcname = rspn.ContactName;
                        getcmobile = rspn.Mobile;
                        getcemail = rspn.Email;
                        getcdescription = rspn.Description;

                    }
                    catch (Exception e)
                    {
                        // A failed request ends up here. Its message becomes the result and is
                        // shown as a toast, and the static fields keep whatever they held before.
                        Response = e.Message;
                        Log.Warn("Exception", "Message" + e.Message);
                    }


                }

                catch (Exception ex)
                {
                    Response = ex.Message;
                    System.Console.WriteLine("Error : " + ex);
                    Log.Warn("Exception", "Message" + ex.Message);
                }



                // "OK", or the error that OnPostExecute shows instead of the fields.
                return Response;
            }



            /**
             * Update GUI with response
             **/
            protected override void OnPostExecute(string result)
            {
                // Runs on the UI thread after RunInBackground. The dialog is closed first, so it
                // still closes if setting the views throws.
                PD.Dismiss();
                try
                {
                    // After a failed request the static fields may hold another complaint's data,
                    // so they are shown only for a loaded one.
                    if (result == "OK")
                    {
                        cname.Text = getcname;
                        cmobile.Text = getcmobile;
                        cemail.Text = getcemail;
                        cdescription.Text = getcdescription;
                    }
                    else
                    {
                        Toast.MakeText(mActivity, result, ToastLength.Long).Show();
                    }

                }
                catch (Exception ex)
                {
                    Log.Warn("Exception", "Message" + ex.Message);
                }
            }


        }

    }

}
