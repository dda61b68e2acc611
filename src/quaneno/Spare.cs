/*
 * Loads the logged-in user's spare leads from the sales API on a background task and shows them in
 * a list, with a button to add a request and taps that open a lead's detail by its id. OnCreate
 * fills the static session and list fields and wires the handlers, and only then starts
 * AsyncGetSpareList. The task's worker reads session, and its completion step builds the adapter
 * that the tap handler later reads. Errors pass from the worker to the UI step through a field,
 * not the task result, and rows loaded before a failure are still bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Widget;
using Newtonsoft.Json;
using AlraTor;
using AlraTor.Models;
using quaneno.Adapter;
using quaneno.Collection;

namespace quaneno
{
    /// <summary>
    /// Lists the user's spare-part requests (lead source "Spare", the one AddSpare creates), with an
    /// add button and a tap through to the request's detail.
    /// </summary>
    [Activity(Label = "Spare", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class Spare : Activity
    {
        /// <summary>
        /// Static so the nested task, which holds no reference to the outer instance, can create it
        /// before the load and dismiss it after.
        /// </summary>
        public static ProgressDialog PD;
        public static SessionManager session;
        /// <summary>
        /// Null until the first load completes; its list keeps the order in which the task added
        /// the rows.
        /// </summary>
        public static SpareAdapter adapter;
        public static ListView listv;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Spare);
            session = new SessionManager(this);
            listv = FindViewById<ListView>(Resource.Id.spareList);
            FindViewById<Button>(Resource.Id.btnAddSpare).Click += delegate
            {
                // AddSpare opens a fresh list when it is done, so this one is closed.
                StartActivity(new Intent(this, typeof(AddSpare)));
                Finish();
            };
            listv.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
            {
                Intent intent = new Intent(this, typeof(UpdateSpare));
                // Position indexes the adapter's rows; the id is sent as a string extra named
                // LeadId.
                intent.PutExtra("LeadId", adapter.GetList()[e.Position].JobID.ToString());
                StartActivity(intent);
            };
            // Started last because the worker reads session and OnPostExecute writes into listv,
            // and both are set above.
            new AsyncGetSpareList(this).Execute();
        }

        public override void OnBackPressed()
        {
            // Back opens MainActivity directly and closes this list, instead of returning to
            // whatever screen was below.
            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
        }

        /// <summary>
        /// Loads every spare lead of the logged-in user and binds the list; a due date before today
        /// shows as "Overdue", which the adapter marks with its icon.
        /// </summary>
        private class AsyncGetSpareList : AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            string Error_Str;
            DataSet ds = new DataSet();
            List<SpareList> rows = new List<SpareList>();

            public AsyncGetSpareList(Activity activity)
            {
                mActivity = activity;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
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
                    using var apiClient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // Asks for the first page of up to 1000 leads owned by the logged-in user with
                    // source Spare, sorted by LeadID descending; the other filters are sent as
                    // empty strings.
                    var request = new GetSaleLeadList1RqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        PageSize = 1000,
                        StartPage = 1,
                        StartDate = "",
                        EndDate = "",
                        Email = "",
                        Assigned = "",
                        City = "",
                        Company = "",
                        LeadOwner = session.GetUserName(),
                        ContactName = "",
                        GroupName = "",
                        Mobile = "",
                        Order = "desc",
                        OrganizationName = "Ralrevex",
                        Product = "",
                        Sort = "LeadID",
                        Status = "",
                        LeadSource = "Spare"
                    };
                    // .Result blocks the worker thread, not the UI thread; a failed call throws
                    // here and its message becomes Error_Str in the catch below.
                    var body = apiClient.Sales.GetSaleLeadList1WithHttpMessagesAsync(request).Result.Body;
                    // Any reply other than OK ends the load with no rows and keeps the reply text
                    // for the toast.
                    if (body.Response != "OK")
                    {
                        Error_Str = body.Response;
                        return "";
                    }
                    // The payload is a serialized DataSet; table 1, the second table, holds one
                    // lead per row, and every DataFun call below reads from it.
                    ds = JsonConvert.DeserializeObject<DataSet>(body.Data.ToString());
                    for (int i = 0; i < DataFun.DataTableRowsCount(ds, 1); i++)
                    {
                        // Only the date parts are compared, so a lead due earlier today still
                        // shows its date, while one due yesterday, at any hour, shows Overdue.
                        DateTime due = DataFun.DataTableDateTimeValue(ds, 1, i, "DueDate");
                        rows.Add(new SpareList
                        {
                            JobID = DataFun.GetIntegerFromDataTable(ds, 1, i, "LeadID"),
                            A_name = DataFun.GetStringFromDataTable(ds, 1, i, "ContactName"),
                            A_leadDate = DataFun.DataTableDateTimeValue(ds, 1, i, "LeadDate").ToString("dd-MMM-yyyy"),
                            A_dueDate = due.Date < DateTime.Today ? "Overdue" : due.ToString("dd-MMM-yyyy")
                        });
                    }
                }
                catch (Exception e)
                {
                    // Rows added before the failure stay in the list and are bound anyway.
                    Error_Str = e.Message;
                    Log.Info("Exception", "Message" + e.Message);
                }
                // The returned string is unused; OnPostExecute reads the fields set here.
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // The adapter is rebuilt even after an error, so the list shows whatever rows were
                // loaded, possibly none.
                adapter = new SpareAdapter(mActivity, rows);
                listv.Adapter = adapter;
                if (Error_Str != null)
                {
                    // When the device is offline, the toast says so instead of showing the raw
                    // error text.
                    Toast.MakeText(mActivity, GlobalClass.IsConnectingToInternet(mActivity) ? Error_Str : "No internet connection", ToastLength.Long).Show();
                }
                else if (rows.Count == 0)
                {
                    Toast.MakeText(mActivity, "No data to display", ToastLength.Long).Show();
                }
            }
        }
    }
}
