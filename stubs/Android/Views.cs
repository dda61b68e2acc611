// Stands in for the Android platform: Android.Views (views, view groups, the layout and menu
// inflaters that read the app's layout and menu XML), Android.Views.Animations and
// Android.Views.InputMethods.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views.Animations;
using Android.Widget;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        internal readonly Context Context;
        internal string XmlName;
        internal Action DefaultClick;

        public View(Context context)
        {
            Context = context;
        }

        internal int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Focusable { get; set; } = true;

        public int Left { get; set; }

        public IViewParent Parent { get; internal set; }

        public IBinder WindowToken => WindowBinder.Instance;

        public event EventHandler Click;

        public View FindViewById(int id)
        {
            return Find(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Find(id);
        }

        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
        }

        public void BringToFront()
        {
        }

        /// <summary>
        /// Returns true for any view, even a hidden or unfocusable one, and only records it as the
        /// activity's focus; Android returns false when the view cannot take focus.
        /// </summary>
        public bool RequestFocus()
        {
            if (Context is Activity activity)
            {
                activity.Focus = this;
            }
            return true;
        }

        /// <summary>The app's Click handlers; without any, the view's own action (a dialog button's).</summary>
        internal virtual bool PerformClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                return true;
            }
            if (DefaultClick != null)
            {
                DefaultClick();
                return true;
            }
            return false;
        }

        /// <summary>
        /// A view without an id has 0 here rather than Android's -1, so FindViewById(0) can return
        /// a view where Android returns null.
        /// </summary>
        internal virtual View Find(int id) => Id == id ? this : null;

        internal virtual IEnumerable<View> Tree() => new[] { this };

        internal View FirstFocusable() => Tree().FirstOrDefault(v => v is EditText && v.Focusable && v.Visibility == ViewStates.Visible);

        public interface IOnClickListener
        {
        }

        sealed class WindowBinder : Java.Lang.Object, IBinder
        {
            internal static readonly WindowBinder Instance = new WindowBinder();
        }
    }

    public interface IViewParent
    {
    }

    public class ViewGroup : View, IViewParent
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public View GetChildAt(int index)
        {
            return index >= 0 && index < Children.Count ? Children[index] : null;
        }

        public void AddView(View child)
        {
            AddView(child, -1);
        }

        /// <summary>
        /// No error is raised for a child that already has a parent or for an index past the end:
        /// the child is simply appended, whereas Android throws in both cases.
        /// </summary>
        public void AddView(View child, int index)
        {
            if (index < 0 || index > Children.Count)
            {
                Children.Add(child);
            }
            else
            {
                Children.Insert(index, child);
            }
            child.Parent = this;
        }

        public void RemoveView(View view)
        {
            if (Children.Remove(view))
            {
                view.Parent = null;
            }
        }

        internal override View Find(int id) => base.Find(id) ?? Children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);

        internal override IEnumerable<View> Tree() => base.Tree().Concat(Children.SelectMany(c => c.Tree()));
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    /// <summary>Builds views from the app's layout XML (embedded in its assembly as Resources/layout/{name}.xml).</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly Dictionary<string, Type> viewTypes = typeof(View).Assembly.GetTypes()
            .Where(t => t.IsPublic && !t.IsAbstract && typeof(View).IsAssignableFrom(t) && t != typeof(View) && t != typeof(ViewGroup))
            .ToDictionary(t => t.Name);

        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = Platform.NameOf("Layout", resource);
            if (name == null)
            {
                // The message names Android's exception, but the type is
                // InvalidOperationException, so code catching Resources.NotFoundException will not
                // catch it.
                throw new InvalidOperationException("Resources$NotFoundException: Resource ID #0x" + resource.ToString("x") + " is not a layout");
            }
            var view = Inflate(name);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        internal View Inflate(string layoutName) => Build(Platform.Xml("layout", layoutName));

        View Build(XElement e)
        {
            string name = e.Name.LocalName;
            string simple = name.Substring(name.LastIndexOf('.') + 1);
            var children = e.Elements().Where(c => c.Name.LocalName != "requestFocus").ToList();
            View view;
            if (viewTypes.TryGetValue(simple, out var type))
            {
                view = (View)Activator.CreateInstance(type, context);
            }
            else
            {
                // An element whose class is unknown becomes a plain View or ViewGroup instead of
                // failing with Android's InflateException.
                view = children.Count > 0 ? new ViewGroup(context) : new View(context);
                view.XmlName = simple;
            }
            foreach (var a in e.Attributes().Where(a => a.Name.NamespaceName != "http://schemas.android.com/tools"))
            {
                Apply(view, a.Name.LocalName, a.Value);
            }
            if (view is ViewGroup group)
            {
                foreach (var child in children)
                {
                    group.AddView(Build(child));
                }
            }
            return view;
        }

        void Apply(View view, string attribute, string value)
        {
            // Only these attributes take effect; sizes, margins, colours, onClick and every other
            // attribute are ignored, unlike Android.
            switch (attribute)
            {
                case "id":
                    view.Id = Platform.IdOf(value);
                    break;
                case "text" when view is TextView t:
                    t.Text = Platform.Text(value);
                    break;
                case "hint" when view is TextView t:
                    t.Hint = Platform.Text(value);
                    break;
                case "inputType" when view is TextView t && value.Contains("Password") && !value.Contains("VisiblePassword"):
                    t.TransformationMethod = Android.Text.Method.PasswordTransformationMethod.Instance;
                    break;
                case "checked" when view is CompoundButton c:
                    c.Checked = value == "true";
                    break;
                case "enabled":
                    view.Enabled = value != "false";
                    break;
                case "visibility":
                    view.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                    break;
                case "src" when view is ImageView i:
                    i.Source = "image " + value.Substring(value.IndexOf('/') + 1);
                    break;
                case "menu" when view is NavigationView n:
                    MenuInflater.Load(value.Substring(value.IndexOf('/') + 1), n.Menu);
                    break;
                case "headerLayout" when view is NavigationView n:
                    n.Headers.Add(Inflate(value.Substring(value.IndexOf('/') + 1)));
                    break;
            }
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater()
        {
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            Load(Platform.NameOf("Menu", menuRes), (Menu)menu);
        }

        /// <summary>Adds each &lt;item&gt; of Resources/menu/{name}.xml, groups and sub-menus included.</summary>
        internal static void Load(string name, Menu menu)
        {
            // Items inside sub-menus land in the same flat list as top-level ones, while Android
            // puts them in a separate sub-menu.
            foreach (var item in Platform.Xml("menu", name).Descendants().Where(d => d.Name.LocalName == "item"))
            {
                var attributes = item.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
                menu.Items.Add(new MenuItem
                {
                    ItemId = attributes.TryGetValue("id", out var id) ? Platform.IdOf(id) : 0,
                    Title = attributes.TryGetValue("title", out var title) ? Platform.Text(title) : ""
                });
            }
        }
    }

    public interface IMenu
    {
    }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();
    }

    sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; internal set; }

        internal string Title;
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        internal Animation()
        {
        }
    }

    /// <summary>Animations are not played on the device.</summary>
    public static class AnimationUtils
    {
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager()
        {
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => true;
    }

    public enum HideSoftInputFlags
    {
        NotAlways = 2
    }
}
