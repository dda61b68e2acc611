// Stands in for the Android platform: Android.App (activities and their lifecycle, dialogs,
// fragments, notifications, services and the manifest attributes).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        internal View Content;
        internal View Focus;
        internal Menu OptionsMenu;
        internal bool Finishing;
        bool paused, stopped;
        readonly Dictionary<int, Dialog> managedDialogs = new Dictionary<int, Dialog>();
        ActionBar actionBar;
        FragmentManager fragmentManager;

        public Intent Intent { get; set; }

        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        public MenuInflater MenuInflater => new MenuInflater();

        public ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar());

        public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));

        public View CurrentFocus => Focus;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        protected virtual Dialog OnCreateDialog(int id)
        {
            return null;
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public void SetContentView(int layoutResID)
        {
            Content = LayoutInflater.Inflate(layoutResID, null);
            Focus = Content.FirstFocusable();
        }

        public View FindViewById(int id)
        {
            return Content?.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public void Finish()
        {
            if (!Finishing)
            {
                Finishing = true;
                Platform.Post(() => Platform.Remove(this));
            }
        }

        /// <summary>Creates the dialog for an id once (OnCreateDialog) and shows it.</summary>
        public void ShowDialog(int id)
        {
            if (!managedDialogs.TryGetValue(id, out var dialog))
            {
                dialog = OnCreateDialog(id);
                managedDialogs[id] = dialog;
            }
            dialog?.Show();
        }

        /// <summary>The camera answers through the device's camera command; another activity is started as usual.</summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            if (intent.Action == Android.Provider.MediaStore.ActionImageCapture)
            {
                Platform.CameraCaller = this;
                Platform.CameraRequest = requestCode;
                return;
            }
            // The request code of any other intent is dropped here, unlike Android, which hands
            // the started activity's result back to OnActivityResult under that code.
            StartActivity(intent);
        }

        /// <summary>No content provider runs on the device, so no query finds a row.</summary>
        public Android.Database.ICursor ManagedQuery(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            return null;
        }

        internal void PerformCreate()
        {
            // OnCreate always gets a null bundle here, while Android passes the saved state when
            // an activity is recreated.
            OnCreate(null);
            OptionsMenu = new Menu();
            OnCreateOptionsMenu(OptionsMenu);
        }

        internal void PerformPause()
        {
            if (!paused)
            {
                paused = true;
                Platform.Run(OnPause);
            }
        }

        internal void PerformStop()
        {
            if (!stopped)
            {
                stopped = true;
                Platform.Run(OnStop);
            }
        }

        internal void Resume()
        {
            paused = false;
            stopped = false;
        }

        internal void PerformOptionsItemSelected(IMenuItem item) => OnOptionsItemSelected(item);

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    public class ActionBar
    {
        public ActionBarDisplayOptions DisplayOptions { get; private set; } = ActionBarDisplayOptions.ShowHome | ActionBarDisplayOptions.ShowTitle;

        public void SetDisplayOptions(ActionBarDisplayOptions options, ActionBarDisplayOptions mask)
        {
            DisplayOptions = (DisplayOptions & ~mask) | (options & mask);
        }
    }

    [Flags]
    public enum ActionBarDisplayOptions
    {
        ShowHome = 2,
        HomeAsUp = 4,
        ShowTitle = 8
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public class Dialog : Java.Lang.Object
    {
        internal readonly Context Context;
        internal string Title;
        internal bool Cancelable = true;

        internal Dialog(Context context)
        {
            Context = context;
        }

        internal Activity Owner => Context as Activity;

        public bool IsShowing { get; private set; }

        public void Show()
        {
            if (!IsShowing)
            {
                IsShowing = true;
                Platform.Dialogs.Add(this);
            }
        }

        public void Dismiss()
        {
            if (IsShowing)
            {
                IsShowing = false;
                Platform.Dialogs.Remove(this);
            }
        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }
    }

    public class AlertDialog : Dialog
    {
        internal string Message;
        internal View View;
        internal readonly SortedDictionary<int, Button> Buttons = new SortedDictionary<int, Button>();

        protected internal AlertDialog(Context context) : base(context)
        {
        }

        public void SetMessage(string message)
        {
            Message = message;
        }

        public Button GetButton(int whichButton)
        {
            return Buttons.TryGetValue(whichButton, out var b) ? b : null;
        }

        /// <summary>A button that, unless the app sets its own Click, runs the action and dismisses the dialog.</summary>
        internal void AddButton(int which, string text, Action action)
        {
            var button = new Button(Context) { Text = text };
            button.DefaultClick = () =>
            {
                action?.Invoke();
                Dismiss();
            };
            Buttons[which] = button;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title, message;
            View view;
            bool cancelable = true;
            readonly SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)> buttons = new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[(int)DialogButtonType.Positive] = (text, handler);
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[(int)DialogButtonType.Negative] = (text, handler);
                return this;
            }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[(int)DialogButtonType.Neutral] = (text, handler);
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context) { Title = title, Message = message, View = view, Cancelable = cancelable };
                foreach (var b in buttons)
                {
                    var handler = b.Value.Item2;
                    dialog.AddButton(b.Key, b.Value.Item1, () => handler?.Invoke(dialog, new DialogClickEventArgs()));
                }
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        public DatePicker DatePicker { get; }

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : this(context, year, monthOfYear, dayOfMonth, d => callBack?.Invoke(d, new DateSetEventArgs(d.DatePicker.DateTime)))
        {
        }

        /// <summary>The listener gets the month zero-based, as on Android.</summary>
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth)
            : this(context, year, monthOfYear, dayOfMonth, d => listener?.OnDateSet(d.DatePicker, d.DatePicker.DateTime.Year, d.DatePicker.DateTime.Month - 1, d.DatePicker.DateTime.Day))
        {
        }

        DatePickerDialog(Context context, int year, int monthOfYear, int dayOfMonth, Action<DatePickerDialog> set) : base(context)
        {
            DatePicker = new DatePicker(context) { DateTime = new DateTime(year, monthOfYear + 1, dayOfMonth) };
            AddButton((int)DialogButtonType.Positive, "OK", () => set(this));
            AddButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public interface IOnDateSetListener
        {
            void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            internal DateSetEventArgs(DateTime date)
            {
                Date = date;
            }

            public DateTime Date { get; }
        }
    }

    public class Fragment : Java.Lang.Object
    {
        internal View View;

        public Bundle Arguments { get; set; }

        public Activity Activity { get; internal set; }

        public FragmentManager FragmentManager { get; internal set; }

        public Fragment TargetFragment { get; private set; }

        public void SetTargetFragment(Fragment fragment, int requestCode)
        {
            // The request code is dropped in this stub, unlike Android, which keeps it as the
            // fragment's target request code.
            TargetFragment = fragment;
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }
    }

    public class DialogFragment : Fragment
    {
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return null;
        }

        public void Show(FragmentManager manager, string tag)
        {
            // The tag is ignored here, unlike Android, which adds the fragment under it so it can
            // be found by tag; only OnCreate and OnCreateDialog run, each with a null bundle.
            Platform.Post(() =>
            {
                Activity = manager.Activity;
                FragmentManager = manager;
                OnCreate(null);
                OnCreateDialog(null)?.Show();
            });
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity Activity;
        readonly Dictionary<int, Fragment> added = new Dictionary<int, Fragment>();

        internal FragmentManager(Activity activity)
        {
            Activity = activity;
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        /// <summary>Puts a fragment's view into a container in place of the fragment there before.</summary>
        internal void Replace(int containerViewId, Fragment fragment)
        {
            var container = (ViewGroup)Activity.FindViewById(containerViewId);
            if (added.TryGetValue(containerViewId, out var old) && old.View != null)
            {
                container.RemoveView(old.View);
            }
            added[containerViewId] = fragment;
            fragment.Activity = Activity;
            fragment.FragmentManager = this;
            fragment.OnCreate(null);
            fragment.View = fragment.OnCreateView(Activity.LayoutInflater, container, null);
            if (fragment.View != null)
            {
                container.AddView(fragment.View);
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<(int, Fragment)> replaces = new List<(int, Fragment)>();

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            replaces.Add((containerViewId, fragment));
            return this;
        }

        /// <summary>Like Android, the transaction is carried out later on the UI thread.</summary>
        public int Commit()
        {
            Platform.Post(() =>
            {
                if (!manager.Activity.Finishing)
                {
                    foreach (var (id, fragment) in replaces)
                    {
                        manager.Replace(id, fragment);
                    }
                }
            });
            // Always 0 here, while Android returns the back-stack entry's id, or a negative number
            // when the transaction was not added to the back stack.
            return 0;
        }
    }

    public class Notification : Java.Lang.Object
    {
        internal string Title, Text, ChannelId;
        internal bool AutoCancel;
        internal PendingIntent ContentIntent;

        public NotificationDefaults Defaults { get; set; }

        public class Style : Java.Lang.Object
        {
        }

        public class BigTextStyle : Style
        {
            internal string Text;

            public BigTextStyle BigText(string text)
            {
                Text = text;
                return this;
            }
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context)
            {
            }

            /// <summary>
            /// These three ignore their arguments in this stub; on Android they set the icons and
            /// the expanded style, and a notification with no valid small icon is refused.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;

            public Builder SetLargeIcon(Bitmap icon) => this;

            public Builder SetStyle(Style style) => this;

            public Builder SetContentIntent(PendingIntent intent)
            {
                n.ContentIntent = intent;
                return this;
            }

            public Builder SetContentTitle(string title)
            {
                n.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                n.Text = text;
                return this;
            }

            public Builder SetDefaults(NotificationDefaults defaults)
            {
                n.Defaults = defaults;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                n.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetChannelId(string channelId)
            {
                n.ChannelId = channelId;
                return this;
            }

            public Notification Build() => n;
        }
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1,
        Vibrate = 2
    }

    public enum NotificationImportance
    {
        Default = 3
    }

    public class NotificationChannel : Java.Lang.Object
    {
        internal readonly string Id;

        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            // Name and importance are ignored here; Android keeps both on the channel.
            Id = id;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal NotificationManager()
        {
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (Platform.Channels)
            {
                Platform.Channels.Add(channel.Id);
            }
        }

        /// <summary>From API 26 on, a notification shows only on a channel that was created.</summary>
        public void Notify(int id, Notification notification)
        {
            lock (Platform.Channels)
            {
                if ((int)Build.VERSION.SdkInt >= 26 && (notification.ChannelId == null || !Platform.Channels.Contains(notification.ChannelId)))
                {
                    Console.Error.WriteLine("NotificationService: No Channel found for notification " + id + " (channel " + (notification.ChannelId ?? "null") + ")");
                    return;
                }
            }
            lock (Platform.Notifications)
            {
                Platform.Notifications[id] = notification;
            }
        }
    }

    public class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent;

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            // Request code and flags are dropped here, so each call gives a new object; on Android
            // they decide whether an existing pending intent is reused, updated or kept apart.
            return new PendingIntent { Intent = intent };
        }
    }

    public enum PendingIntentFlags
    {
    }

    public class Service : ContextWrapper
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Icon { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public int Priority { get; set; }
    }
}
