// Stands in for the phone: runs the app's [Activity(MainLauncher = true)] on the Android stand-in
// (stubs/Android), with this program's main thread as the UI thread, and takes one command a line
// on standard input (see the README's command list: screen, type, tap, pick, menu, tab, dialog,
// date, back, start, sms, push, token, camera, quit). `tap <id> <n>` taps a view of a list's row n;
// `tap notification [id]` taps a posted notification.
// After the start and after each command it waits until the UI looper is idle and no AsyncTask
// runs, prints the screen, then a line that is exactly ">"; at the start it first prints the screen
// as it stands before the first timer (the splash). The app's own console output and its log go
// to standard error.
//
// Screen print, one item a line:
//   error <text>                         the command could not be carried out (bad id, ...)
//   activity <Class> "<label>"           the activity on top, or "activity (none)"
//   options <id> "title", ...            the activity's options menu (choose with: menu <id>)
//   camera waiting                       the camera is open for the app (answer: camera <file>)
//   <id> <Type> <state>                  each visible view in layout order, indented two spaces a
//   <Type> <state>                       level; a view without an id shows its type only. State:
//                                        "text" (stars for a hidden password) or hint "...",
//                                        checked/unchecked, error "...", disabled, image <drawable> /
//                                        bitmap WxH / url <address>, selected "item" (i of n),
//                                        rows n, tabs [current] other, page i of n, drawer
//     row <i>: "text" "text" ...         a list row as the adapter binds it (group/child for
//                                        expandable lists); a drawer's menu: items <id> "title", ...
//   dialog [progress|date] title "..." message "..."   each open dialog of that activity, then
//     <its views>, button positive|negative|neutral "text"
//   toast "...", snackbar "...", intent <action> <data>, crash "Unfortunately, <app> has
//                                        stopped." <exception>: what happened since the last print
//   notification <id> title "..." text "..."           posted notifications
//   >
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Firebase.Iid;
using Firebase.Messaging;

namespace Device
{
    static class Program
    {
        static TextWriter screen;

        static int Main(string[] args)
        {
            var culture = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;

            screen = new StreamWriter(Console.OpenStandardOutput());
            Console.SetOut(Console.Error);

            Platform.UiThread = Thread.CurrentThread;
            Platform.App = Assembly.Load(new AssemblyName("quaneno"));
            var launcher = Platform.App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Platform.Post(() => Platform.Launch(new Intent(Platform.AppContext, launcher)));
            // The screens the start passes through (the splash, until its timer) are printed too.
            Platform.RunUntilIdle(() => PrintScreen(null, false));
            Print(null);

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line == "quit")
                {
                    break;
                }
                string error;
                try
                {
                    error = Execute(line);
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
                Platform.RunUntilIdle();
                Print(error);
            }
            return 0;
        }

        /// <summary>Prints the screen; a failure to read it is shown as an error, never ends the device.</summary>
        static void Print(string error)
        {
            try
            {
                PrintScreen(error);
            }
            catch (Exception e)
            {
                screen.WriteLine("error the screen could not be read: " + e.GetType().Name + ": " + e.Message);
                screen.WriteLine(">");
                screen.Flush();
            }
        }

        /// <summary>Carries out one command; returns an error text, or null.</summary>
        static string Execute(string line)
        {
            string[] words = line.Split(' ', 2);
            string command = words[0];
            string rest = words.Length > 1 ? words[1].Trim() : "";
            string[] parts = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var top = Platform.Top;
            switch (command)
            {
                case "screen":
                    return null;
                case "type":
                    {
                        var view = FindView(parts.ElementAtOrDefault(0), out string error);
                        if (view is not EditText edit)
                        {
                            return error ?? parts[0] + " is not an EditText";
                        }
                        Platform.Run(() =>
                        {
                            edit.RequestFocus();
                            edit.Text = parts.Length > 1 ? parts[1] : "";
                            // Android resets a TextView's error when a key event changes its text,
                            // but setting Text here involves no key event, so the error is cleared
                            // here directly.
                            edit.Error = null;
                        });
                        return null;
                    }
                case "tap":
                    return rest.StartsWith("notification") && Platform.ValueOf("Id", "notification") == -1 ? TapNotification(rest) : Tap(rest);
                case "pick":
                    return Pick(parts);
                case "menu":
                    return Menu(rest);
                case "tab":
                    {
                        var host = Screen().OfType<TabHost>().FirstOrDefault();
                        if (host == null || !int.TryParse(rest, out int n) || n < 0 || n >= host.Tabs.Count)
                        {
                            return host == null ? "no tabs on the screen" : "no tab " + rest;
                        }
                        Platform.Run(() => host.CurrentTab = n);
                        return null;
                    }
                case "dialog":
                    return DialogCommand(rest);
                case "date":
                    {
                        if (!(TopDialog() is DatePickerDialog picker))
                        {
                            return "no date picker is open";
                        }
                        if (!DateTime.TryParseExact(rest, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                        {
                            return "date wants dd-MM-yyyy";
                        }
                        picker.DatePicker.Pick(date);
                        Platform.Run(() => picker.GetButton((int)DialogButtonType.Positive).PerformClick());
                        return null;
                    }
                case "back":
                    return Back();
                case "start":
                    {
                        var words2 = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        var type = Platform.App.GetTypes().FirstOrDefault(t => t.Name == words2.ElementAtOrDefault(0) && typeof(Activity).IsAssignableFrom(t));
                        if (type == null)
                        {
                            return "no activity " + words2.ElementAtOrDefault(0);
                        }
                        var intent = new Intent(Platform.AppContext, type);
                        foreach (var kv in words2.Skip(1))
                        {
                            int eq = kv.IndexOf('=');
                            intent.PutExtra(eq < 0 ? kv : kv.Substring(0, eq), eq < 0 ? "" : kv.Substring(eq + 1));
                        }
                        Platform.AppContext.StartActivity(intent);
                        return null;
                    }
                case "sms":
                    {
                        if (parts.Length < 2)
                        {
                            return "sms wants <from> <text>";
                        }
                        var intent = new Intent("android.provider.Telephony.SMS_RECEIVED");
                        intent.PutExtraValue("pdus", new Java.Lang.Object[] { Java.Lang.Object.Wrap(SmsMessage.Pdu(parts[0], parts[1])) });
                        foreach (var receiver in Components<BroadcastReceiver>("android.provider.Telephony.SMS_RECEIVED"))
                        {
                            Platform.Run(() => receiver.OnReceive(Platform.AppContext, intent));
                        }
                        return null;
                    }
                case "push":
                    {
                        int bar = rest.IndexOf('|');
                        var message = new RemoteMessage(rest.Length == 0 ? null : new RemoteMessage.Notification(bar < 0 ? rest : rest.Substring(0, bar).Trim(), bar < 0 ? "" : rest.Substring(bar + 1).Trim()));
                        foreach (var service in Components<FirebaseMessagingService>("com.google.firebase.MESSAGING_EVENT"))
                        {
                            OnServiceThread(() => service.OnMessageReceived(message));
                        }
                        return null;
                    }
                case "token":
                    FirebaseInstanceId.Instance.Token = rest;
                    foreach (var service in Components<FirebaseInstanceIdService>("com.google.firebase.INSTANCE_ID_EVENT"))
                    {
                        OnServiceThread(service.OnTokenRefresh);
                    }
                    return null;
                case "camera":
                    {
                        var caller = Platform.CameraCaller;
                        if (caller == null)
                        {
                            return "the camera is not open";
                        }
                        if (!File.Exists(rest))
                        {
                            return "no file " + rest;
                        }
                        // Android's camera, asked for an image without an output file, puts only a
                        // small thumbnail under "data"; this passes the whole image decoded from
                        // the file, at its full size.
                        var bitmap = BitmapFactory.DecodeByteArray(File.ReadAllBytes(rest), 0, (int)new FileInfo(rest).Length);
                        if (bitmap == null)
                        {
                            return rest + " is not a PNG or JPEG image";
                        }
                        Platform.CameraCaller = null;
                        var data = new Intent().PutExtra("data", bitmap);
                        Platform.Run(() => caller.PerformActivityResult(Platform.CameraRequest, Result.Ok, data));
                        return null;
                    }
                default:
                    return "unknown command " + command;
            }
        }

        static string Tap(string rest)
        {
            string[] words = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 1 && int.TryParse(words[1], out int row))
            {
                return TapInRow(words[0], row);
            }
            string name = rest;
            var view = FindView(name, out string error);
            if (view == null)
            {
                return error;
            }
            // Android's PerformClick runs a click listener even on a disabled view, where a
            // finger's tap would do nothing; this check makes a tap on a disabled view an error
            // instead.
            if (!view.Enabled)
            {
                return name + " is disabled";
            }
            Platform.Run(() => view.PerformClick());
            return null;
        }

        /// <summary>Taps a view of row n of the list on the screen whose rows hold it (tap id n).</summary>
        static string TapInRow(string name, int row)
        {
            int id = Platform.ValueOf("Id", name);
            foreach (var list in Screen().OfType<ListView>().Where(l => l.Adapter != null && row >= 0 && row < l.Adapter.Count))
            {
                View view = null;
                Platform.Run(() => view = list.Adapter.GetView(row, null, list)?.FindViewById(id));
                if (view != null)
                {
                    Platform.Run(() => view.PerformClick());
                    return null;
                }
            }
            return "no view " + name + " in row " + row + " of a list on the screen";
        }

        static string TapNotification(string rest)
        {
            lock (Platform.Notifications)
            {
                string[] words = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                int id = words.Length > 1 && int.TryParse(words[1], out int n) ? n : Platform.Notifications.Keys.LastOrDefault();
                if (!Platform.Notifications.TryGetValue(id, out var notification))
                {
                    return "no notification " + (words.Length > 1 ? words[1] : "is posted");
                }
                if (notification.AutoCancel)
                {
                    Platform.Notifications.Remove(id);
                }
                if (notification.ContentIntent != null)
                {
                    Platform.AppContext.StartActivity(notification.ContentIntent.Intent);
                }
                return null;
            }
        }

        static string Pick(string[] parts)
        {
            var view = FindView(parts.ElementAtOrDefault(0), out string error);
            if (view == null)
            {
                return error;
            }
            if (parts.Length < 2 || !int.TryParse(parts[1], out int n) || n < 0)
            {
                return "pick wants <id> <n>";
            }
            switch (view)
            {
                case Spinner spinner when n < spinner.Count:
                    Platform.Run(() => spinner.SetSelection(n));
                    return null;
                case ExpandableListView expandable when expandable.ExpandableAdapter != null && n < expandable.ExpandableAdapter.GroupCount:
                    // This toggles the group's open state directly. On Android, tapping a group
                    // first goes through the list's group click listener, which can take the tap,
                    // and then expands or collapses the group. Here no listener of the app is
                    // called.
                    if (!expandable.Expanded.Remove(n))
                    {
                        expandable.Expanded.Add(n);
                    }
                    return null;
                case ListView list when !(list is ExpandableListView) && n < list.Count:
                    Platform.Run(() => list.PerformItemClick(n));
                    return null;
                case ViewPager pager when pager.Adapter != null && n < pager.Pages.Count:
                    pager.CurrentItem = n;
                    return null;
                default:
                    return "cannot pick item " + n + " of " + parts[0];
            }
        }

        static string Menu(string name)
        {
            var top = Platform.Top;
            int id = Platform.ValueOf("Id", name);
            if (top == null)
            {
                return "no activity";
            }
            var item = top.OptionsMenu?.Items.FirstOrDefault(i => i.ItemId == id && id != -1);
            if (item != null)
            {
                Platform.Run(() => top.PerformOptionsItemSelected(item));
                return null;
            }
            foreach (var nav in Screen().OfType<NavigationView>())
            {
                var navItem = nav.Menu.Items.FirstOrDefault(i => i.ItemId == id && id != -1);
                if (navItem != null && nav.Listener != null)
                {
                    Platform.Run(() => nav.Listener.OnNavigationItemSelected(navItem));
                    return null;
                }
            }
            if (name == "home")
            {
                Platform.Run(() => top.PerformOptionsItemSelected(new Android.Views.MenuItem { ItemId = Android.Resource.Id.Home }));
                return null;
            }
            return "no menu item " + name;
        }

        static string DialogCommand(string which)
        {
            var dialog = TopDialog() as AlertDialog;
            if (dialog == null)
            {
                return "no dialog is open";
            }
            int button = which == "positive" ? -1 : which == "negative" ? -2 : which == "neutral" ? -3 : 0;
            if (button == 0)
            {
                return int.TryParse(which, out _) ? "the dialog has no items" : "dialog wants positive, negative, neutral or an item number";
            }
            var b = dialog.GetButton(button);
            if (b == null)
            {
                return "the dialog has no " + which + " button";
            }
            Platform.Run(() => b.PerformClick());
            return null;
        }

        static string Back()
        {
            var top = Platform.Top;
            if (Platform.CameraCaller != null)
            {
                var caller = Platform.CameraCaller;
                Platform.CameraCaller = null;
                Platform.Run(() => caller.PerformActivityResult(Platform.CameraRequest, Result.Canceled, null));
                return null;
            }
            var dialog = TopDialog();
            if (dialog != null)
            {
                if (dialog.Cancelable)
                {
                    // On Android, the back key on a cancelable dialog calls cancel(), which also
                    // runs the dialog's cancel listener. This calls Dismiss instead.
                    dialog.Dismiss();
                }
                return null;
            }
            if (top == null)
            {
                return "no activity";
            }
            Platform.Run(top.OnBackPressed);
            return null;
        }

        /// <summary>The app's classes of a kind whose [IntentFilter] takes the action, by priority.</summary>
        static IEnumerable<T> Components<T>(string action)
        {
            return Platform.App.GetTypes()
                .Where(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Enabled != false)
                .Select(t => (t, filter: t.GetCustomAttributes<IntentFilterAttribute>().FirstOrDefault(f => f.Actions.Contains(action))))
                .Where(x => x.filter != null)
                .OrderByDescending(x => x.filter.Priority)
                .Select(x => (T)Activator.CreateInstance(x.t, true))
                .ToList();
        }

        /// <summary>Firebase calls its services on a thread of its own.</summary>
        static void OnServiceThread(Action call)
        {
            var thread = new Thread(() => Platform.Run(call)) { Name = "Firebase" };
            thread.Start();
            thread.Join();
        }

        // ---- what is on the screen ----

        static IEnumerable<Dialog> OpenDialogs() => Platform.Dialogs.Where(d => d.IsShowing && (d.Owner == null || d.Owner == Platform.Top)).ToList();

        static Dialog TopDialog() => OpenDialogs().LastOrDefault();

        static IEnumerable<View> Visible(View v)
        {
            if (v == null || v.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return v;
            var children = v is NavigationView nav ? nav.Headers.Concat(nav.Children) : v is ViewGroup g ? g.Children : Enumerable.Empty<View>();
            foreach (var c in children.ToList())
            {
                foreach (var d in Visible(c))
                {
                    yield return d;
                }
            }
        }

        /// <summary>The views the user can reach: the top dialog's, else the activity's.</summary>
        static IEnumerable<View> Screen()
        {
            var dialog = TopDialog() as AlertDialog;
            if (dialog != null)
            {
                return Visible(dialog.View).Concat(dialog.Buttons.Values);
            }
            return Visible(Platform.Top?.Content);
        }

        static View FindView(string name, out string error)
        {
            error = null;
            if (string.IsNullOrEmpty(name))
            {
                error = "no view id given";
                return null;
            }
            int id = name.StartsWith("android:") ? Platform.IdOf("@" + name.Replace(":", ":id/")) : Platform.ValueOf("Id", name);
            if (id == -1)
            {
                error = "unknown view id " + name;
                return null;
            }
            var view = Screen().FirstOrDefault(v => v.Id == id);
            if (view == null)
            {
                error = "no visible view " + name + " on the screen";
            }
            return view;
        }

        static void PrintScreen(string error, bool prompt = true)
        {
            if (error != null)
            {
                screen.WriteLine("error " + error);
            }
            var top = Platform.Top;
            screen.WriteLine(top == null ? "activity (none)" : "activity " + top.GetType().Name + " " + Platform.Quote(Platform.Label(top.GetType())));
            if (top?.OptionsMenu?.Items.Count > 0)
            {
                screen.WriteLine("options " + string.Join(", ", top.OptionsMenu.Items.Select(i => Platform.IdName(i.ItemId) + " " + Platform.Quote(i.Title))));
            }
            if (Platform.CameraCaller != null)
            {
                screen.WriteLine("camera waiting");
            }
            if (top != null)
            {
                PrintView(top.Content, 0);
                foreach (var dialog in OpenDialogs())
                {
                    PrintDialog(dialog);
                }
            }
            foreach (var e in Platform.TakeEvents())
            {
                screen.WriteLine(e);
            }
            lock (Platform.Notifications)
            {
                foreach (var n in Platform.Notifications)
                {
                    screen.WriteLine("notification " + n.Key + " title " + Platform.Quote(n.Value.Title) + " text " + Platform.Quote(n.Value.Text));
                }
            }
            if (prompt)
            {
                screen.WriteLine(">");
            }
            screen.Flush();
        }

        static void PrintDialog(Dialog dialog)
        {
            string kind = dialog is ProgressDialog ? "progress " : dialog is DatePickerDialog ? "date " : "";
            var alert = dialog as AlertDialog;
            string line = "dialog " + kind;
            if (dialog is DatePickerDialog picker)
            {
                line += picker.DatePicker.DateTime.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
            }
            else
            {
                line += "title " + Platform.Quote(dialog.Title) + (alert?.Message != null ? " message " + Platform.Quote(alert.Message) : "");
            }
            screen.WriteLine(line.TrimEnd());
            if (alert != null)
            {
                PrintView(alert.View, 1);
                foreach (var b in alert.Buttons)
                {
                    string which = b.Key == -1 ? "positive" : b.Key == -2 ? "negative" : "neutral";
                    screen.WriteLine("  button " + which + " " + Platform.Quote(b.Value.Text));
                }
            }
        }

        static void PrintView(View v, int depth)
        {
            if (v == null || v.Visibility != ViewStates.Visible)
            {
                return;
            }
            string indent = new string(' ', 2 * depth);
            string name = Platform.IdName(v.Id);
            string type = v.XmlName ?? v.GetType().Name;
            string state = State(v);
            screen.WriteLine(indent + (name != null ? name + " " : "") + type + (state.Length > 0 ? " " + state : ""));
            switch (v)
            {
                case ExpandableListView expandable:
                    var groups = expandable.ExpandableAdapter;
                    for (int g = 0; groups != null && g < groups.GroupCount; g++)
                    {
                        int group = g;
                        bool open = expandable.Expanded.Contains(g);
                        screen.WriteLine(indent + "  group " + g + (open ? " open" : "") + ": " + Texts(() => groups.GetGroupView(group, open, null, expandable)));
                        for (int c = 0; open && c < groups.GetChildrenCount(g); c++)
                        {
                            int child = c;
                            screen.WriteLine(indent + "    child " + c + ": " + Texts(() => groups.GetChildView(group, child, child == groups.GetChildrenCount(group) - 1, null, expandable)));
                        }
                    }
                    return;
                case ListView list:
                    for (int i = 0; i < list.Count; i++)
                    {
                        int row = i;
                        screen.WriteLine(indent + "  row " + i + ": " + Texts(() => list.Adapter.GetView(row, null, list)));
                    }
                    return;
                case AdapterView _:
                    return;
                case ViewPager pager:
                    if (pager.CurrentItem < pager.Pages.Count)
                    {
                        var page = pager.Pages[pager.CurrentItem];
                        PrintView(pager.Children.FirstOrDefault(c => pager.Adapter.IsViewFromObject(c, page)), depth + 1);
                    }
                    return;
                case NavigationView nav:
                    foreach (var header in nav.Headers)
                    {
                        PrintView(header, depth + 1);
                    }
                    screen.WriteLine(indent + "  items " + string.Join(", ", nav.Menu.Items.Select(i => Platform.IdName(i.ItemId) + " " + Platform.Quote(i.Title))));
                    break;
            }
            if (v is ViewGroup viewGroup)
            {
                foreach (var c in viewGroup.Children.ToList())
                {
                    PrintView(c, depth + 1);
                }
            }
        }

        /// <summary>The texts a list row shows, as its adapter binds it.</summary>
        static string Texts(Func<View> bind)
        {
            View row = null;
            Platform.Run(() => row = bind());
            if (row == null)
            {
                return "(no view)";
            }
            return string.Join(" ", Visible(row).Select(v => v is TextView t ? (t.Text.Length > 0 ? Platform.Quote(t.Text) : null) : v is ImageView i ? i.Source : null).Where(s => s != null));
        }

        static string State(View v)
        {
            var parts = new List<string>();
            if (v is TextView t)
            {
                if (t.Text.Length > 0)
                {
                    parts.Add(Platform.Quote(t.TransformationMethod is Android.Text.Method.PasswordTransformationMethod ? new string('*', t.Text.Length) : t.Text));
                }
                else if (!string.IsNullOrEmpty(t.Hint))
                {
                    parts.Add("hint " + Platform.Quote(t.Hint));
                }
                if (t is CompoundButton c)
                {
                    parts.Add(c.Checked ? "checked" : "unchecked");
                }
                if (t.Error != null)
                {
                    parts.Add("error " + Platform.Quote(t.Error));
                }
            }
            switch (v)
            {
                case ImageView image when image.Source != null:
                    parts.Add(image.Source);
                    break;
                case Spinner spinner:
                    parts.Add(spinner.Selected < 0 ? "empty" : "selected " + Platform.Quote(spinner.GetItemAtPosition(spinner.Selected)?.ToString()) + " (" + spinner.Selected + " of " + spinner.Count + ")");
                    break;
                case ExpandableListView expandable:
                    parts.Add("groups " + (expandable.ExpandableAdapter?.GroupCount ?? 0));
                    break;
                case ListView list:
                    parts.Add("rows " + list.Count);
                    break;
                case ViewPager pager:
                    parts.Add("page " + pager.CurrentItem + " of " + pager.Pages.Count);
                    break;
                case NavigationView _:
                    parts.Add("drawer");
                    break;
            }
            if (v.Id == Android.Resource.Id.Tabs)
            {
                var host = Ancestors(v).OfType<TabHost>().FirstOrDefault();
                if (host != null)
                {
                    parts.Add("tabs " + string.Join(" ", host.Tabs.Select((s, i) => i == host.CurrentTab ? "[" + s.Label + "]" : s.Label)));
                }
            }
            if (!v.Enabled)
            {
                parts.Add("disabled");
            }
            return string.Join(" ", parts);
        }

        static IEnumerable<View> Ancestors(View v)
        {
            for (var p = v.Parent as View; p != null; p = p.Parent as View)
            {
                yield return p;
            }
        }
    }
}
