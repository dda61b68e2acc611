// Stands in for the Android platform and Google Play services: namespaces the app imports without
// using a type from them. A namespace exists for `using` only if it holds a public type, so each
// gets one of its real types, empty.
namespace Android.Animation
{
    public sealed class ValueAnimator
    {
        ValueAnimator()
        {
        }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape
    {
    }
}

namespace Android.Hardware
{
    public sealed class SensorManager
    {
        SensorManager()
        {
        }
    }
}

namespace Android.InputMethodServices
{
    public sealed class Keyboard
    {
        Keyboard()
        {
        }
    }
}

namespace Android.Locations
{
    public sealed class Geocoder
    {
        Geocoder()
        {
        }
    }
}

namespace Android.Media
{
    public sealed class MediaPlayer
    {
        MediaPlayer()
        {
        }
    }
}

namespace Android.Text.Format
{
    public static class DateUtils
    {
    }
}

namespace Android.Webkit
{
    public sealed class WebView
    {
        WebView()
        {
        }
    }
}

namespace Android.Gms.Common
{
    public sealed class GoogleApiAvailability
    {
        GoogleApiAvailability()
        {
        }
    }
}

namespace Org.Json
{
    public sealed class JSONObject
    {
        JSONObject()
        {
        }
    }
}
