/*
 * Loads one vehicle by id and shows its name, an image slider and two engine attributes.
 * OnCreateView stores the arguments, session and views in static fields and starts
 * AsyncGetOverview. In the background the task fetches the automobile and deserializes it into the
 * static DataSet. It collects one image URL per image row and, when a category with id "1" is
 * present, scans the attribute table for Engine Type and Displacement. Any exception sets the
 * static errored flag instead of producing a message. OnPostExecute then either binds the slider,
 * dot indicator and texts or shows an error toast, and clears the flag for the next load.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Telephony;

using Square.Picasso;
using System.Net.Http;

using AlraTor;
using AlraTor.Models;
using Newtonsoft.Json;
using System.Data;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using System.Timers;
using Android;
using Android.Support.Design.Widget;
using quaneno.Adapter;

namespace quaneno
{
    public class SaleOverviewFragment : Fragment
    {

        public static SessionManager session;
        public static ProgressDialog PD;
        public static Activity activity;
        public static Button btntestdrive;
        public static Button btnbookabike;
        public static string usermail, password, bike_id, username, u_type;

        public static TextView bike_name, engine_type, displacement;
        public static ViewPager image_Slide;
        public static TabLayout dots;
        public static SaleImageAdapter imageAdapter;
        public static DataSet ds = new DataSet();
        /// <summary>
        /// errored carries a failure from RunInBackground to OnPostExecute, which resets it.
        /// </summary>
        public static bool errored = false, errored1 = false;
        /// <summary>
        /// Refilled on each load: imageUrls has one entry per image row, the category arrays one
        /// per category row and AttributeName one per attribute row.
        /// </summary>
        public static string[] imageUrls = { }, CategoryName = { }, CategoryID = { }, AttributeName = { };
        /// <summary>
        /// Cleared on each load, so a vehicle that lacks the attribute shows blank text instead of
        /// an earlier vehicle's value.
        /// </summary>
        public static string EngineType = "", Displacement = "";
        /// <summary>
        /// The task uses only the first entry, as the image for any row whose PublicURL is empty.
        /// </summary>
        static string[] imageURL = { "https://i2.wp.com/smartf41z.com/wp-content/uploads/2011/12/wpid-cbr250r2-1.jpg?w=840",
"https://content3.jdmagicbox.com/comp/kolkata/a3/033pxx33.xx33.160203185709.h8a3/catalogue/bike-rental-service-kolkata-04h5rntjki.jpg",
"http://im.rediff.com/getahead/2018/jan/12bikes-of-2018-2.jpg"
    };
        /// <summary>
        /// Number of image rows, which is also the length of imageUrls.
        /// </summary>
        public static int row_count = 0;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.sale_overview_layout, container, false);

            Bundle bundle = this.Arguments;
            activity = this.Activity;
            session = new SessionManager(Activity);
            u_type = session.GetUserGroup();

            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            // A missing BikeID becomes "0" so the id still parses as an integer.
            bike_id = bundle.GetString("BikeID") ?? "0";

            username = bundle.GetString("username") ?? "";

            bike_name = view.FindViewById<TextView>(Resource.Id.bike_name);
            engine_type = view.FindViewById<TextView>(Resource.Id.engine_type);
            displacement = view.FindViewById<TextView>(Resource.Id.displacement);           


            image_Slide = view.FindViewById<ViewPager>(Resource.Id.image_slide);
            // The tab layout becomes the pager's dot indicator once OnPostExecute links the two.
            dots = view.FindViewById<TabLayout>(Resource.Id.tab_indicator);

            // Started after the views are found, because OnPostExecute writes to them through the
            // static fields.
            SaleOverviewFragment.AsyncGetOverview task = new SaleOverviewFragment.AsyncGetOverview(activity, usermail, password, bike_id);
            task.Execute();

            return view;
        }

        /*Bike Overview Values*/
        private class AsyncGetOverview : AsyncTask<string, string, string>
        {
            Android.App.Activity mActivity;
            string usermail = "", password = "", bikeID = "", bikename = "";
            /// <summary>
            /// Row counts of the category and attribute tables for this run.
            /// </summary>
            int row_count1, row_count2;

            public AsyncGetOverview(Activity activity, string usermail1, string password1, string b_id)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                bikeID = b_id;
            }


            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Please Wait..");
                PD.SetMessage("Loading...");
                // The dialog cannot be cancelled, so it stays until OnPostExecute dismisses it.
                PD.SetCancelable(false);
                PD.Show();
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    // Waiting on .Result blocks only this worker thread.
                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    var httpResult = client.Sales.GetAutomobileForAndroidWithHttpMessagesAsync(new GetAutomobileForAndroidRqstMdl
                    {
                        LoginToken = SaleOverviewFragment.session.GetLoginToken(),
                        AutomobileID = Convert.ToInt32(bikeID),
                    }).Result;

                    var body = httpResult.Body;
                    // The response code is not checked here. A null Data makes ToString throw, and
                    // the catch then sets errored.
                    string jsonstring = body.Data.ToString();
                    SaleOverviewFragment.ds = JsonConvert.DeserializeObject<DataSet>(jsonstring);
                    System.Console.WriteLine("XML : " + SaleOverviewFragment.ds.GetXml());

                    // Expected response layout: table 1 is the automobile, table 2 the images,
                    // table 3 the categories and table 4 the attributes. Indexing a missing table
                    // throws, and the load then shows an error.
                    row_count = ds.Tables[2].Rows.Count;
                    row_count1 = ds.Tables[3].Rows.Count;
                    row_count2 = ds.Tables[4].Rows.Count;

                    // Sized from the image table before the loop, so every image row has a slot.
                    imageUrls = new string[row_count];

                    for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                    {
                        // An image row with an empty PublicURL gets the first built-in image, so
                        // the slider has no empty entries.
                        if ((DataFun.GetStringFromDataTable(ds, 2, i, "PublicURL")).ToString() != "")
                        {
                            imageUrls[i] = DataFun.GetStringFromDataTable(ds, 2, i, "PublicURL");
                        }
                        else
                        {
                            imageUrls[i] = imageURL[0];
                        }
                    }

                    CategoryID = new string[row_count1];
                    CategoryName = new string[row_count1];
                    EngineType = "";
                    Displacement = "";

                    for (int i1 = 0; i1 < row_count1; i1++)
                    {
                        CategoryID[i1] = DataFun.GetStringFromDataTable(ds, 3, i1, "CategoryID");
                        CategoryName[i1] = DataFun.GetStringFromDataTable(ds, 3, i1, "CategoryName");

                        // Engine attributes are read only when a category with id "1" exists. The
                        // attribute table is scanned in full, without filtering by category, so
                        // the last row with a matching name wins.
                        if (CategoryID[i1] == "1")
                        {
                            AttributeName = new string[row_count2];

                            for (int i2 = 0; i2 < row_count2; i2++)
                            {
                                AttributeName[i2] = DataFun.GetStringFromDataTable(ds, 4, i2, "AttributeName");

                                if (AttributeName[i2] == "Engine Type")
                                    EngineType = DataFun.GetStringFromDataTable(ds, 4, i2, "AttributeValue");

                                if (AttributeName[i2] == "Displacement")
                                    Displacement = DataFun.GetStringFromDataTable(ds, 4, i2, "AttributeValue");
                            }
                        }
                    }

                    // The name comes from the first row of table 1 only.
                    bikename = DataFun.GetStringFromDataTable(ds, 1, 0, "Automobile");

                }
                catch (Exception e)
                {
                    // The return value stays empty either way; the failure reaches OnPostExecute
                    // only through this flag.
                    errored = true;
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }

                return "";
            }

            /// <summary>
            /// Binds the loaded vehicle; after a failed load it shows an error instead.
            /// </summary>
            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();

                if (!errored)
                {
                    imageAdapter = new SaleImageAdapter(mActivity, imageUrls);
                    image_Slide.Adapter = imageAdapter;
                    // With the second argument true, the indicator refreshes when the pager's
                    // adapter changes.
                    dots.SetupWithViewPager(image_Slide, true);

                    bike_name.Text = bikename;
                    engine_type.Text = EngineType;
                    displacement.Text = Displacement;
                }
                else if (!GlobalClass.IsConnectingToInternet(mActivity))
                {
                    Toast.MakeText(mActivity, "No internet connection", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(mActivity, "Error in invoking Web Service", ToastLength.Long).Show();
                }
                // errored is static and shared by all instances, so it is reset for the next load.
                errored = false;
            }
        }
    }
}
