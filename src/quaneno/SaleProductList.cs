/*
 * Shows the vehicle catalogue in a ListView. OnCreate attaches the tap handler and starts
 * AsyncGetVehicleList, which fetches one page of up to 1000 automobiles from the Sales API and
 * copies table 1 of the reply into SaleCollection rows. Back on the UI thread, the task binds
 * those rows through a VehicleListAdapter kept in a static field. A tap reads that row's
 * AutomobileID from the adapter and opens SaleProductDetail with it and the user's stored e-mail,
 * password and name.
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
    /// The vehicle catalogue: every automobile with its first picture; a tap opens its detail.
    /// </summary>
    [Activity(Label = "Vehicles", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class SaleProductList : Activity
    {
        /// <summary>
        /// PD, adapter and listv are static so the nested task can reach them; the task assigns
        /// adapter and listv.Adapter together.
        /// </summary>
        public static ProgressDialog PD;
        public static SessionManager session;
        public static VehicleListAdapter adapter;
        public static ListView listv;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SaleProductList);
            session = new SessionManager(this);
            listv = FindViewById<ListView>(Resource.Id.vehicleList);
            // A tap can only happen after the task has set the adapter, and e.Position indexes the
            // same list the tapped row was drawn from.
            listv.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
            {
                Intent intent = new Intent(this, typeof(SaleProductDetail));
                // The extra keys match the ones SaleProductDetail reads and passes on to its
                // fragments.
                intent.PutExtra("BikeID", adapter.GetList()[e.Position].AutomobileID);
                intent.PutExtra("usermail", session.GetUserEmail());
                intent.PutExtra("password", session.GetUserPassword());
                intent.PutExtra("username", session.GetUserName());
                StartActivity(intent);
            };
            new AsyncGetVehicleList(this).Execute();
        }

        /// <summary>
        /// MainActivity finishes itself when it opens this screen, so Back starts a new home screen
        /// rather than returning to one, and this screen closes.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
        }

        /// <summary>
        /// Loads the catalogue; ShareCode gets the picture's public address, which the adapter
        /// loads.
        /// </summary>
        private class AsyncGetVehicleList : AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            string Error_Str;
            /// <summary>
            /// Per-task fields: rows is filled on the background thread and read only in
            /// OnPostExecute, which runs after it.
            /// </summary>
            DataSet ds = new DataSet();
            List<SaleCollection> rows = new List<SaleCollection>();

            public AsyncGetVehicleList(Activity activity)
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
                    // Makes a single request with StartPage 1 and PageSize 1000, empty name and
                    // type filters, sorted by AutomobileID ascending, so only the first 1000
                    // vehicles are fetched.
                    var body = apiClient.Sales.GetAutomobileListForAndroidWithHttpMessagesAsync(new GetAutomobileListForAndroidRqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        PageSize = 1000,
                        StartPage = 1,
                        Automobile = "",
                        AutomobileType = "",
                        Sort = "AutomobileID",
                        Order = "asc"
                    }).Result.Body;
                    // A non-OK Response is kept as the error text, and rows stays empty.
                    if (body.Response != "OK")
                    {
                        Error_Str = body.Response;
                        return "";
                    }
                    // Only table 1 of the reply is read; each row supplies the id, the name and
                    // PublicURL, which is stored as ShareCode.
                    ds = JsonConvert.DeserializeObject<DataSet>(body.Data.ToString());
                    for (int i = 0; i < DataFun.DataTableRowsCount(ds, 1); i++)
                    {
                        rows.Add(new SaleCollection
                        {
                            AutomobileID = DataFun.GetStringFromDataTable(ds, 1, i, "AutomobileID"),
                            Automobile = DataFun.GetStringFromDataTable(ds, 1, i, "Automobile"),
                            ShareCode = DataFun.GetStringFromDataTable(ds, 1, i, "PublicURL")
                        });
                    }
                }
                catch (Exception e)
                {
                    // An exception thrown partway through the loop leaves the rows added so far in
                    // rows.
                    Error_Str = e.Message;
                    Log.Info("Exception", "Message" + e.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // The adapter is bound on every path, error or not, so the list shows whatever
                // rows were read.
                adapter = new VehicleListAdapter(mActivity, rows);
                listv.Adapter = adapter;
                if (Error_Str != null)
                {
                    // On an offline device a fixed message replaces the error text; "No data to
                    // display" appears only after a successful reply that had no rows.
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
