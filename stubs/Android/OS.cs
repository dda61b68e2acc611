// Stands in for the Android platform: Android.OS (bundles, AsyncTask, Handler, build version,
// external storage), the root Android namespace (Manifest, framework Resource ids), Android.Runtime,
// Android.Util, Android.Text, Android.Provider, Android.Database, Android.Net and Android.Telephony.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Android.Host;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        public void PutString(string key, string value)
        {
            map[key] = value;
        }

        /// <summary>Null when the key is missing.</summary>
        public string GetString(string key)
        {
            return map.TryGetValue(key, out var v) ? v as string : null;
        }

        public void PutLong(string key, long value)
        {
            map[key] = value;
        }

        /// <summary>0 when the key is missing.</summary>
        public long GetLong(string key)
        {
            return map.TryGetValue(key, out var v) && v is long l ? l : 0;
        }

        public Java.Lang.Object Get(string key)
        {
            return map.TryGetValue(key, out var v) ? Java.Lang.Object.Wrap(v) : null;
        }

        internal void Put(string key, object value)
        {
            map[key] = value;
        }

        internal bool ContainsKey(string key) => map.ContainsKey(key);

        internal bool IsEmpty => map.Count == 0;
    }

    /// <summary>
    /// OnPreExecute runs at once on the caller, RunInBackground on the one background thread (tasks
    /// run one after another, as with Android's default executor), OnPostExecute is posted back to
    /// the UI thread.
    /// </summary>
    public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
    {
        protected virtual void OnPreExecute()
        {
        }

        protected abstract TResult RunInBackground(params TParams[] @params);

        protected virtual void OnPostExecute(TResult result)
        {
        }

        /// <summary>
        /// Nothing stops a second Execute on the same task, which here simply runs it again;
        /// Android throws IllegalStateException when a task is executed twice.
        /// </summary>
        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            OnPreExecute();
            Platform.Background(() =>
            {
                TResult result = RunInBackground(@params);
                Platform.Post(() => OnPostExecute(result));
            });
            return this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        /// <summary>Delays are kept in the looper's virtual time.</summary>
        public bool PostDelayed(Action action, long delayMillis)
        {
            Platform.Post(action, delayMillis);
            return true;
        }
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed value: always API level 27 (Android 8.1), so any comparison against SdkInt
            /// gives the same result on every run.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.OMr1;
        }
    }

    public enum BuildVersionCodes
    {
        OMr1 = 27
    }

    public static class Environment
    {
        /// <summary>The folder "sdcard" inside the device's data folder.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                string dir = Path.Combine(Platform.DataDir, "sdcard");
                Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }
    }

    public interface IBinder
    {
    }

    public interface IParcelable
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    /// <summary>The framework's own resources (android.R).</summary>
    public static class Resource
    {
        public static class Id
        {
            public const int Home = 16908332;
            public const int Tabcontent = 16908305;
            public const int Tabs = 16908307;
        }

        public static class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}

namespace Android.Util
{
    /// <summary>Writes to the device's log (standard error), in logcat's short form.</summary>
    public static class Log
    {
        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Warn(string tag, string msg) => Write("W", tag, msg);

        static int Write(string level, string tag, string msg)
        {
            System.Console.Error.WriteLine(level + "/" + tag + ": " + msg);
            // Android's Log methods return the number of bytes written; this stub always returns
            // 0.
            return 0;
        }
    }

    public static class Patterns
    {
        public static Java.Util.Regex.Pattern EmailAddress { get; } = new Java.Util.Regex.Pattern(
            "[a-zA-Z0-9+._%\\-]{1,256}@[a-zA-Z0-9][a-zA-Z0-9\\-]{0,64}(\\.[a-zA-Z0-9][a-zA-Z0-9\\-]{0,25})+");
    }
}

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
    }

    public static class Html
    {
        /// <summary>Keeps the text of the markup: tags are dropped and entities decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            // Unlike Android, which keeps formatting as spans and also breaks lines at block tags
            // such as <p>, only <br> becomes a newline here and every other tag is removed.
            string text = Regex.Replace(source ?? "", "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
            return new Spanned(System.Net.WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")));
        }

        sealed class Spanned : Java.Lang.Object, ISpanned
        {
            readonly string text;

            internal Spanned(string text)
            {
                this.text = text;
            }

            public override string ToString() => text;
        }
    }
}

namespace Android.Text.Method
{
    public interface ITransformationMethod
    {
    }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
    }

    public class HideReturnsTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static HideReturnsTransformationMethod Instance { get; } = new HideReturnsTransformationMethod();
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static class InterfaceConsts
                {
                    public const string Data = "_data";
                }
            }
        }
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        bool MoveToFirst();

        int GetColumnIndex(string columnName);

        int GetColumnIndexOrThrow(string columnName);

        string GetString(int columnIndex);
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);

        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);

        /// <summary>The path part: what follows the scheme and authority.</summary>
        public string Path
        {
            get
            {
                string s = ToString();
                int scheme = s.IndexOf(':');
                if (scheme < 0)
                {
                    return s;
                }
                string rest = s.Substring(scheme + 1);
                if (!rest.StartsWith("//"))
                {
                    return null;
                }
                int slash = rest.IndexOf('/', 2);
                return slash < 0 ? "" : rest.Substring(slash);
            }
        }

        sealed class StringUri : Uri
        {
            readonly string value;

            internal StringUri(string value)
            {
                this.value = value;
            }

            public override string ToString() => value;
        }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager()
        {
        }

        /// <summary>The device is always on its network.</summary>
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo()
        {
        }

        /// <summary>
        /// IsConnected is fixed at true, and ActiveNetworkInfo above is never null; Android returns
        /// null there when no network is active.
        /// </summary>
        public bool IsConnected => true;
    }
}

namespace Android.Telephony
{
    /// <summary>
    /// A PDU here is the stand-in's own encoding, not GSM's: the sender's address in UTF-8, a zero
    /// byte, then the message body in UTF-8.
    /// </summary>
    public class SmsMessage : Java.Lang.Object
    {
        SmsMessage(string from, string body)
        {
            OriginatingAddress = from;
            MessageBody = body;
        }

        public string OriginatingAddress { get; }

        public string MessageBody { get; }

        public static SmsMessage CreateFromPdu(byte[] pdu)
        {
            int zero = Array.IndexOf(pdu, (byte)0);
            if (zero < 0)
            {
                return null;
            }
            return new SmsMessage(Encoding.UTF8.GetString(pdu, 0, zero), Encoding.UTF8.GetString(pdu, zero + 1, pdu.Length - zero - 1));
        }

        internal static byte[] Pdu(string from, string body)
        {
            var pdu = new List<byte>(Encoding.UTF8.GetBytes(from));
            pdu.Add(0);
            pdu.AddRange(Encoding.UTF8.GetBytes(body));
            return pdu.ToArray();
        }
    }

    public class TelephonyManager : Java.Lang.Object
    {
        internal TelephonyManager()
        {
        }

        /// <summary>The device's id: 15 digits made once and kept in the data folder (file device_id).</summary>
        public string DeviceId
        {
            // No permission check: on Android, reading DeviceId needs READ_PHONE_STATE and throws
            // SecurityException without it.
            get
            {
                string file = Path.Combine(Platform.DataDir, "device_id");
                lock (typeof(TelephonyManager))
                {
                    if (!File.Exists(file))
                    {
                        var random = new Random();
                        var id = new StringBuilder("35");
                        for (int i = 0; i < 13; i++)
                        {
                            id.Append(random.Next(10));
                        }
                        File.WriteAllText(file, id.ToString());
                    }
                    return File.ReadAllText(file).Trim();
                }
            }
        }
    }
}
