/*
 * Takes push messages from Firebase Cloud Messaging and turns their notification payload into a
 * system notification that opens MainActivity when tapped. OnMessageReceived pulls the title and
 * body and hands them to SendNotificatios. That method builds the notification with the
 * support-library builder on API 25 and below, and with the framework builder plus a channel id on
 * later releases. Both paths post under the same id, so a new message replaces the one shown
 * before it.
 */
using System;
using Android.App;

using Android.Graphics;
using Android.Util;
using Android.Content;
using Firebase.Messaging;
using Android.Support.V4.App;


namespace quaneno
{
    // [Begin - 1_2_SendingTopMessages]
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    internal class MyFireMessagingService : FirebaseMessagingService
    {
        // Channel id attached on the API 26+ path, where Android 8.0 and later require every
        // notification to name a channel.
        internal static readonly string CHANNEL_ID = "my_notification_channel";
        public override void OnMessageReceived(RemoteMessage message) //For show notification
        {
            // GetNotification() is null for data-only messages, which post no notification.
            base.OnMessageReceived(message);
            try
            {
                if (message.GetNotification() != null)
                    SendNotificatios(message.GetNotification().Body, message.GetNotification().Title);
            }
            catch (Exception ex)
            {
                // A failure while reading the message is reported through the same notification
                // path, with the exception text as the body and a fixed title.
                SendNotificatios("Error: " + ex.Message.ToString(), "QuaneNo");
            }
        }

        // Picks the builder by API level, sets title, body, icons, expanded big-text style and a
        // tap action, then posts the result.
        public void SendNotificatios(string body, string Header)
        {
            try
            {
                // API 25 (Android 7.1) is the last level without notification channels, so this
                // branch sets no channel id.
                if ((int)Android.OS.Build.VERSION.SdkInt <= 25)
                {
                    var notificationManager = GetSystemService(NotificationService) as NotificationManager;

                    var intent = new Intent(this, typeof(MainActivity));
                    // Only this branch adds the IsNotification extra, with the string value
                    // "true", to the launch intent.
                    intent.PutExtra("IsNotification", "true");

                    var bigTextStyle = new NotificationCompat.BigTextStyle();
                    bigTextStyle.BigText(body);

                    var notificationBuilder = new NotificationCompat.Builder(this)
                            .SetAutoCancel(true)
                            .SetContentTitle(Header)
                            .SetContentIntent(PendingIntent.GetActivity(this, 0, intent, 0))
                            .SetContentText(body)
                            .SetSmallIcon(Resource.Drawable.NotificationIcon)
                            .SetLargeIcon(BitmapFactory.DecodeResource(Resources, Resource.Drawable.RalrevexLogo))
                            .SetStyle(bigTextStyle);
                    var notification = notificationBuilder.Build();
                    // Set on the built Notification after Build(), so both vibration and sound are
                    // requested on older devices.
                    notification.Defaults = NotificationDefaults.Vibrate | NotificationDefaults.Sound;
                    // The fixed id 1 means a second message overwrites the first instead of
                    // stacking beside it.
                    notificationManager.Notify(1, notification);
                }
                else
                {
                    var bigTextStyle = new Notification.BigTextStyle();
                    bigTextStyle.BigText(body);

                    var notificationBuilder = new Notification.Builder(this);
                    notificationBuilder.SetSmallIcon(Resource.Drawable.NotificationIcon);
                    var intent = new Intent(this, typeof(MainActivity));
                    // ClearTop closes any activities above an existing MainActivity in the task
                    // instead of starting a second copy on top.
                    intent.AddFlags(ActivityFlags.ClearTop);
                    PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent, 0);
                    notificationBuilder.SetContentIntent(pendingIntent);
                    notificationBuilder.SetLargeIcon(BitmapFactory.DecodeResource(Resources, Resource.Drawable.RalrevexLogo));
                    notificationBuilder.SetContentTitle(Header);
                    notificationBuilder.SetContentText(body);
                    // Unlike the older branch, only sound is requested here, with no vibration.
                    notificationBuilder.SetDefaults(NotificationDefaults.Sound);
                    notificationBuilder.SetAutoCancel(true);
                    notificationBuilder.SetChannelId(CHANNEL_ID);
                    notificationBuilder.SetStyle(bigTextStyle);
                    var notificationManager = (NotificationManager)GetSystemService(NotificationService);
                    notificationManager.Notify(1, notificationBuilder.Build());
                }
            }

            catch (Exception ex)
            {
                // Errors while building or posting are only logged, so the message is dropped
                // without any visible notification.
                Log.Info("Exception", "Message" + ex.Message);
            }
        }
    }
    // [End - 1_2_SendingTopMessages]
}
