/*
 * Shows one spare lead in a three-tab screen whose tabs only decide which fragment fills the
 * shared container frm_container. OnCreate needs a LeadId extra and finishes without one;
 * otherwise it builds the tabs, commits the general fragment and swaps the action bar's home icon.
 * HandleTabChanged then replaces the container with the general, edit or follow-up fragment for
 * the chosen tab. Each fragment gets the same credentials and lead data, copied from this class's
 * static fields into a Bundle. usermail, password, userid, username and leadstatus are not
 * assigned here, so each fragment receives whatever they hold when it is created.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace quaneno
{
    [Activity(Label = "@string/app_name", Theme = "@style/Theme", MainLauncher = false, Icon = "@drawable/logoicon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class UpdateSpare : Activity
    {
        /// <summary>
        /// These are static, so their values outlive any one instance and are shared with any code
        /// that reads or writes UpdateSpare's fields.
        /// </summary>
        public static string usermail;
        public static string password;
        public static string userid;
        public static string lead_id;
        public static string username;
        public static string usergroup;
        public static string leadstatus;
        public static FrameLayout frameLayoutone;
        TabHost tabHost;
        /// <summary>
        /// These are the tab tags and their visible labels. Their index order matches the
        /// CurrentTab values 0, 1 and 2 that HandleTabChanged tests.
        /// </summary>
        string[] tabs = {
        "General","View","Follow"};
        public static ProgressDialog PD;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {

                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.UpdateSpare);


                // A missing extra becomes "0", the same as an explicit "0". Both show a toast and
                // close the activity before any tab or fragment is built.
                lead_id = Intent.GetStringExtra("LeadId") ?? "0";
                if (lead_id == "0")
                {
                    Toast.MakeText(this, "No lead selected", ToastLength.Long).Show();
                    Finish();
                    return;
                }
                // usergroup is read fresh from the session on every create and overwrites the
                // static value before it is passed to fragments.
                usergroup = new SessionManager(this).GetUserGroup();

                tabHost = FindViewById<TabHost>(Resource.Id.tabHost);
                // Setup must run before AddTab when the TabHost is found by id in an ordinary
                // Activity rather than hosted by a TabActivity.
                tabHost.Setup();
                TabHost.TabSpec tab1 = tabHost.NewTabSpec(tabs[0]);
                TabHost.TabSpec tab2 = tabHost.NewTabSpec(tabs[1]);
                TabHost.TabSpec tab3 = tabHost.NewTabSpec(tabs[2]);

                tab1.SetIndicator(tabs[0], null);
                tab2.SetIndicator(tabs[1], null);

                tab3.SetIndicator(tabs[2], null);

                // Each tab's content is a view id inside this layout. The fragment that shows the
                // lead goes separately into frm_container.
                tab1.SetContent(Resource.Id.content1);
                tab2.SetContent(Resource.Id.content2); tab3.SetContent(Resource.Id.content3);

                tabHost.AddTab(tab1);
                tabHost.AddTab(tab2);
                tabHost.AddTab(tab3);



                // The handler is subscribed only after the tabs are added, so adding them does not
                // reach it. The first fragment is therefore committed explicitly below.
                tabHost.TabChanged += new EventHandler<TabHost.TabChangeEventArgs>(HandleTabChanged);


                var FrmGeneral = FragmentManager.BeginTransaction();
                var FrmGeneralall = new SpareGeneralFragment();
                FrmGeneral.Replace(Resource.Id.frm_container, FrmGeneralall);
                // Unlike the bundles built in HandleTabChanged, this first one carries no
                // LeadStatus.
                var args = new Bundle();
                args.PutString("usermail", usermail);
                args.PutString("password", password);
                args.PutString("LeadId", lead_id);
                args.PutString("userid", userid);
                args.PutString("username", username);
                args.PutString("usergroup", usergroup);
                FrmGeneralall.Arguments = args;
                FrmGeneral.Commit();






                try
                {
                    ActionBar actionBar = ActionBar;
                    ActionBarDisplayOptions change = ActionBarDisplayOptions.HomeAsUp;
                    // SetDisplayOptions changes only the bits in the mask, here HomeAsUp. XOR with
                    // the current options flips that bit, so it turns on if it was off and off if
                    // it was already on.
                    ActionBar.SetDisplayOptions(actionBar.DisplayOptions ^ change, change);

                    // On API 14 and later, the first child of the parent of the framework home
                    // view is cast to ImageView and given the back drawable. Older versions use
                    // the app's own home id. A null view or failed cast lands in the inner catch,
                    // so OnCreate still completes.
                    if ((int)Build.VERSION.SdkInt >= 14)
                    {

                        ViewGroup actionBarLayout = (ViewGroup)FindViewById(Android.Resource.Id.Home).Parent;
                        ((ImageView)actionBarLayout.GetChildAt(0)).SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.back));
                    }
                    else
                    {
                        ((ImageView)FindViewById(Resource.Id.home)).SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.back));
                    }


                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Error : " + ex);
                }

            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

        }
        protected override void OnStop()
        {
            base.OnStop(); // Always call the superclass method first
        }
        /// <summary>
        /// Every menu item, including the home-as-up arrow, acts as back. The base call is reached
        /// only if OnBackPressed throws.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                OnBackPressed();
                return true;
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }

            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Each branch replaces the container's fragment with a new instance, so no fragment state
        /// survives a tab switch. The Bundles differ only in which fragment receives them.
        /// </summary>
        void HandleTabChanged(object sender, TabHost.TabChangeEventArgs e)
        {
            try
            {
                if (tabHost.CurrentTab == 0)
                {
                    var FrmGeneral = FragmentManager.BeginTransaction();
                    var FrmGeneralall = new SpareGeneralFragment();
                    FrmGeneral.Replace(Resource.Id.frm_container, FrmGeneralall);
                    var args = new Bundle();
                    args.PutString("usermail", usermail);
                    args.PutString("password", password);
                    args.PutString("LeadId", lead_id);
                    args.PutString("userid", userid);
                    args.PutString("username", username);
                    args.PutString("usergroup", usergroup);
                    args.PutString("LeadStatus", leadstatus);
                    FrmGeneralall.Arguments = args;
                    FrmGeneral.Commit();
                }
                else if (tabHost.CurrentTab == 1)
                {
                    var transactionone = FragmentManager.BeginTransaction();
                    var fragmentone = new SpareEditFragment();
                    transactionone.Replace(Resource.Id.frm_container, fragmentone);
                    var args1 = new Bundle();
                    args1.PutString("usermail", usermail);
                    args1.PutString("password", password);
                    args1.PutString("LeadId", lead_id);
                    args1.PutString("userid", userid);
                    args1.PutString("username", username);
                    args1.PutString("usergroup", usergroup);
                    args1.PutString("LeadStatus", leadstatus);
                    fragmentone.Arguments = args1;
                    transactionone.Commit();

                }
                else if (tabHost.CurrentTab == 2)
                {
                    var transactionone = FragmentManager.BeginTransaction();
                    var fragmentone = new SpareFollowUpFragment();
                    transactionone.Replace(Resource.Id.frm_container, fragmentone);
                    var args2 = new Bundle();
                    args2.PutString("usermail", usermail);
                    args2.PutString("password", password);
                    args2.PutString("LeadId", lead_id);
                    args2.PutString("userid", userid);
                    args2.PutString("username", username);
                    args2.PutString("usergroup", usergroup);
                    args2.PutString("LeadStatus", leadstatus);
                    fragmentone.Arguments = args2;
                    transactionone.Commit();
                }
                else
                {
                    // An index beyond 2 behaves like tab 0.
                    var FrmGeneral = FragmentManager.BeginTransaction();
                    var FrmGeneralall = new SpareGeneralFragment();
                    FrmGeneral.Replace(Resource.Id.frm_container, FrmGeneralall);
                    var args = new Bundle();
                    args.PutString("usermail", usermail);
                    args.PutString("password", password);
                    args.PutString("LeadId", lead_id);
                    args.PutString("userid", userid);
                    args.PutString("username", username);
                    args.PutString("usergroup", usergroup);
                    args.PutString("LeadStatus", leadstatus);
                    FrmGeneralall.Arguments = args;
                    FrmGeneral.Commit();
                }
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
        }
    }
}
