using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using AlraTor;
using AlraTor.Models;
using System;
using System.Collections.Generic;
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

namespace quaneno
{
    /// <summary>
    /// Shows the follow-up posts of one sale lead as a list; the lead comes from the "LeadId"
    /// argument, and each load keeps its data in its own task.
    /// </summary>
    public class ServiceGeneralFragment : Android.App.Fragment
    {
        public static SessionManager session;
        public static string usermail;
        public static string password;
        public static string lead_id;
        public static string username;
        public static ProgressDialog PD;
        public static ListView list;
        public static string postresult;
        public static string postdate;
        public static string comments;
        public static List<PostList> searchresults;
        public static ServicePostListAdapter listPostAdapter;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        /// <summary>
        /// Loads the posts off the UI thread. It reads the static session field, so OnCreateView
        /// must set it before Execute.
        /// </summary>
        private class AsyncCallWS : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            string usermail = "";
            string password = "";
            string leadid = "";
            /// <summary>
            /// Table 1 holds one row per post and decides whether anything is shown. Each load has
            /// its own data set and arrays, so a second load that starts before this one ends does
            /// not replace its data.
            /// </summary>
            DataSet ds = new DataSet();
            /// <summary>
            /// These arrays run in parallel: index i in each refers to the same row i of table 1, so
            /// they must always be rebuilt together.
            /// </summary>
            string[] postId = new string[] { };
            string[] message = new string[] { };
            string[] date = new string[] { };
            string[] user_name = new string[] { };
            string[] post = new string[] { };
            string Error_Str;
            public AsyncCallWS(Activity activity, string usermail1, string password1, string leadid1)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                leadid = leadid1;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // The dialog cannot be cancelled, so only OnPostExecute closes it; every path
                // through RunInBackground returns normally so that happens. A dialog already
                // showing is reused, so a second load does not leave this one's showing for good.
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

                    using AlraTorClient client = new AlraTorClient(new Uri(GlobalClass.APIPrefix),
                new AnonymousCredential()); //create an instance for APIConnection class with API URL.

                    GetSaleLeadFollowupListRqstMdl data = new GetSaleLeadFollowupListRqstMdl();
                    data.LoginToken = session.GetLoginToken();//declare variables to API class model.
                    // The id defaults to "0" when the argument is absent; text that is not a
                    // number throws here and lands in the outer catch, which keeps the error.
                    data.SaleLeadID = Convert.ToInt32(leadid);
                    var tasks =
                    client.Sales.GetSaleLeadFollowupListWithHttpMessagesAsync(data);//declare Asynctask variable.
                    // Blocks this worker thread until the call completes; request errors surface
                    // here as exceptions and are caught below.
                    var result = tasks.Result;
                    DataSetRspnMdl body = result.Body; //Stored the final result for another API class response model.
                    String jsonstring = body.Data.ToString();
                    ds = JsonConvert.DeserializeObject<DataSet>(jsonstring);//get the final result stored in dataset ds.

                    System.Console.WriteLine("XML - SaleLeadPostList : " + ds.GetXml());

                    // All arrays get the same length as table 1, so the index loop below stays in
                    // bounds.
                    message = new string[DataFun.DataTableRowsCount(ds, 1)];
                    date = new string[DataFun.DataTableRowsCount(ds, 1)];
                    postId = new string[DataFun.DataTableRowsCount(ds, 1)];
                    user_name = new string[DataFun.DataTableRowsCount(ds, 1)];
                    post = new string[DataFun.DataTableRowsCount(ds, 1)];

                    for (int i = 0; i < DataFun.DataTableRowsCount(ds, 1); i++)
                    {
                        //get the values stored in datatable to the string variable.
                        message[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Post");
                        postId[i] = DataFun.GetStringFromDataTable(ds, 1, i, "PostID");
                        user_name[i] = "Posted By : " + DataFun.GetStringFromDataTable(ds, 1, i, "PostBy");
                        post[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Post");
                        try
                        {
                            date[i] = DataFun.GetStringFromDataTable(ds, 1, i, "PostDate");
                            DateTime t = DateTime.Parse(date[i]);
                            // Example: "2018-03-05 14:07" becomes "05-Mar-2018 02:07 PM"; AM/PM is
                            // upper-cased on its own.
                            date[i] = t.ToString("dd-MMM-yyyy hh:mm ") + t.ToString("tt").ToUpper();
                                                    }
                        catch (Exception e)
                        {
                            // When the date cannot be parsed, the raw server text is shown as it
                            // is, so one bad date does not drop the row.
                            date[i] = DataFun.GetStringFromDataTable(ds, 1, i, "PostDate");//pass our values to Arrays.
                            Android.Util.Log.Info("Exception", "Message" + e.Message);
                        }


                    }
                }
                catch (Exception e)
                {
                    Error_Str = e.GetBaseException().Message;
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // A failed load shows its error, not "No Data Found" or another lead's posts.
                if (Error_Str != null)
                {
                    Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    return;
                }
                // The empty check uses table 1, which holds the posts.
                if (DataFun.DataTableRowsCount(ds, 1) == 0)
                {
                    Toast.MakeText(mActivity, "No Data Found", ToastLength.Long).Show();
                    return;
                }
                // GetTaskPostResults runs twice, building two separate lists; the adapter gets the
                // second one, not the list kept in searchresults.
                searchresults = GetTaskPostResults();
                listPostAdapter = new ServicePostListAdapter(mActivity, GetTaskPostResults());//Call TaskListview Adapter and send our task data to it.
                list.Adapter = listPostAdapter;

            }

            /// <summary>
            /// Turns this load's parallel arrays into list items; the length is taken from its
            /// table 1 again, which the arrays were sized by.
            /// </summary>
            public List<PostList> GetTaskPostResults()//Add our Data to the Listview 
            {
                List<PostList> searchresults = new List<PostList>();
                for (int count = 0; count < DataFun.DataTableRowsCount(ds, 1); count++)
                {
                    searchresults.Add(new PostList()
                    {
                        Message = message[count],
                        Date = date[count],
                        UserName = user_name[count],
                        PostID = postId[count]
                    });


                }
                return searchresults;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.user_post, container, false);
            Bundle bundle = this.Arguments;
            session = new SessionManager(Activity);
            // Missing arguments become empty strings, and "0" for the lead id, so later reads
            // never see null; a null Arguments bundle still throws.
            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            lead_id = bundle.GetString("LeadId") ?? "0";
            username = bundle.GetString("username") ?? "";
            list = (ListView)view.FindViewById(Resource.Id.objectlist);
            AsyncCallWS task = new AsyncCallWS(Activity, usermail, password, lead_id);//Call Async task 
            task.Execute();
            return view;

        }
    }
}
