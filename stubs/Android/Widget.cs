// Stands in for the Android platform: Android.Widget (text views, buttons, check boxes, images,
// lists, spinners, adapters, tab hosts, date pickers, toasts). Views keep their state; the device
// reads it for the screen print and raises their events.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Text.Method;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        Java.Lang.ICharSequence formatted;
        internal string Hint;
        internal string Error;

        public TextView(Context context) : base(context)
        {
        }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                formatted = null;
            }
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            // After Text is set this gives null, whereas Xamarin.Android's TextFormatted returns
            // the view's current text.
            get => formatted;
            set
            {
                text = value?.ToString() ?? "";
                formatted = value;
            }
        }

        public ITransformationMethod TransformationMethod { get; set; }

        /// <summary>
        /// The icon is ignored and no error popup is shown; the message is only kept on the view.
        /// </summary>
        public void SetError(string error, Drawable icon)
        {
            Error = error;
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;
        IOnCheckedChangeListener listener;

        protected CompoundButton(Context context) : base(context)
        {
        }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    listener?.OnCheckedChanged(this, value);
                }
            }
        }

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener)
        {
            this.listener = listener;
        }

        /// <summary>A tap toggles the check first, then runs the click handlers, as on Android.</summary>
        internal override bool PerformClick()
        {
            Checked = !Checked;
            return base.PerformClick();
        }

        public interface IOnCheckedChangeListener
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }
    }

    public class ImageView : View
    {
        /// <summary>What the view shows: "image {drawable}", "bitmap {w}x{h}" or "url {address}".</summary>
        internal string Source;

        public ImageView(Context context) : base(context)
        {
        }

        public void SetImageResource(int resId)
        {
            Source = "image " + (Platform.NameOf("Drawable", resId) ?? resId.ToString());
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Source = drawable == null ? null : "image " + drawable.Name;
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Source = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height;
        }

        public void SetScaleType(ScaleType scaleType)
        {
        }

        public sealed class ScaleType : Java.Lang.Object
        {
            ScaleType()
            {
            }

            public static ScaleType CenterCrop { get; } = new ScaleType();
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        internal IAdapter RawAdapter;

        protected AdapterView(Context context) : base(context)
        {
        }

        public int Count => RawAdapter?.Count ?? 0;

        public Java.Lang.Object GetItemAtPosition(int position)
        {
            return RawAdapter?.GetItem(position);
        }

        public class ItemClickEventArgs : EventArgs
        {
            internal ItemClickEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            internal ItemSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context)
        {
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context)
        {
        }

        public IListAdapter Adapter
        {
            get => RawAdapter as IListAdapter;
            set => RawAdapter = value;
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(int position)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(position));
        }
    }

    public class ExpandableListView : ListView
    {
        internal IExpandableListAdapter ExpandableAdapter;
        internal readonly HashSet<int> Expanded = new HashSet<int>();

        public ExpandableListView(Context context) : base(context)
        {
        }

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            ExpandableAdapter = adapter;
            Expanded.Clear();
        }
    }

    /// <summary>
    /// Like Android, the selection is reported to ItemSelected later on the UI thread, once for
    /// each change, also for the first item after an adapter is set.
    /// </summary>
    public class Spinner : AdapterView
    {
        int reported = -1;
        bool checkPosted;

        public Spinner(Context context) : base(context)
        {
        }

        internal int Selected { get; private set; } = -1;

        public ISpinnerAdapter Adapter
        {
            get => RawAdapter as ISpinnerAdapter;
            set
            {
                RawAdapter = value;
                Selected = value != null && value.Count > 0 ? 0 : -1;
                reported = -1;
                ReportLater();
            }
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public void SetSelection(int position)
        {
            if (position >= 0 && position < Count)
            {
                Selected = position;
                ReportLater();
            }
        }

        void ReportLater()
        {
            if (!checkPosted)
            {
                checkPosted = true;
                Platform.Post(() =>
                {
                    checkPosted = false;
                    if (Selected != reported && Selected >= 0)
                    {
                        reported = Selected;
                        ItemSelected?.Invoke(this, new ItemSelectedEventArgs(Selected));
                    }
                });
            }
        }
    }

    public interface IAdapter
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface ISpinnerAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(this[position]);
    }

    public class ArrayAdapter<T> : BaseAdapter<T>
    {
        readonly Context context;
        readonly List<T> objects;

        /// <summary>
        /// The resource id is ignored: GetView always builds a plain TextView from the item's
        /// ToString, where Android inflates that layout and fills its TextView.
        /// </summary>
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects)
        {
            this.context = context;
            this.objects = new List<T>(objects);
        }

        public override int Count => objects.Count;

        public override T this[int position] => objects[position];

        /// <summary>
        /// The drop-down layout is dropped; Android uses it for the spinner's open list.
        /// </summary>
        public void SetDropDownViewResource(int resource)
        {
        }

        /// <summary>-1 when the item is not in the list.</summary>
        public int GetPosition(T item) => objects.IndexOf(item);

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is never reused; each call makes a new view, unlike Android's
            // ArrayAdapter.
            return new TextView(context) { Text = objects[position]?.ToString() };
        }
    }

    public interface IExpandableListAdapter
    {
        int GroupCount { get; }

        int GetChildrenCount(int groupPosition);

        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        public abstract int GroupCount { get; }

        public abstract bool HasStableIds { get; }

        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

        public abstract long GetChildId(int groupPosition, int childPosition);

        public abstract int GetChildrenCount(int groupPosition);

        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        public abstract Java.Lang.Object GetGroup(int groupPosition);

        public abstract long GetGroupId(int groupPosition);

        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
    }

    public class TabHost : FrameLayout
    {
        internal readonly List<TabSpec> Tabs = new List<TabSpec>();
        int current = -1;
        ViewGroup content;

        public TabHost(Context context) : base(context)
        {
        }

        public event EventHandler<TabChangeEventArgs> TabChanged;

        public void Setup()
        {
            if (FindViewById(Android.Resource.Id.Tabs) == null || FindViewById(Android.Resource.Id.Tabcontent) == null)
            {
                throw new InvalidOperationException("Your TabHost must have a TabWidget whose id attribute is 'android.R.id.tabs' and a FrameLayout whose id is 'android.R.id.tabcontent'");
            }
            content = (ViewGroup)FindViewById(Android.Resource.Id.Tabcontent);
        }

        /// <summary>
        /// The tag is discarded, so no tab can be found by it later, unlike Android.
        /// </summary>
        public TabSpec NewTabSpec(string tag)
        {
            return new TabSpec(tag);
        }

        public void AddTab(TabSpec tabSpec)
        {
            if (content == null)
            {
                throw new InvalidOperationException("You must call setup() before adding tabs");
            }
            Tabs.Add(tabSpec);
            if (current == -1)
            {
                CurrentTab = 0;
            }
            else
            {
                ShowContent();
            }
        }

        /// <summary>Changing the tab shows its content and raises TabChanged.</summary>
        public int CurrentTab
        {
            get => current;
            internal set
            {
                if (value < 0 || value >= Tabs.Count || value == current)
                {
                    return;
                }
                current = value;
                ShowContent();
                TabChanged?.Invoke(this, new TabChangeEventArgs());
            }
        }

        void ShowContent()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                var view = content.FindViewById(Tabs[i].ContentId);
                if (view != null)
                {
                    view.Visibility = i == current ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        public class TabSpec : Java.Lang.Object
        {
            internal string Label;
            internal int ContentId;

            internal TabSpec(string tag)
            {
            }

            /// <summary>
            /// Only the label is kept; the icon is ignored and no indicator view is added to the
            /// TabWidget, unlike Android.
            /// </summary>
            public TabSpec SetIndicator(string label, Drawable icon)
            {
                Label = label;
                return this;
            }

            public TabSpec SetContent(int viewId)
            {
                ContentId = viewId;
                return this;
            }
        }

        public class TabChangeEventArgs : EventArgs
        {
            internal TabChangeEventArgs()
            {
            }
        }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context)
        {
        }

        /// <summary>Milliseconds since 1970-01-01; an earlier date cannot be picked (0: no limit).</summary>
        public long MinDate { get; set; }

        public DateTime DateTime { get; set; }

        internal void Pick(DateTime date)
        {
            var min = new DateTime(1970, 1, 1).AddMilliseconds(MinDate).Date;
            // Android's DatePicker starts with a minimum of 1 January 1900, and a MinDate of 0
            // there means 1 January 1970 rather than no limit.
            DateTime = MinDate != 0 && date < min ? min : date;
        }
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The context and duration are ignored: Show only reports the text as an event rather than
        /// displaying it for a set time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            Platform.Event("toast " + Platform.Quote(text));
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }
}
