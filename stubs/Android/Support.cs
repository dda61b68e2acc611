// Stands in for the Android support libraries (Xamarin.Android.Support v4, v7 AppCompat and Design):
// AppCompatActivity, Toolbar, the drawer, NavigationView, FloatingActionButton, Snackbar,
// ViewPager, TabLayout, NotificationCompat and the compat helpers.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Host;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity
    {
        /// <summary>
        /// The toolbar is not made the activity's action bar here, unlike Android, where it takes
        /// over the action bar's role.
        /// </summary>
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
        }
    }

    /// <summary>The drawer icon has no part on the device's screen.</summary>
    public class ActionBarDrawerToggle : Java.Lang.Object, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
    {
        public ActionBarDrawerToggle(Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
        }

        public void SyncState()
        {
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }
    }
}

namespace Android.Support.V4.App
{
    /// <summary>Every permission is granted on the device, so nothing is asked.</summary>
    public static class ActivityCompat
    {
        /// <summary>
        /// Android shows the permission dialog and later calls the activity's
        /// OnRequestPermissionsResult; this stub does neither, so that callback never runs.
        /// </summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
        }
    }

    /// <summary>The platform's notification builder and style under the compat names.</summary>
    public class NotificationCompat : Java.Lang.Object
    {
        public class BigTextStyle : Notification.BigTextStyle
        {
        }

        public class Builder : Notification.Builder
        {
            public Builder(Context context) : base(context)
            {
            }
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// Any permission string gives Granted here; Android gives Denied for a dangerous
        /// permission the user has not granted.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Granted;
    }
}

namespace Android.Support.V4.View
{
    /// <summary>All pages are made when the adapter is set; the screen shows the current one.</summary>
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        internal readonly List<Java.Lang.Object> Pages = new List<Java.Lang.Object>();
        internal int CurrentItem;

        public ViewPager(Context context) : base(context)
        {
        }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                for (int i = 0; adapter != null && i < Pages.Count; i++)
                {
                    adapter.DestroyItem(this, i, Pages[i]);
                }
                Pages.Clear();
                CurrentItem = 0;
                adapter = value;
                for (int i = 0; adapter != null && i < adapter.Count; i++)
                {
                    Pages.Add(adapter.InstantiateItem(this, i));
                }
            }
        }
    }

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(Android.Views.View container, int position)
        {
            throw new System.NotSupportedException("Required method instantiateItem was not overridden");
        }

        public virtual void DestroyItem(Android.Views.View container, int position, Java.Lang.Object @object)
        {
            throw new System.NotSupportedException("Required method destroyItem was not overridden");
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context)
        {
        }

        public void AddDrawerListener(IDrawerListener listener)
        {
        }

        /// <summary>The drawer is never drawn open on the device; its items are chosen with the menu command.</summary>
        public void CloseDrawer(int gravity)
        {
        }

        public interface IDrawerListener
        {
        }
    }

    /// <summary>Here rather than in V4.View, so that every screen that uses it sees it (see android-surface.md §37).</summary>
    public static class GravityCompat
    {
        public const int Start = 8388611;
    }
}

namespace Android.Support.Design.Widget
{
    public class NavigationView : FrameLayout
    {
        internal readonly Menu Menu = new Menu();
        internal readonly List<Android.Views.View> Headers = new List<Android.Views.View>();
        internal IOnNavigationItemSelectedListener Listener;

        public NavigationView(Context context) : base(context)
        {
        }

        public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener)
        {
            Listener = listener;
        }

        public Android.Views.View GetHeaderView(int index)
        {
            return index < Headers.Count ? Headers[index] : null;
        }

        public interface IOnNavigationItemSelectedListener
        {
            bool OnNavigationItemSelected(IMenuItem menuItem);
        }
    }

    public class FloatingActionButton : ImageView
    {
        public FloatingActionButton(Context context) : base(context)
        {
        }
    }

    public class TabLayout : FrameLayout
    {
        public TabLayout(Context context) : base(context)
        {
        }

        /// <summary>
        /// No tabs are made from the pager's pages here; Android builds one tab per page.
        /// </summary>
        public void SetupWithViewPager(Android.Support.V4.View.ViewPager viewPager, bool autoRefresh)
        {
        }
    }

    public class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;

        readonly string text;

        Snackbar(string text)
        {
            this.text = text;
        }

        public static Snackbar Make(Android.Views.View view, string text, int duration)
        {
            return new Snackbar(text);
        }

        /// <summary>
        /// The action text and listener are ignored, so no action button exists; Android adds one
        /// to the bar.
        /// </summary>
        public Snackbar SetAction(string text, Android.Views.View.IOnClickListener listener) => this;

        public void Show()
        {
            Platform.Event("snackbar " + Platform.Quote(text));
        }
    }
}
