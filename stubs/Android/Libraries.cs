// Stands in for the bound libraries the app uses besides the platform: Firebase Cloud Messaging
// (Xamarin.Firebase.Messaging and .Iid) and Square's Picasso. The device delivers messages and
// token refreshes; Picasso records on the image view the address it would load.
using Android.App;
using Android.Content;
using Android.Widget;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }

    public class RemoteMessage : Java.Lang.Object
    {
        readonly Notification notification;

        internal RemoteMessage(Notification notification)
        {
            this.notification = notification;
        }

        /// <summary>Null for a data-only message.</summary>
        public Notification GetNotification() => notification;

        public class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh()
        {
        }
    }

    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string Token { get; internal set; }
    }
}

namespace Square.Picasso
{
    public class Picasso : Java.Lang.Object
    {
        public static Picasso With(Context context) => new Picasso();

        public RequestCreator Load(string path) => new RequestCreator(path);
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly string path;
        int placeholder;

        internal RequestCreator(string path)
        {
            this.path = path;
        }

        public RequestCreator Placeholder(int placeholderResId)
        {
            placeholder = placeholderResId;
            return this;
        }

        public RequestCreator MemoryPolicy(MemoryPolicy policy, params MemoryPolicy[] additional) => this;

        /// <summary>No download is made: the view records the address (or shows the placeholder for none).</summary>
        public void Into(ImageView target)
        {
            if (string.IsNullOrEmpty(path))
            {
                target.SetImageResource(placeholder);
            }
            else
            {
                target.Source = "url " + path;
            }
        }
    }

    public enum MemoryPolicy
    {
        NoCache = 1,
        NoStore = 2
    }
}
