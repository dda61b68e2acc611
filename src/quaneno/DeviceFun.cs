using System;
using Android.App;
using Android.Content;
using Android.Telephony;

namespace quaneno
{
    /// <summary>
    /// Helpers that ask the device itself.
    /// </summary>
    public class DeviceFun
    {
        public static bool IsInternetConnected(Activity activity)
        {
            return GlobalClass.IsConnectingToInternet(activity);
        }

        /// <summary>
        /// The phone's device id (IMEI), sent with a sign-up.
        /// </summary>
        public static string GetIMEI(Activity activity)
        {
            TelephonyManager telephony = (TelephonyManager)activity.GetSystemService(Context.TelephonyService);
            return telephony.DeviceId;
        }
    }
}
