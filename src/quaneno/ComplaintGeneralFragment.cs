/*
 * Loads the follow-up posts of one sale lead and shows them in a list. OnCreateView copies the
 * login and lead values from the fragment arguments into static fields, creates the session, finds
 * the list view and starts AsyncCallWS. The task shows a progress dialog and calls the sales
 * service on a worker thread. It deserializes the JSON reply into the static DataSet and copies
 * table 1 into parallel static arrays, one slot per row. Back on the UI thread it dismisses the
 * dialog and either shows a toast or builds PostList items from those arrays for the list adapter.
 * All instances share this static state, and each load replaces it.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Square.Picasso;
using AlraTor;
using AlraTor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;
using Android.Views.InputMethods;
using Android.Util;

namespace quaneno
{
    public class ComplaintGeneralFragment : Fragment
    {
        /// <summary>
        /// Each successful deserialization in RunInBackground replaces this as a whole;
        /// OnPostExecute and GetTaskPostResults read it afterwards.
        /// </summary>
        public static DataSet ds = new DataSet();

        public static SessionManager session;
        public static string usermail, password, lead_id, username;
        public static ProgressDialog PD;
        public static ListView list;
        public static string postresult;
        /// <summary>
        /// Parallel arrays, so index i of each describes the same post; each load reallocates them
        /// to the row count of table 1.
        /// </summary>
        public static string[] postId = { }, message = { }, date = { }, user_name = { }, post = { };
        public static string postdate;
        public static string comments;
        /// <summary>
        /// Keeps the items last bound to the list.
        /// </summary>
        public static System.Collections.Generic.List<PostList> searchresults;
        public static ServicePostListAdapter listPostAdapter;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.complaint_general_layout, container, false);

            // Arguments is dereferenced directly, so the fragment must be created with an
            // arguments bundle.
            Bundle bundle = this.Arguments;
            session = new SessionManager(Activity);

            // Missing values fall back to empty strings, and a missing LeadId becomes "0" so that
            // Convert.ToInt32 in the task still parses it.
            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            lead_id = bundle.GetString("LeadId") ?? "0";
            username = bundle.GetString("username") ?? "";

            // Held statically so that OnPostExecute, which runs after this method has returned,
            // can set the adapter.
            list = view.FindViewById<ListView>(Resource.Id.postlist);

            // The task reads the static session, so it must be set before Execute is called.
            ComplaintGeneralFragment.AsyncCallWS task = new ComplaintGeneralFragment.AsyncCallWS(this.Activity, usermail, password, lead_id);
            task.Execute();   

            return view;
        }

        /// <summary>
        /// OnPreExecute and OnPostExecute run on the UI thread and RunInBackground on a worker
        /// thread. The string result is empty on success; otherwise it carries the message to
        /// toast.
        /// </summary>
        private class AsyncCallWS : AsyncTask<string, string, string>
        {
            /// <summary>
            /// Used for the dialog, the toasts and the adapter for the life of the task.
            /// </summary>
            Android.App.Activity mActivity;
            string usermail = "";
            string password = "";
            string leadid = "";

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
                // PD is static; a dialog that is already showing is reused, so none is left open.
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
                    // Waiting on .Result blocks only this worker thread, not the UI.
                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // The request carries the session's login token and the lead id. A non-numeric
                    // id makes Convert.ToInt32 throw, and the outer catch turns that into the
                    // returned message.
                    var httpResult = client.Sales.GetSaleLeadFollowupListWithHttpMessagesAsync(new GetSaleLeadFollowupListRqstMdl
                    {
                        LoginToken = ComplaintGeneralFragment.session.GetLoginToken(),
                        SaleLeadID = Convert.ToInt32(leadid)
                    }).Result;

                    var body = httpResult.Body;
                    // Any response other than "OK" becomes the result, so OnPostExecute toasts it
                    // and the arrays keep their earlier contents.
                    if (body.Response != "OK")
                    {
                        return body.Response;
                    }
                    // Data is turned back into text so that Json.NET can read it as a DataSet,
                    // each top-level array property becoming a table.
                    string jsonstring = body.Data.ToString();

                    // Table 1 holds the posts, which OnPostExecute also tests for emptiness.
                    ComplaintGeneralFragment.ds = JsonConvert.DeserializeObject<DataSet>(jsonstring);
                    System.Console.WriteLine("XML - SaleLeadPostList : " + ComplaintGeneralFragment.ds.GetXml());


                    // All five arrays are sized to the row count of table 1 before the loop, so
                    // index i is valid in each of them.
                    message = new string[DataFun.DataTableRowsCount(ds, 1)];
                    date = new string[DataFun.DataTableRowsCount(ds, 1)];
                    postId = new string[DataFun.DataTableRowsCount(ds, 1)];
                    user_name = new string[DataFun.DataTableRowsCount(ds, 1)];
                    post = new string[DataFun.DataTableRowsCount(ds, 1)];


                        for (int i = 0; i < DataFun.DataTableRowsCount(ComplaintGeneralFragment.ds, 1); i++)
                            {                       
                                message[i] = DataFun.GetStringFromDataTable(ComplaintGeneralFragment.ds, 1, i, "Post");
                                postId[i] = DataFun.GetStringFromDataTable(ComplaintGeneralFragment.ds, 1, i, "PostID");
                                // The prefix is added here, so the adapter gets text ready for
                                // display.
                                user_name[i] = "Posted By : " + DataFun.GetStringFromDataTable(ComplaintGeneralFragment.ds, 1, i, "PostBy");
                                post[i] = DataFun.GetStringFromDataTable(ComplaintGeneralFragment.ds, 1, i, "Post");
                                try
                                {
                                    date[i] = DataFun.GetStringFromDataTable(ComplaintGeneralFragment.ds, 1, i, "PostDate");

                                    // DateTime.Parse uses the current culture. The output is a
                                    // two-digit day, abbreviated month name, four-digit year and
                                    // 12-hour time, followed by the AM/PM designator in upper
                                    // case.
                                    var get_date = DateTime.Parse(date[i]);
                                    date[i] = get_date.ToString("dd-MMM-yyyy hh:mm ") + get_date.ToString("tt").ToUpper();

                                }
                                catch (Exception e)
                                {
                                // When parsing fails, the raw column text is shown unchanged, so
                                // one bad date does not drop the post.
                                date[i] = DataFun.GetStringFromDataTable(ComplaintGeneralFragment.ds, 1, i, "PostDate");
                                Android.Util.Log.Warn("Exception", "Message" + e.Message);
                                }
                            }
                   

                }
                catch (Exception e)
                {
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                    // The exception message becomes the result, which OnPostExecute toasts.
                    return e.Message;
                }

                // An empty string signals success to OnPostExecute.
                return "";

            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();

                // A failed load shows its error, not the dataset of an earlier one. The choice
                // between toast and list depends on table 1, which holds the posts.
                if (result != "")
                {
                    Toast.MakeText(mActivity, result, ToastLength.Long).Show();
                }
                else if (DataFun.DataTableRowsCount(ComplaintGeneralFragment.ds, 1) == 0)
                {
                    Toast.MakeText(mActivity, "No Data Found", ToastLength.Long).Show();
                }
                else
                {
                    // Items are built from the parallel arrays, not read from the DataSet columns
                    // directly.
                    searchresults = GetTaskPostResults();
                    listPostAdapter = new ServicePostListAdapter(mActivity, GetTaskPostResults());
                    list.Adapter = listPostAdapter;
                }

            }

            /// <summary>
            /// Builds one PostList per row of table 1 from the arrays. This relies on the arrays
            /// having been sized from the same DataSet, so that the row count and the array lengths
            /// match.
            /// </summary>
            public static System.Collections.Generic.List<PostList> GetTaskPostResults()
            {
                List<PostList> tposts = new List<PostList>();

                for (int i = 0; i < DataFun.DataTableRowsCount(ds, 1); i++)
                {
                    PostList post = new PostList();
                    post.Message = message[i];
                    post.Date = date[i];
                    post.UserName = user_name[i];
                    post.PostID = postId[i];

                    tposts.Add(post);
                }
                return tposts;
            }
        }
    }
}
