/*
 * Shows a read-only summary of one lead. OnCreateView reads the login and lead id from the
 * fragment arguments and binds the text views. When opened from the booking list it hides the
 * address and delivery views, and it then starts AsyncCallgetServiceWS. That task shows a shared
 * progress dialog, fetches the lead on a worker thread into static strings, and on the UI thread
 * copies those strings into the static views. The fragment and the task share data only through
 * static fields, so the views and menuname must be set before Execute runs, as OnCreateView does.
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
using System.Text;
using AlraTor;
using Models = AlraTor.Models;

namespace quaneno
{
    /// <summary>
    /// All the fields are static, so a second instance of this fragment rebinds the views and
    /// strings that a running task of the first one will write to.
    /// </summary>
    public class ServiceEditFragment : Fragment
    {
        public static SessionManager session;
        public static string usermail = "", password = "", lead_id="", username= "", stage= "", getduedate="",getduedate1="",getcmt = "",menuname="";
        /// <summary>
        /// These hold the fetched values between RunInBackground and OnPostExecute, and each fetch
        /// blanks them before it starts.
        /// </summary>
        public static string getcname, getcmobile, getcppincode, getcpaddress, getcdaddress, getcdpincode, getcvname;
        public static DataSet ds = new DataSet();
        public static Spinner spinner, spinner1, spinner2, spinner3, spinner4, spinner5, product1, owner1, source1, industry1, stage1;
        public static EditText descriptionET, add1ET, add2ET, add3ET, commentET;
        public static TextView contactnameET, companyET, pincodeET, mobileET, productET;
        public static TextView cname,cmobile,cpaddress,cppincode,cdaddress,cdpincode;
        /// <summary>
        /// One dialog is shared by every task in this file, and OnPreExecute only builds a new one
        /// when none is showing.
        /// </summary>
        public static ProgressDialog PD;
        public static Button updatesales,call;
        public static TextView btnChangeDate1;
        public static TextView dc, dp, pc, pp, tvphone, tvbike;
        public static string getleaddate, getleadowner, getleadholder, getleadstatus, getleadstage, postdate,clientip,clientIp,comments,geocode,getstatus,status;
        public static string[] userlist = new string[] { };
        public static string[] status1 = new string[] { };
        public static string[] statusid1 = new string[] { };
        public static int leadid;
        public static Activity activity;
        public static string dueDate, description;
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.service_edit_frag, container, false);
            Bundle bundle = this.Arguments;
            // This is set before the task starts, because RunInBackground reads the login token
            // from this static field.
            session = new SessionManager(this.Activity);
            // A missing argument becomes an empty string. The bundle itself must not be null,
            // since GetString is called on it directly.
            usermail = bundle.GetString("usermail") != null ? (bundle.GetString("usermail")) : "";
            password = bundle.GetString("password") != null ? (bundle.GetString("password")) : "";
            // The lead id falls back to "0" rather than empty, so the later Convert.ToInt32 gets a
            // number and a lead with id 0 is requested.
            lead_id = bundle.GetString("LeadId") != null ? (bundle.GetString("LeadId")) : "0";
            username = bundle.GetString("username") != null ? (bundle.GetString("username")) : "";
            // menuname decides both which views are hidden below and which server fields the task
            // reads into them.
            menuname = bundle.GetString("menuname") != null ? (bundle.GetString("menuname")) : "";
            cname = rootView.FindViewById<TextView>(Resource.Id.crlead_edit);
            cmobile = rootView.FindViewById<TextView>(Resource.Id.cmobileET);
            cpaddress = rootView.FindViewById<TextView>(Resource.Id.cpaddressET);
            cppincode = rootView.FindViewById<TextView>(Resource.Id.cppincodeET);
            cdaddress = rootView.FindViewById<TextView>(Resource.Id.cdaddressET);
            cdpincode = rootView.FindViewById<TextView>(Resource.Id.cdpincodeET);
            dc = rootView.FindViewById<TextView>(Resource.Id.dctv);
            dp = rootView.FindViewById<TextView>(Resource.Id.dptv);
            pp = rootView.FindViewById<TextView>(Resource.Id.pptv);
            pc = rootView.FindViewById<TextView>(Resource.Id.pctv);
            tvphone = rootView.FindViewById<TextView>(Resource.Id.tvphone);
            tvbike = rootView.FindViewById<TextView>(Resource.Id.dptv);
            // When opened from the booking list, only the name, mobile and pincode views stay
            // visible, and two labels are given booking wording.
            if (menuname == "BookingList")
            {
                cpaddress.Visibility = ViewStates.Gone;
                cdaddress.Visibility = ViewStates.Gone;
                cdpincode.Visibility = ViewStates.Gone;
                tvphone.Text = "Mobile Number";
                tvbike.Text = "Vehicle Name";
                dc.Visibility = ViewStates.Gone;
                pp.Visibility = ViewStates.Gone;
                pc.Visibility = ViewStates.Gone;              
            }
            // This starts after the views are bound, because OnPostExecute writes into the static
            // views. The task is given this.Activity directly, so it does not rely on the activity
            // field set next.
            AsyncCallgetServiceWS task = new AsyncCallgetServiceWS(this.Activity, usermail, password, lead_id);
            task.Execute();
            activity = this.Activity;

            return rootView;
        }


        /// <summary>
        /// Runs one lead fetch: the dialog on the UI thread, the network call on a worker thread,
        /// and the view update back on the UI thread. Response carries any error message from the
        /// worker to OnPostExecute.
        /// </summary>
        private class AsyncCallgetServiceWS : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "", password = "", leadid2 = "",Response = string.Empty;

            public AsyncCallgetServiceWS(Activity activity, string usermail1, string password1, string leadid1)
            {
                this.mActivity = activity;
                this.usermail = usermail1;
                this.password = password1;
                this.leadid2 = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // Reuses a dialog already showing, so a second fetch that starts before this one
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
                // Every fetch starts from blank fields, so a failed or partial one shows nothing
                // of an earlier lead.
                getcname = getcmobile = getcpaddress = getcppincode = getcdaddress = getcdpincode = "";
                try
                {
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());

                    Models.GetSaleLeadRqstMdl getleadRqst = new Models.GetSaleLeadRqstMdl();
                    getleadRqst.LoginToken = session.GetLoginToken();
                    // A non-numeric id throws here and the screen stays empty, with the error
                    // shown.
                    getleadRqst.SaleLeadID = Convert.ToInt32(leadid2);

                    try
                    {
                        // .Result blocks this worker thread until the reply arrives. A failed call
                        // surfaces wrapped in an AggregateException, which is why the catch uses
                        // GetBaseException to get the inner message.
                        Models.GetSaleLeadRspnMdl objSale = client.Sales.GetSaleLeadWithHttpMessagesAsync(
                                                         getleadRqst).Result.Body;
                        // Any null field from the server throws on ToString and skips the remaining
                        // fields, which stay blank; the error is shown.
                        getcname = objSale.ContactName.ToString();
                        // For the booking list, the mobile comes from Mobile and the pincode view
                        // gets Description. The two address strings stay blank.
                        if (menuname == "BookingList")
                        {
                            getcmobile = objSale.Mobile.ToString();
                            getcname = objSale.ContactName.ToString();
                            getcppincode = objSale.Description.ToString();
                        }
                        else
                        {
                            getcmobile = objSale.Custom1.ToString();
                            // The parts are joined with single spaces. For example "A", "B" and
                            // "C" give "A B C", and an empty Address2 gives "A  C" with a double
                            // space.
                            getcpaddress = objSale.Address1.ToString() + " " + objSale.Address2.ToString() + " " + objSale.City.ToString();
                            getcppincode = objSale.Pincode.ToString();
                            // A pincode of 0 is shown as a blank view.
                            if (getcppincode == "0")
                            {
                                getcppincode = "";
                            }
                            // For a sales lead, Custom8 fills the delivery pincode, and Custom5,
                            // Custom6 and Custom9 are joined the same way as the postal address.
                            getcdpincode = objSale.Custom8.ToString();
                            getcdaddress = objSale.Custom5.ToString() + " " + objSale.Custom6.ToString() + " " + objSale.Custom9.ToString();
                        }
                    }
                    catch (Exception a)
                    {
                        // This inner catch covers the call and the field reads. The outer catch
                        // covers client creation and the id conversion. Either one stores the
                        // innermost message for the toast.
                        Response = a.GetBaseException().Message;
                        Log.Warn("Exception", "Message" + a.Message);
                    }
                }
                catch (Exception e)
                {
                    Response = e.GetBaseException().Message;
                    Log.Warn("Exception", "Message" + e.Message);
                }
                // The return value is not used; results travel through the static fields instead.
                return "";
            }
            /// <summary>
            /// Dismisses the dialog first, so a failed fetch still unblocks the screen, and shows
            /// the error of a failed one.
            /// </summary>
            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // Response stays empty unless a catch set it, so only a failed fetch shows a
                // toast.
                if (Response != string.Empty)
                {
                    Toast.MakeText(mActivity, Response, ToastLength.Long).Show();
                }
                // An exception while filling the views is only logged, and the user sees nothing.
                try
                {
                    // Fields not set by this fetch are blank; RunInBackground clears them first.
                    cname.Text = getcname;
                    cmobile.Text = getcmobile;
                    cpaddress.Text = getcpaddress;
                    cppincode.Text = getcppincode;
                    cdaddress.Text = getcdaddress;
                    cdpincode.Text = getcdpincode;
                }
                catch (Exception e)
                {
                    Log.Warn("Exception", "Message" + e.Message);
                }
            }

        }
    }
}
