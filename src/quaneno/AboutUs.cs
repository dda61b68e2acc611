using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace quaneno
{
    /// <summary>
    /// The app's name and version. The menus that open it close themselves, so Back goes home.
    /// </summary>
    [Activity(Label = "About Us", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class AboutUs : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AboutUs);
        }

        public override void OnBackPressed()
        {
            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
        }
    }
}
