/*
 * Shows one sale lead's contact details and optional attachment. OnCreateView reads the fragment
 * arguments into static fields, hides the attachment views and starts AsyncCallgetServiceWS, which
 * fetches the lead in the background and stores its fields in further static fields. OnPostExecute
 * then copies those fields into the text views and reveals the download link only when the lead
 * has an attachment name. Tapping that link reads the share code and name left by the last
 * completed load, downloads the file and shows it as an image. The task reads the static session,
 * so OnCreateView must set it before Execute.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using AlraTor;
using AlraTor.Models;
using System;
using System.Data;
using System.Net.Http;
using Android.Views;
using Android.Widget;
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Xml.Serialization;
using static Android.Widget.AdapterView;
using Android.Webkit;
using Android.Text.Format;
using Square.Picasso;
using Android.Gms.Common;
using Android.Locations;
using Android.Graphics;

namespace quaneno
{
    public class SpareEditFragment : Android.App.Fragment
    {
        public static SessionManager session;
        public static string usermail;
        public static string password;
        public static string lead_id;
        public static string username;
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
        public static ProgressDialog PD;
        public static EditText descriptionET;
        public static EditText add1ET;
        public static EditText add2ET;
        public static EditText add3ET;
        public static EditText commentET;
        public static Button updatesales;
        public static Button call;
        public static string stage;
        public static TextView btnChangeDate1;
        public static string getleaddate;
        public static string getleadowner;
        public static string getduedate;
        public static string getduedate1;
        public static string getcmt;
        public static string getleadholder;
        public static string getleadstatus;
        public static string getleadstage;
        public static string postdate;
        public static string clientip;
        public static string clientIp;
        public static string comments;
        public static string geocode;
        public static TextView contactnameET;
        public static TextView companyET;
        public static TextView pincodeET;
        public static TextView mobileET;
        public static TextView productET;
        public static TextView cname;
        public static TextView cmobile;
        public static TextView cemail;
        public static TextView cdescription;
        public static string getcname;
        public static string getcmobile;
        public static string getcemail;
        public static string getcdescription;
        public static TextView download_File;
        public static TextView heading;
        public static string getstatus;
        public static string status;
        public static int leadid;
        public static Activity activity;
        public static ImageView viewImage;
        public static string dueDate;
        public static string description;

        public static string share_code;
        public static string image_path;
        public static string image_name;
        /// <summary>
        /// Everything from the arguments to the task start sits in one try, so a failure at any
        /// step still returns the inflated view, but later steps are skipped.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            var view = inflater.Inflate(Resource.Layout.spare_history, container, false);
            // If Arguments is null, the first GetString throws, the catch below logs it, and the
            // view is returned without the click handler or a load.
            try
            {
                Bundle bundle = this.Arguments;
                session = new SessionManager(Activity);
                usermail = bundle.GetString("usermail") ?? "";
                password = bundle.GetString("password") ?? "";
                // The id defaults to "0" when the argument is absent, and the task converts it to
                // a number.
                lead_id = bundle.GetString("LeadId") ?? "0";
                username = bundle.GetString("username") ?? "";
                cname = (TextView)view.FindViewById(Resource.Id.cname);
                cmobile = (TextView)view.FindViewById(Resource.Id.contactmobile);
                cemail = (TextView)view.FindViewById(Resource.Id.contactemail);
                cdescription = (TextView)view.FindViewById(Resource.Id.description);
                download_File = (TextView)view.FindViewById(Resource.Id.download_file);
                heading = (TextView)view.FindViewById(Resource.Id.popup_title);
                viewImage = (ImageView)view.FindViewById(Resource.Id.selpic);
                // The heading, link and image stay hidden until a load reports a non-empty
                // attachment name; the image stays hidden until a download decodes.
                download_File.Visibility = ViewStates.Gone;
                heading.Visibility = ViewStates.Gone;
                viewImage.Visibility = ViewStates.Gone;
                // The activity is kept in a static field and passed to the task for its dialog and
                // toasts.
                activity = this.Activity;
                // The handler downloads the whole file with WebClient and decodes it in memory; it
                // depends on share_code and image_name from the last completed load.
                download_File.Click += delegate
                {
                    try
                    {
                        Bitmap imgBitMap = null;
                        System.Net.WebClient WebClientObj = new System.Net.WebClient();
                        // The address is FilesPrefix, then "s/", the share code, a slash and the
                        // file name; for share code "ab12" and name "photo.jpg" it ends in
                        // "s/ab12/photo.jpg".
                        String url = GlobalClass.FilesPrefix + "s/" + share_code + "/" + image_name;


                        byte[] bytArray = WebClientObj.DownloadData(url);
                        imgBitMap = BitmapFactory.DecodeByteArray(bytArray, 0, bytArray.Length);
                        // DecodeByteArray gives null for bytes that are not an image, so the image
                        // view then stays as it was.
                        if (imgBitMap != null)
                        {
                            viewImage.Visibility = ViewStates.Visible;
                            viewImage.SetImageBitmap(imgBitMap);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed download or decode is only logged; nothing is shown to the
                        // user.
                        Android.Util.Log.Info("Exception", "Message" + e.Message);
                    }

                };
                // The task copies the id and credentials now, so later changes to the static
                // fields do not reach it.
                AsyncCallgetServiceWS task = new AsyncCallgetServiceWS(activity, usermail, password, lead_id);//Call Async task 
                task.Execute();
            }
            catch (Exception e)
            {
                Android.Util.Log.Info("Exception", "Message" + e.Message);
            }
            return view;

        }
        public static DataSet ds = new DataSet();
        public static string[] userlist = new string[] { };
        public static string[] status1 = new string[] { };
        public static string[] statusid1 = new string[] { };



        /// <summary>
        /// Gets the lead's contact and attachment fields in the background; it reads the static
        /// session and the lead id it was given.
        /// </summary>
        private class AsyncCallgetServiceWS : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            string usermail = "";
            string password = "";
            string leadid2 = "";
            /// <summary>
            /// Response stays empty on success; any other value is the message of a failed request
            /// and makes OnPostExecute stop before touching the views.
            /// </summary>
            string Response = string.Empty;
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
                // A new dialog goes into the static PD each time; it cannot be cancelled, so only
                // OnPostExecute closes it.
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Please Wait..");
                PD.SetMessage("Loading...");
                PD.SetCancelable(false);
                PD.Show();
            }
            protected override string RunInBackground(params string[] param)
            {
                try
                {

                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix),
                    new AnonymousCredential());
                    GetSaleLeadRqstMdl data = new GetSaleLeadRqstMdl();
                    data.LoginToken = session.GetLoginToken();
                    // Text that is not a number throws here and goes to the outer catch, which
                    // only logs it and leaves Response empty.
                    data.SaleLeadID = Convert.ToInt32(leadid2);

                    // A failed request leaves the static fields as an earlier lead set them, so its
                    // message goes to Response, which OnPostExecute shows instead.
                    try
                    {
                        var tasks =
                  client.Sales.GetSaleLeadWithHttpMessagesAsync(data);
                        // Result blocks this background thread until the call finishes; a failed
                        // call throws here and its message is kept in Response.
                        var result1 = tasks.Result;
                        GetSaleLeadRspnMdl rspn = result1.Body;
                        getcname = rspn.ContactName;
                        getcmobile = rspn.Mobile;
                        getcemail = rspn.Email;
                        getcdescription = rspn.Description;
                        // The attachment name, share code and storage name are kept for the
                        // download handler, which builds its address from the first two.
                        image_name = rspn.AttachmentName;
                        share_code = rspn.AttachmentShareCode;
                        image_path = rspn.AttachmentStorageName;

                    }
                    catch (Exception e)
                    {
                        Response = e.Message;
                        Android.Util.Log.Warn("Exception", "Message" + e.Message);
                    }

                }
                catch (Exception e)
                {
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }
                // The return value is not used; results reach OnPostExecute through the static
                // fields and Response.
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                // The dialog is dismissed before any check, so it closes whether the load failed
                // or not.
                PD.Dismiss();
                // On failure the message is shown as a toast and the text views keep whatever they
                // showed before.
                if (Response != "")
                {
                    Toast.MakeText(mActivity, Response, ToastLength.Long).Show();
                    return;
                }
                try
                {

                    // The views are filled from the static fields set in RunInBackground, which
                    // finished before this method runs on the UI thread.
                    cname.Text = getcname;
                    cmobile.Text = getcmobile;
                    cemail.Text = getcemail;
                    cdescription.Text = getcdescription;
                    // The heading and download link are shown only when the lead has an attachment
                    // name; the link text is that name, for example "photo.jpg".
                    if (!string.IsNullOrEmpty(image_name))
                    {
                        heading.Visibility = ViewStates.Visible;
                        download_File.Visibility = ViewStates.Visible;
                        download_File.Text = image_name;
                    }

                }
                catch (Exception e)
                {
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }
            }

        }

    }
}
