/*
 * Loads the follow-up posts of one sale lead and shows them in a list. OnCreateView reads the lead
 * ID from the fragment arguments and starts AsyncCallGeneral. On a background thread that task
 * fetches the follow-up list, deserializes it into the static DataSet ds and copies table 1 into
 * parallel static arrays, formatting each post date. OnPostExecute then shows the error, "No Data
 * Found", or PostList items built by GetTaskPostResults and bound to the ListView through
 * ServicePostListAdapter. Static fields carry this state between the fragment and the nested task.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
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
    /// Holds its state in static fields, so every instance of this fragment shares one set of
    /// arrays and one dialog.
    /// </summary>
    public class SpareGeneralFragment : Android.App.Fragment
    {
        public static SessionManager session;

        public static string usermail;
        public static string password;
        public static string lead_id;
        public static string username;
        public static System.Data.DataSet ds = new System.Data.DataSet();
        public static ProgressDialog PD;
        public static ListView list;
        /// <summary>
        /// These arrays are parallel: index i of each holds one field of row i of table 1 in ds.
        /// </summary>
        public static string[] postId = new string[] { };
        public static string[] message = new string[] { };
        public static string[] post = new string[] { };
       
        public static string[] date = new string[] { };
        public static string[] user_name = new string[] { };
        public static string[] attachment_name = new string[] { };
        public static string[] storage_name = new string[] { };
        public static string postresult;

        public static string postdate;
       
        public static string comments;


        /// <summary>
        /// The list most recently bound to the ListView.
        /// </summary>
        public static List<PostList> searchresults;
        public static ServicePostListAdapter listPostAdapter;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.sales_lead_spare_general, container, false);
            Bundle bundle = Arguments;
            session = new SessionManager(Activity);
            // Arguments must be set; missing keys fall back to empty strings, and to "0" for the
            // lead ID.
            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            lead_id = bundle.GetString("LeadId") ?? "0";
            username = bundle.GetString("username") ?? "";

            list = (ListView)view.FindViewById(Resource.Id.genpost_list);


            AsyncCallGeneral task = new AsyncCallGeneral(Activity, usermail, password,lead_id);

            task.Execute();
           
            return view;

        }
        private class AsyncCallGeneral : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private string usermail = "";
            private string password = "";
            private string leadid = "";
            private string Error_Str;
           
            public AsyncCallGeneral(Activity activity, string usermail1, string password1, string leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                
                // A new dialog for each load; OnPostExecute dismisses it whatever the outcome.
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
                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    GetSaleLeadFollowupListRqstMdl request = new GetSaleLeadFollowupListRqstMdl();
                    request.LoginToken = session.GetLoginToken();
                    request.SaleLeadID = Convert.ToInt32(leadid);
                    var res = client.Sales.GetSaleLeadFollowupListWithHttpMessagesAsync(request).Result;
                    DataSetRspnMdl responsebody = res.Body;
                    String Response = responsebody.Data.ToString();
                    // The posts are read from table 1 of the returned DataSet; table 0 is not used
                    // here.
                    ds = JsonConvert.DeserializeObject<System.Data.DataSet>(Response);

                    Console.WriteLine("XML - SaleLeadPostList : " + ds.GetXml());
                    // Every array is sized to the row count of table 1, so all of them have the
                    // same length as the loop bound.
                    message = new string[DataFun.DataTableRowsCount(ds, 1)];
                    date = new string[DataFun.DataTableRowsCount(ds, 1)];
                    postId = new string[DataFun.DataTableRowsCount(ds, 1)];
                    user_name = new string[DataFun.DataTableRowsCount(ds, 1)];
                    attachment_name = new string[DataFun.DataTableRowsCount(ds, 1)];
                    storage_name = new string[DataFun.DataTableRowsCount(ds, 1)];
                    for (int i = 0; i < DataFun.DataTableRowsCount(ds, 1); i++)
                    {
                        message[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Post");
                        postId[i] = DataFun.GetStringFromDataTable(ds, 1, i, "PostID");
                        // The poster's name is stored already prefixed for display.
                        user_name[i] = "Posted By : " + DataFun.GetStringFromDataTable(ds, 1, i, "PostBy");
                        date[i] = DataFun.GetStringFromDataTable(ds, 1, i, "PostDate");
                        attachment_name[i] = DataFun.GetStringFromDataTable(ds, 1, i, "AttachmentName");
                        storage_name[i] = DataFun.GetStringFromDataTable(ds, 1, i, "AttachmentStorageName");



                        // Turns the stored post time into e.g. "05-Mar-2024 02:30 PM"; an
                        // unparseable date throws and the catch reports it instead of the list.
                        DateTime dt = DateTime.Parse(date[i]);
                        date[i] = dt.ToString("dd-MMM-yyyy hh:mm ") + dt.ToString("tt").ToUpper();
                    }
                    


                }
                catch (Exception ex)
                {
                    // Error_Str stays null unless a step above threw, and the failure goes to
                    // OnPostExecute through it.
                    Error_Str = ex.Message;
                    Log.Warn("Exception", "Message" + ex.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // A failed load shows its error, not the posts an earlier load left in the static
                // arrays.
                if (Error_Str != null)
                {
                    Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                }
                else if (DataFun.DataTableRowsCount(ds, 1) == 0)
                {
                    Toast.MakeText(mActivity, "No Data Found", ToastLength.Long).Show();
                }
                else
                {
                    searchresults = GetTaskPostResults();
                    // The adapter gets its own freshly built list with the same items as
                    // searchresults.
                    listPostAdapter = new ServicePostListAdapter(mActivity, GetTaskPostResults());
                    list.Adapter = listPostAdapter;
                }
            }


            /// <summary>
            /// Builds one PostList per row of table 1 from the arrays at the same index; it depends
            /// on the arrays having been filled from the current ds.
            /// </summary>
            public static List<PostList> GetTaskPostResults()
            {

                List<PostList> post_list = new List<PostList>();

                for (int i = 0; i < DataFun.DataTableRowsCount(ds, 1); i++)
                {
                    PostList postresult = new PostList();
                    postresult.Message = message[i];
                    postresult.Date = date[i];
                    postresult.UserName = user_name[i];
                    postresult.PostID = postId[i];
                    postresult.StorageName = storage_name[i];
                    postresult.AttachmentName = attachment_name[i];
                    post_list.Add(postresult);

                }

                return post_list;
            }
        }


    }
}
