/*
 * Shows one service lead in three tabs: General, View and Follow. Each tab change swaps a fresh
 * fragment into the frameOtherServices container. OnCreate requires a "LeadId" extra, reads an
 * optional "menuname", builds the TabHost from tabHost2, hooks up HandleTabChanged and commits the
 * general service fragment directly. Every fragment's Bundle is filled from this class's static
 * fields, so all instances share those values, and menuname is passed to every fragment. Any
 * action bar item press behaves as Back.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using Console = System.Console;

namespace quaneno
{
    /// <summary>
    /// Not a launcher entry and locked to portrait; it is opened with an intent that carries
    /// "LeadId" and, optionally, "menuname".
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class UpdateService : Activity
    {
        /// <summary>
        /// usermail, password, userid, username and leadstatus are never assigned in this class.
        /// The fragments receive whatever these fields hold, which is null unless they are set
        /// elsewhere.
        /// </summary>
        public static string usermail;
        public static string password;
        public static string userid;
        /// <summary>
        /// Set from the intent in OnCreate. Because it is static, a newer service screen overwrites
        /// it for every instance.
        /// </summary>
        public static string lead_id;
        public static string username;
        public static string usergroup;
        public static string leadstatus;
        /// <summary>
        /// Comes from the "menuname" extra, or "" when the extra is missing, and goes into every
        /// bundle built here.
        /// </summary>
        public static string menuname;
        /// <summary>
        /// The tags and labels of the tabs. Their order fixes the CurrentTab index: 0 General, 1
        /// View, 2 Follow.
        /// </summary>
        readonly string[] tabs = { "General", "View", "Follow" };
        public static FrameLayout frameLayoutone;
        /// <summary>
        /// HandleTabChanged reads this static field, so it sees the TabHost created by the most
        /// recent OnCreate.
        /// </summary>
        static TabHost tabHost;
        public static ProgressDialog PD;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.UpdateService);
                // A missing "LeadId" extra, or one set to "0", is reported and the screen closes,
                // so no other lead is shown; "menuname" defaults to "" and is passed to every
                // fragment.
                lead_id = Intent.GetStringExtra("LeadId") ?? "0";
                menuname = Intent.GetStringExtra("menuname") ?? "";
                if (lead_id == "0")
                {
                    Toast.MakeText(this, "No lead selected", ToastLength.Long).Show();
                    Finish();
                    return;
                }
                // The user group is read from the session each time the screen is created.
                usergroup = new SessionManager(this).GetUserGroup();
                // This screen's IDs (tabHost2, view1x to view3x, frameOtherServices) differ from
                // those of the complaint screen, because each layout defines its own.
                tabHost = FindViewById<TabHost>(Resource.Id.tabHost2);
                // Setup() must run before AddTab on a TabHost that comes from a layout.
                tabHost.Setup();
                var tabspec1 = tabHost.NewTabSpec(tabs[0]);
                var tabspec2 = tabHost.NewTabSpec(tabs[1]);
                var tabspec3 = tabHost.NewTabSpec(tabs[2]);
                tabspec1.SetIndicator(tabs[0], null);
                tabspec2.SetIndicator(tabs[1], null);
                tabspec3.SetIndicator(tabs[2], null);
                tabspec1.SetContent(Resource.Id.view1x);
                tabspec2.SetContent(Resource.Id.view2x);
                tabspec3.SetContent(Resource.Id.view3x);
                tabHost.AddTab(tabspec1);
                tabHost.AddTab(tabspec2);
                tabHost.AddTab(tabspec3);
                // Subscribed after the tabs are added, so the initial selection raises no event;
                // the first fragment is committed by hand below.
                tabHost.TabChanged += HandleTabChanged;

                var transactionone = FragmentManager.BeginTransaction();
                var fragmentone = new ServiceGeneralFragment();
                // Replace removes any fragment already in frameOtherServices, so only one tab's
                // fragment is attached at a time.
                transactionone.Replace(Resource.Id.frameOtherServices, fragmentone);
                Bundle databundleone = new Bundle();
                databundleone.PutString("usermail", usermail);
                databundleone.PutString("password", password);
                databundleone.PutString("LeadId", lead_id);
                databundleone.PutString("userid", userid);
                databundleone.PutString("username", username);
                databundleone.PutString("usergroup", usergroup);
                // This first bundle carries menuname but no "LeadStatus"; the bundles built in
                // HandleTabChanged carry both.
                databundleone.PutString("menuname", menuname);
                fragmentone.Arguments = databundleone;
                // Commit schedules the transaction on the main thread instead of running it
                // immediately.
                transactionone.Commit();

                try
                {
                    // The mask limits the change to HomeAsUp, and XOR flips that bit. If the up
                    // arrow was hidden, it is shown; if it was shown, it is hidden.
                    ActionBar.SetDisplayOptions(ActionBar.DisplayOptions ^ ActionBarDisplayOptions.HomeAsUp, ActionBarDisplayOptions.HomeAsUp);

                    //back botton change on action bar
                    if ((int)Android.OS.Build.VERSION.SdkInt >= 14)
                    {
                        // android.R.id.home finds the action bar home view;
                        // its parent's first child is taken as the up-arrow image.
                        Android.Views.ViewGroup layout = (Android.Views.ViewGroup)FindViewById(Android.Resource.Id.Home).Parent;
                        ((ImageView)layout.GetChildAt(0)).SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.abc_ic_ab_back_mtrl_am_alpha));
                    }
                    else
                    {
                        ((ImageView)FindViewById(Resource.Id.up)).SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.abc_ic_ab_back_mtrl_am_alpha));
                    }
                }
                catch (Exception e)
                {
                    // An action bar restyling failure, such as a missing Home view or a failed
                    // cast, is only logged, so the screen still opens.
                    Console.WriteLine("Error : " + e);
                }
            }
            catch (Exception e)
            {
                // A setup failure is logged only; the activity stays open with whatever was built
                // before the exception.
                Android.Util.Log.Info("Exception", "Message" + e.Message);
            }
        }

        /// <summary>
        /// Only calls the base method; no state is saved on pause.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Only calls the base method; nothing is released on stop.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
        }
        /// <summary>
        /// Every action bar item triggers Back and is reported as handled. The base method is
        /// reached only if OnBackPressed throws.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                OnBackPressed();
                return true;
            }
            catch (System.Exception e)
            {
                Android.Util.Log.Info("Exception", "Message" + e.Message);
            }
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Maps tabHost.CurrentTab to a new fragment instance, with a fresh bundle, in
        /// frameOtherServices. The branches test 0, then 2, then 1; the indexes exclude each other,
        /// so the order of the tests does not change the result.
        /// </summary>
        void HandleTabChanged(object sender, TabHost.TabChangeEventArgs e)
        {
            try
            {
                if (tabHost.CurrentTab == 0)
                {
                    var transactionone = FragmentManager.BeginTransaction();
                    // Index 0 ("General") shows ServiceGeneralFragment.
                    var fragmentone = new ServiceGeneralFragment();
                    transactionone.Replace(Resource.Id.frameOtherServices, fragmentone);
                    Bundle databundleone = new Bundle();
                    databundleone.PutString("usermail", usermail);
                    databundleone.PutString("password", password);
                    databundleone.PutString("LeadId", lead_id);
                    databundleone.PutString("userid", userid);
                    databundleone.PutString("username", username);
                    databundleone.PutString("usergroup", usergroup);
                    databundleone.PutString("LeadStatus", leadstatus);
                    databundleone.PutString("menuname", menuname);
                    fragmentone.Arguments = databundleone;
                    transactionone.Commit();
                }
                else if (tabHost.CurrentTab == 2)
                {
                    var transactionone = FragmentManager.BeginTransaction();
                    // Index 2 ("Follow") shows ServiceFollowUpFragment.
                    var fragmentone = new ServiceFollowUpFragment();
                    transactionone.Replace(Resource.Id.frameOtherServices, fragmentone);
                    Bundle databundleone = new Bundle();
                    databundleone.PutString("usermail", usermail);
                    databundleone.PutString("password", password);
                    databundleone.PutString("LeadId", lead_id);
                    databundleone.PutString("userid", userid);
                    databundleone.PutString("username", username);
                    databundleone.PutString("usergroup", usergroup);
                    databundleone.PutString("LeadStatus", leadstatus);
                    databundleone.PutString("menuname", menuname);
                    fragmentone.Arguments = databundleone;
                    transactionone.Commit();
                }
                else if (tabHost.CurrentTab == 1)
                {
                    var transactionone = FragmentManager.BeginTransaction();
                    // Index 1 ("View") shows ServiceEditFragment.
                    var fragmentone = new ServiceEditFragment();
                    transactionone.Replace(Resource.Id.frameOtherServices, fragmentone);
                    Bundle databundleone = new Bundle();
                    databundleone.PutString("usermail", usermail);
                    databundleone.PutString("password", password);
                    databundleone.PutString("LeadId", lead_id);
                    databundleone.PutString("userid", userid);
                    databundleone.PutString("username", username);
                    databundleone.PutString("usergroup", usergroup);
                    databundleone.PutString("LeadStatus", leadstatus);
                    databundleone.PutString("menuname", menuname);
                    fragmentone.Arguments = databundleone;
                    transactionone.Commit();
                }
                else
                {
                    // Any other index falls back to the general service fragment with the same
                    // bundle.
                    var transactionone = FragmentManager.BeginTransaction();
                    var fragmentone = new ServiceGeneralFragment();
                    transactionone.Replace(Resource.Id.frameOtherServices, fragmentone);
                    Bundle databundleone = new Bundle();
                    databundleone.PutString("usermail", usermail);
                    databundleone.PutString("password", password);
                    databundleone.PutString("LeadId", lead_id);
                    databundleone.PutString("userid", userid);
                    databundleone.PutString("username", username);
                    databundleone.PutString("usergroup", usergroup);
                    databundleone.PutString("LeadStatus", leadstatus);
                    databundleone.PutString("menuname", menuname);
                    fragmentone.Arguments = databundleone;
                    transactionone.Commit();
                }
            }
            catch (System.Exception ex)
            {
                // A failure is logged only; the container keeps the fragment it already had, if
                // any.
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
        }
    }
}
