using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

namespace quaneno
{
    /// <summary>
    /// One vehicle of the catalogue, in two tabs: its overview and its specification.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class SaleProductDetail : Activity
    {
        readonly string[] tabs = { "Overview", "Specification" };
        static TabHost tabHost;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SaleProductDetail);
            tabHost = FindViewById<TabHost>(Resource.Id.tabHost);
            tabHost.Setup();
            var tabspec1 = tabHost.NewTabSpec(tabs[0]);
            var tabspec2 = tabHost.NewTabSpec(tabs[1]);
            tabspec1.SetIndicator(tabs[0], null);
            tabspec2.SetIndicator(tabs[1], null);
            tabspec1.SetContent(Resource.Id.content1);
            tabspec2.SetContent(Resource.Id.content2);
            tabHost.AddTab(tabspec1);
            tabHost.AddTab(tabspec2);
            // Adding the tabs raises no TabChanged for the first one, so its fragment is placed here.
            tabHost.TabChanged += HandleTabChanged;
            ShowTab(new SaleOverviewFragment());
        }

        void HandleTabChanged(object sender, TabHost.TabChangeEventArgs e)
        {
            ShowTab(tabHost.CurrentTab == 1 ? (Fragment)new SaleSpecificationFragment() : new SaleOverviewFragment());
        }

        /// <summary>
        /// Both fragments read the vehicle's "BikeID" and the user's mail, password and name.
        /// </summary>
        void ShowTab(Fragment fragment)
        {
            Bundle args = new Bundle();
            args.PutString("BikeID", Intent.GetStringExtra("BikeID"));
            args.PutString("usermail", Intent.GetStringExtra("usermail"));
            args.PutString("password", Intent.GetStringExtra("password"));
            args.PutString("username", Intent.GetStringExtra("username"));
            fragment.Arguments = args;
            var transaction = FragmentManager.BeginTransaction();
            transaction.Replace(Resource.Id.frm_container, fragment);
            transaction.Commit();
        }
    }
}
