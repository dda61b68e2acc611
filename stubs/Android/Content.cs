// Stands in for the Android platform: Android.Content (contexts, intents, broadcast receivers,
// shared preferences kept as files in the device's data folder), Android.Content.PM and
// Android.Content.Res.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Host;
using Android.Net;
using Android.OS;
using Android.Telephony;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string InputMethodService = "input_method";
        public const string NotificationService = "notification";
        public const string ConnectivityService = "connectivity";
        public const string TelephonyService = "phone";

        static readonly NotificationManager notificationManager = new NotificationManager();

        public Android.Content.Res.Resources Resources => new Android.Content.Res.Resources();

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService: return new LayoutInflater(this);
                case InputMethodService: return new InputMethodManager();
                case NotificationService: return notificationManager;
                case ConnectivityService: return new ConnectivityManager();
                case TelephonyService: return new TelephonyManager();
                default: return null;
            }
        }

        /// <summary>Posted, as on Android; an intent with no activity class is only recorded.</summary>
        public void StartActivity(Intent intent)
        {
            if (intent.Component != null)
            {
                Platform.Post(() => Platform.Launch(intent));
            }
            else
            {
                // Android would instead resolve such an implicit intent to a matching activity, or
                // throw ActivityNotFoundException when none matches.
                Platform.Event("intent " + intent.Action + (intent.Data != null ? " " + intent.Data : ""));
            }
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Get(name);
        }
    }

    public class ContextWrapper : Context
    {
        internal ContextWrapper()
        {
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionCall = "android.intent.action.CALL";

        internal readonly Type Component;
        internal readonly string Action;
        internal ActivityFlags Flags;
        readonly Bundle extras = new Bundle();

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action)
        {
            Action = action;
        }

        internal Intent()
        {
        }

        public Android.Net.Uri Data { get; private set; }

        /// <summary>Null while the intent has no extras, as on Android.</summary>
        public Bundle Extras => extras.IsEmpty ? null : extras;

        public Intent PutExtra(string name, string value)
        {
            extras.PutString(name, value);
            return this;
        }

        public Intent PutExtra(string name, IParcelable value)
        {
            extras.Put(name, value);
            return this;
        }

        internal Intent PutExtraValue(string name, object value)
        {
            extras.Put(name, value);
            return this;
        }

        public string GetStringExtra(string name)
        {
            return extras.GetString(name);
        }

        public bool HasExtra(string name)
        {
            return extras.ContainsKey(name);
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 67108864
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; } = true;
    }

    public class DialogClickEventArgs : EventArgs
    {
        internal DialogClickEventArgs()
        {
        }
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3
    }

    public enum FileCreationMode
    {
        Private = 0
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        bool GetBoolean(string key, bool defValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor Clear();

        bool Commit();
    }

    /// <summary>One preferences file, shared_prefs/{name}.xml in the data folder, in Android's own format.</summary>
    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferences(string name)
        {
            file = Path.Combine(Platform.DataDir, "shared_prefs", name + ".xml");
            if (File.Exists(file))
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    values[(string)e.Attribute("name")] = e.Name == "boolean" ? (object)(bool)e.Attribute("value") : e.Value;
                }
            }
        }

        internal static SharedPreferences Get(string name)
        {
            lock (open)
            {
                if (!open.TryGetValue(name, out var prefs))
                {
                    prefs = new SharedPreferences(name);
                    open[name] = prefs;
                }
                return prefs;
            }
        }

        public string GetString(string key, string defValue)
        {
            lock (values)
            {
                // A key holding a boolean gives defValue here, while Android throws
                // ClassCastException for a value of the wrong type.
                return values.TryGetValue(key, out var v) && v is string s ? s : defValue;
            }
        }

        public bool GetBoolean(string key, bool defValue)
        {
            lock (values)
            {
                // A key holding a string gives defValue here, while Android throws
                // ClassCastException.
                return values.TryGetValue(key, out var v) && v is bool b ? b : defValue;
            }
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            internal Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                // A null value is kept under its key, which GetString answers with defValue until
                // the file is read again and the key comes back as an empty string; Android
                // removes the key instead.
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear)
                    {
                        prefs.values.Clear();
                    }
                    foreach (var c in changes)
                    {
                        prefs.values[c.Key] = c.Value;
                    }
                    var map = new XElement("map", prefs.values.Select(v => v.Value is bool b
                        ? new XElement("boolean", new XAttribute("name", v.Key), new XAttribute("value", b ? "true" : "false"))
                        : new XElement("string", new XAttribute("name", v.Key), (string)v.Value ?? "")));
                    Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
                    new XDocument(map).Save(prefs.file);
                }
                changes.Clear();
                clear = false;
                // Always true here; Android returns false when the write fails, while in this stub
                // a file error throws out of Commit.
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Granted = 0
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal Resources()
        {
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            return new Android.Graphics.Drawables.Drawable(Platform.NameOf("Drawable", id) ?? id.ToString());
        }
    }
}
