/*
 * Sets up the post-login home screen: the toolbar, the navigation drawer and its toggle, and the
 * welcome text, all filled from the saved session. Choosing a drawer entry starts the matching
 * activity and, except for Feedback, finishes this one; Sign out clears the session and goes to
 * the login page. CreateNotificationChannel is a separate static helper that needs only a Context.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace quaneno
{
    /// <summary>
    /// The home screen opened after login: a welcome line and the navigation drawer to every part
    /// of the app.
    /// </summary>
    [Activity(Label = "Home", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class MainActivity : AppCompatActivity, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Static, so each new home screen replaces it; the drawer handler uses it for Logout.
        /// </summary>
        public static SessionManager session;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            session = new SessionManager(this);

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle links the drawer to the toolbar's navigation button, and SyncState sets
            // that icon to match the drawer's current open or closed state.
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            // The drawer header is the NavigationView's first header view; its two text views show
            // the stored name and e-mail, which are empty when not stored.
            View headerView = navigationView.GetHeaderView(0);
            headerView.FindViewById<TextView>(Resource.Id.emailandname).Text = session.GetUserName();
            headerView.FindViewById<TextView>(Resource.Id.emailid1).Text = session.GetUserEmail();
            FindViewById<TextView>(Resource.Id.txtWelcome).Text = "Welcome " + session.GetUserName();
        }

        /// <summary>
        /// Push messages on API 26 and above are posted to MyFireMessagingService.CHANNEL_ID, which
        /// must exist before they can show; SplashScreen, where the app starts, creates it.
        /// </summary>
        internal static void CreateNotificationChannel(Context context)
        {
            // NotificationChannel and the channel API exist only from API level 26, so older
            // devices return without doing anything.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                return;
            }
            var channel = new NotificationChannel(MyFireMessagingService.CHANNEL_ID, "Notifications", NotificationImportance.Default);
            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// The same entries and targets as the service list's drawer.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            // Each listed id maps to one activity type. For Sign out, and for any id not listed,
            // target stays null and no activity is started from the block below.
            int id = item.ItemId;
            Type target = null;
            if (id == Resource.Id.nav_topform)
            {
                // Choosing Home starts a fresh MainActivity and, like the list screens, finishes
                // this one.
                target = typeof(MainActivity);
            }
            else if (id == Resource.Id.nav_history)
            {
                target = typeof(SaleProductList);
            }
            else if (id == Resource.Id.nav_combo)
            {
                target = typeof(SaleLead);
            }
            else if (id == Resource.Id.nav_revenue_report)
            {
                target = typeof(Spare);
            }
            else if (id == Resource.Id.nav_camera)
            {
                target = typeof(Complaint);
            }
            else if (id == Resource.Id.nav_notification)
            {
                target = typeof(Feedback);
            }
            else if (id == Resource.Id.nav_schedule)
            {
                target = typeof(BookingList);
            }
            else if (id == Resource.Id.nav_Signout)
            {
                // Logout commits the cleared preferences before LoginPage starts, and Finish takes
                // the home screen off the back stack.
                session.Logout();
                StartActivity(new Intent(this, typeof(LoginPage)));
                Finish();
            }
            if (target != null)
            {
                StartActivity(new Intent(this, target));
                // The list screens open a new home screen on Back, so this one is closed; Feedback
                // returns to its opener.
                if (target != typeof(Feedback))
                {
                    Finish();
                }
            }
            // The drawer is closed on every path, including after Sign out; returning true marks
            // the item as handled, so it is shown as selected.
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            drawer.CloseDrawer(GravityCompat.Start);
            return true;
        }
    }
}
