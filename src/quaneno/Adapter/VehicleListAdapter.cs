/*
 * Lists SaleCollection entries as rows that show the automobile name and a picture. Picasso loads
 * the picture from the entry's ShareCode, or the row falls back to a placeholder drawable. The
 * nested GetBikeImage task is a second route to the picture. First it resets the row image, then
 * in the background it asks the AlraTor service for the automobile's data set and reads PublicURL
 * from its third table. Afterwards it loads that address into the row or shows a toast. The task
 * passes its outcome to OnPostExecute through the static rows, errored and imageURL fields, which
 * all instances share.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Microsoft.Rest;
using Newtonsoft.Json;
using AlraTor;
using AlraTor.Models;
using quaneno.Collection;
using Square.Picasso;
using System.Data;

namespace quaneno.Adapter
{
    public class VehicleListAdapter : BaseAdapter<SaleCollection>
    {
        Activity context;
        List<SaleCollection> list;
        private static ProgressDialog PD;
        private static SessionManager session;
        int lastPosition = -1;

        public VehicleListAdapter(Activity _context, List<SaleCollection> _list) : base()
        {
            this.context = _context;
            this.list = _list;
        }

        public override int Count
        {
            get { return list.Count; }
        }

        public List<SaleCollection> GetList()
        {
            return list;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override SaleCollection this[int index]
        {
            get { return list[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = context.LayoutInflater.Inflate(2130968624, parent, false);
            SaleCollection item = this[position];
            // A new SessionManager is created on every GetView and stored in a static field, so
            // every adapter instance sees the most recently created one.
            session = new SessionManager(context);
            view.FindViewById<TextView>(Resource.Id.cust_bname).Text = item.Automobile.ToString();
            ImageView image = (ImageView)view.FindViewById(Resource.Id.cust_image);
            if (item.ShareCode != "")
            {
                // ShareCode serves as the picture's address. NoCache and NoStore make Picasso
                // neither read nor write its memory cache, so each binding fetches the picture
                // again from its source.
                Picasso.With(context).Load(item.ShareCode).Placeholder(Resource.Drawable.bar_bg).MemoryPolicy(MemoryPolicy.NoCache, MemoryPolicy.NoStore).Into(image);
            }
            else
            {
                image.SetImageResource(Resource.Drawable.bar_bg);
            }

            return view;
        }

        /// <summary>
        /// These are static, so every GetBikeImage run shares them. errored is set by any failing
        /// run and cleared at the end of each OnPostExecute. imageURL is cleared after a run that
        /// succeeded.
        /// </summary>
        private static int rows = 0;
        private static bool errored = false;
        static string imageURL = "";
        class GetBikeImage : AsyncTask<string, string, string>
        {
            readonly Activity mActivity;
            View view;
            readonly string bike_id = "";
            string l_token = "";
            DataSet ds = new DataSet();

            public GetBikeImage(Activity activity, string token, string b_id, View v)
            {
                mActivity = activity;
                l_token = token;
                bike_id = b_id;
                view = v;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // OnPreExecute runs on the UI thread before the background work, so the row shows
                // the placeholder while the request is pending.
                ImageView image = (ImageView)view.FindViewById(Resource.Id.cust_image);
                image.SetImageResource(Resource.Drawable.bar_bg);
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {


                    using AlraTorClient client = new AlraTorClient(new System.Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // bike_id must parse as an int; otherwise Convert throws and the catch marks
                    // the run as errored.
                    GetAutomobileForAndroidRqstMdl request = new GetAutomobileForAndroidRqstMdl { LoginToken = l_token, AutomobileID = Convert.ToInt32(bike_id) };
                    // .Result blocks this background thread until the HTTP call completes.
                    Microsoft.Rest.HttpOperationResponse<DataSetRspnMdl> httpResult = client.Sales.GetAutomobileForAndroidWithHttpMessagesAsync(request).Result;
                    DataSetRspnMdl body = httpResult.Body;
                    ds = JsonConvert.DeserializeObject<DataSet>(body.Data.ToString());
                    Console.WriteLine("XML : " + ds.GetXml());
                    // The third table of the returned data set supplies both the row count and,
                    // through DataFun, the PublicURL value.
                    rows = ds.Tables[2].Rows.Count;
                    imageURL = DataFun.GetStringFromDataTable(ds, 2, 0, "PublicURL");
                }
                catch (Exception ex)
                {
                    errored = true;
                    Console.WriteLine("Error : " + ex);
                }
                // The outcome travels to OnPostExecute through the static fields rather than
                // through this return value.
                return "";
            }

            protected override void OnPostExecute(string result)
            {

                // When errored is set, the checks run in order: the "No internet connection" toast
                // shows if the device is offline, and otherwise "Error in Connection" shows.
                if (!errored)
                {
                    if (imageURL != "")
                    {
                        ImageView image = (ImageView)view.FindViewById(Resource.Id.cust_image);
                        Picasso.With(mActivity).Load(imageURL).Placeholder(Resource.Drawable.bar_bg).MemoryPolicy(MemoryPolicy.NoCache, MemoryPolicy.NoStore).Into(image);
                    }
                    imageURL = "";
                }
                else if (!DeviceFun.IsInternetConnected(mActivity))
                {
                    Toast.MakeText(mActivity, "No internet connection", ToastLength.Long).Show();
                }
                else if (errored)
                {
                    Toast.MakeText(mActivity, "Error in Connection", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(mActivity, "Error in invoking Web Service", ToastLength.Long).Show();
                }
                // Cleared so the next run does not inherit this run's failure.
                errored = false;
            }
        }
    }
}
