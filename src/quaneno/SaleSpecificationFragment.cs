/*
 * Loads one vehicle's categories and attributes and shows them in an expandable list, with
 * categories as groups and "name:value" lines as children. OnCreateView stores the arguments,
 * session and list view in static fields, creates new header and child collections and starts
 * AsyncGetSpecification. In the background the task deserializes the reply into the static
 * DataSet. For each category row in table 3 it adds the name as a header and collects the table 4
 * rows whose CategoryID matches. OnPostExecute dismisses the dialog, then binds the adapter, shows
 * a no-data toast or picks an error toast, and finally resets both flags.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using AlraTor;
using AlraTor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;

namespace quaneno
{
    /*Bike Specification page which displays categories as parent and their attributes as child list using custom Adapters*/
    public class SaleSpecificationFragment : Fragment
    {

        public static SessionManager session;
        public static ProgressDialog PD;
        public static Activity activity;
        public static string usermail, password, bike_id, username, u_type;
        /// <summary>
        /// Both flags are read and reset in OnPostExecute; a failed load sets errored.
        /// </summary>
        public static bool errored = false, errored1 = false;

        /// <summary>
        /// Header order follows category row order, and listDataChild maps each header to its child
        /// lines, so header names must be unique.
        /// </summary>
        public static List<string> listDataHeader;
        public static Dictionary<string, List<string>> listDataChild;
        public static ExpandableListView expandableList;
        public static SaleSpecificationAdapter specificationAdapter;
        public static DataSet ds = new DataSet();
        /// <summary>
        /// Category row count; zero leads to the no-data toast.
        /// </summary>
        public static int row_count = 0;
        /// <summary>
        /// Attribute row count, which is also passed to the adapter.
        /// </summary>
        public static int row_count1 = 0;
        public static string[] CategoryName = { }, CategoryID = { }, AttributeName = { }, AttributeValue = { }, AttributeID = { };

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.sale_specification_layout, container, false);

            Bundle bundle = this.Arguments;
            activity = this.Activity;
            session = new SessionManager(Activity);
            u_type = session.GetUserGroup();

            usermail = bundle.GetString("usermail") ?? "";
            password = bundle.GetString("password") ?? "";
            bike_id = bundle.GetString("BikeID") ?? "0";

            username = bundle.GetString("username") ?? "";

            expandableList = view.FindViewById<ExpandableListView>(Resource.Id.expandableListView);
            // Created before the task starts, because the background loop adds to these
            // collections.
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            SaleSpecificationFragment.AsyncGetSpecification task = new SaleSpecificationFragment.AsyncGetSpecification(activity, usermail, password, bike_id);
            task.Execute();

            return view;
        }

        /*Bike Specification Values*/
        private class AsyncGetSpecification : AsyncTask<string, string, string>
        {
            Android.App.Activity mActivity;
            string usermail = "", password = "", bikeID = "";


            public AsyncGetSpecification(Activity activity, string usermail1, string password1, string b_id)
            {
                mActivity = activity;
                usermail = usermail1;
                password = password1;
                bikeID = b_id;
            }


            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // The dialog cannot be cancelled, so it stays until OnPostExecute dismisses it.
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
                    // Waiting on .Result blocks only this worker thread.
                    using var client = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    var httpResult = client.Sales.GetAutomobileForAndroidWithHttpMessagesAsync(new GetAutomobileForAndroidRqstMdl
                    {
                        LoginToken = SaleSpecificationFragment.session.GetLoginToken(),
                        AutomobileID = Convert.ToInt32(bikeID),
                    }).Result;

                    var body = httpResult.Body;
                    string jsonstring = body.Data.ToString();
                    SaleSpecificationFragment.ds = JsonConvert.DeserializeObject<DataSet>(jsonstring);
                    System.Console.WriteLine("XML : " + SaleSpecificationFragment.ds.GetXml());

                    // Table 3 holds the categories and table 4 the attributes. A missing table
                    // throws, which sets errored.
                    row_count = ds.Tables[3].Rows.Count;
                    row_count1 = ds.Tables[4].Rows.Count;

                    

                    // Each category checks every attribute row, so the work is categories times
                    // attributes; for example, 3 categories and 10 attributes take 30 comparisons.
                    for (int i1 = 0; i1 < row_count; i1++)
                    {
                        CategoryID = new string[row_count];
                        CategoryName = new string[row_count];

                        CategoryID[i1] = DataFun.GetStringFromDataTable(SaleSpecificationFragment.ds, 3, i1, "CategoryID");
                        CategoryName[i1] = DataFun.GetStringFromDataTable(SaleSpecificationFragment.ds, 3, i1, "CategoryName");
                        listDataHeader.Add(DataFun.GetStringFromDataTable(SaleSpecificationFragment.ds, 3, i1, "CategoryName"));

                        var list = new List<string>();

                        for (int i2 = 0; i2 < row_count1; i2++)
                        {
                           
                            // Attributes are matched to categories by comparing their CategoryID
                            // values as strings.
                            if (CategoryID[i1] == DataFun.GetStringFromDataTable(SaleSpecificationFragment.ds, 4, i2, "CategoryID"))
                            {
                                // Each child line is the name, a colon and the value, with no
                                // space. A category with no matching attribute still gets a
                                // header, with an empty child list.
                                list.Add(DataFun.GetStringFromDataTable(SaleSpecificationFragment.ds, 4, i2, "AttributeName") + ":" + DataFun.GetStringFromDataTable(SaleSpecificationFragment.ds, 4, i2, "AttributeValue"));
                            }
                        }
                        // Dictionary.Add throws on a repeated category name. That ends the loop,
                        // and the load then shows an error instead of the partly built headers
                        // and children.
                        listDataChild.Add(CategoryName[i1], list);                    
                    }
                      
                }
                catch (Exception e)
                {
                    // The result string stays empty; only errored carries the failure to
                    // OnPostExecute.
                    errored = true;
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }

                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();

                if (!errored)
                {
                    try
                    {
                        // row_count is the category count; with zero categories there is nothing
                        // to expand.
                        if(row_count != 0)
                        {
                            specificationAdapter = new SaleSpecificationAdapter(mActivity, listDataHeader, listDataChild, row_count1);
                            expandableList.SetAdapter(specificationAdapter);
                        }
                        else
                        {
                            Toast.MakeText(mActivity, "No data found", ToastLength.Short).Show();
                        }                        
                    }
                    catch (Exception serveEx)
                    {
                        Android.Util.Log.Warn("Exception", "Message" + serveEx.Message);
                        Toast.MakeText(mActivity, "Error : " + serveEx.Message, ToastLength.Long).Show();
                    }
                }
                else
                {
                    // Connectivity is checked when the error is shown, so a lost connection is
                    // reported as such.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, "No internet connection", ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, "Error in Connection", ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, "Error in invoking Web Service", ToastLength.Long).Show();
                    }
                }

                // Both flags are static, so they are reset here for the next load.
                errored = false;
                errored1 = false;
            }
        }
    }
}
