// Stands in for the Android platform: the state the real system keeps for one running app (the UI
// looper, the AsyncTask worker, the activity stack, the dialogs, toasts and notifications on show,
// the app's resources). The device (stubs/Device) drives it through these internal members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;

namespace Android.Host
{
    internal static class Platform
    {
        sealed class Message
        {
            public long When;
            public long Seq;
            public Action Run;
        }

        static readonly object gate = new object();
        static readonly List<Message> queue = new List<Message>();
        static readonly Queue<Action> work = new Queue<Action>();
        static long now, seq;
        static int running;
        static Thread worker;

        internal static Thread UiThread;
        internal static Assembly App;
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly List<string> Events = new List<string>();
        internal static readonly SortedDictionary<int, Notification> Notifications = new SortedDictionary<int, Notification>();
        internal static readonly HashSet<string> Channels = new HashSet<string>();
        internal static Activity CameraCaller;
        internal static int CameraRequest;
        internal static readonly Context AppContext = new ContextWrapper();

        internal static Activity Top => Stack.Count > 0 ? Stack[Stack.Count - 1] : null;

        /// <summary>Data folder of the device: QUANENO_DATA, or "device-data" under the current directory.</summary>
        internal static string DataDir
        {
            get
            {
                string dir = System.Environment.GetEnvironmentVariable("QUANENO_DATA");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.Combine(Directory.GetCurrentDirectory(), "device-data");
                }
                dir = Path.GetFullPath(dir);
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        // ---- looper: one UI thread, messages ordered by virtual time ----

        internal static void Post(Action run, long delayMillis = 0)
        {
            lock (gate)
            {
                // Delays count in virtual time: RunUntilIdle moves now straight to the next
                // message's When instead of waiting, so even a long delay passes at once, unlike
                // Android's looper, which waits on the real clock.
                var m = new Message { When = now + Math.Max(0, delayMillis), Seq = seq++, Run = run };
                int i = queue.FindIndex(x => x.When > m.When);
                if (i < 0)
                {
                    queue.Add(m);
                }
                else
                {
                    queue.Insert(i, m);
                }
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Runs messages until none is due, no AsyncTask runs and no delayed message waits (virtual
        /// time jumps ahead; beforeDelay, if given, runs once before the first jump).
        /// </summary>
        internal static void RunUntilIdle(Action beforeDelay = null)
        {
            while (true)
            {
                Message next;
                lock (gate)
                {
                    if (beforeDelay != null && running == 0 && queue.Count > 0 && queue[0].When > now)
                    {
                        next = new Message { Run = beforeDelay };
                        beforeDelay = null;
                    }
                    else if (queue.Count > 0 && queue[0].When <= now)
                    {
                        next = queue[0];
                        queue.RemoveAt(0);
                    }
                    else if (running > 0)
                    {
                        Monitor.Wait(gate);
                        continue;
                    }
                    else if (queue.Count > 0)
                    {
                        now = queue[0].When;
                        continue;
                    }
                    else
                    {
                        return;
                    }
                }
                Run(next.Run);
            }
        }

        /// <summary>Runs app code on the UI thread; an exception is reported as the app's crash.</summary>
        internal static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                // An uncaught exception here becomes a crash event and the loop goes on with the
                // next message, whereas on Android an uncaught exception on the main thread ends
                // the app's process.
                Crash(e);
            }
        }

        internal static void Crash(Exception e)
        {
            var inner = e is AggregateException a && a.InnerException != null ? a.InnerException : e;
            string at = (inner.StackTrace ?? "").Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0) ?? "";
            Event("crash \"Unfortunately, " + AppName + " has stopped.\" " + inner.GetType().FullName + ": " + inner.Message + (at.Length > 0 ? " (" + at + ")" : ""));
        }

        // ---- the AsyncTask executor: one background thread, tasks run serially ----

        internal static void Background(Action job)
        {
            lock (gate)
            {
                running++;
                work.Enqueue(job);
                if (worker == null)
                {
                    worker = new Thread(Work) { IsBackground = true, Name = "AsyncTask #1" };
                    worker.Start();
                }
                Monitor.PulseAll(gate);
            }
        }

        static void Work()
        {
            while (true)
            {
                Action job;
                lock (gate)
                {
                    while (work.Count == 0)
                    {
                        Monitor.Wait(gate);
                    }
                    job = work.Dequeue();
                }
                try
                {
                    job();
                }
                catch (Exception e)
                {
                    // A failing background job likewise only posts a crash event; this worker
                    // thread keeps running later jobs instead of the process ending as it would on
                    // Android.
                    Post(() => Crash(e));
                }
                finally
                {
                    lock (gate)
                    {
                        running--;
                        Monitor.PulseAll(gate);
                    }
                }
            }
        }

        // ---- what the screen shows besides the views ----

        internal static void Event(string text)
        {
            lock (Events)
            {
                Events.Add(text);
            }
        }

        internal static string Quote(string s)
        {
            return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
        }

        internal static string[] TakeEvents()
        {
            lock (Events)
            {
                var all = Events.ToArray();
                Events.Clear();
                return all;
            }
        }

        // ---- activities ----

        /// <summary>Creates the activity an intent names and puts it on top; the one left is paused and stopped.</summary>
        internal static void Launch(Intent intent)
        {
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                int at = Stack.FindIndex(x => x.GetType() == intent.Component);
                for (int i = Stack.Count - 1; at >= 0 && i >= at; i--)
                {
                    Remove(Stack[i]);
                }
            }
            // The new activity is built and created inside this call, while on Android
            // startActivity returns first and the activity is created later on the main thread.
            var activity = (Activity)Activator.CreateInstance(intent.Component, true);
            activity.Intent = intent;
            var left = Top;
            left?.PerformPause();
            Stack.Add(activity);
            Run(activity.PerformCreate);
            left?.PerformStop();
        }

        internal static void Remove(Activity activity)
        {
            if (!Stack.Contains(activity))
            {
                return;
            }
            if (activity == Top)
            {
                activity.PerformPause();
                activity.PerformStop();
            }
            Stack.Remove(activity);
            foreach (var d in Dialogs.Where(d => d.Owner == activity).ToList())
            {
                d.Dismiss();
            }
            Top?.Resume();
        }

        // ---- the app's resources: the Resource class and the XML embedded in the app's assembly ----

        static Dictionary<string, Dictionary<string, int>> fields;
        static Dictionary<string, string> strings;
        static readonly Dictionary<string, int> extraIds = new Dictionary<string, int>();

        static Dictionary<string, int> Fields(string kind)
        {
            if (fields == null)
            {
                fields = new Dictionary<string, Dictionary<string, int>>();
                var resource = App?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                foreach (var nested in resource?.GetNestedTypes() ?? new Type[0])
                {
                    fields[nested.Name] = nested.GetFields(BindingFlags.Public | BindingFlags.Static)
                        .Where(f => f.FieldType == typeof(int))
                        .ToDictionary(f => f.Name, f => (int)f.GetValue(null));
                }
            }
            return fields.TryGetValue(kind, out var map) ? map : new Dictionary<string, int>();
        }

        /// <summary>The value of Resource.{kind}.{name}, or -1.</summary>
        internal static int ValueOf(string kind, string name) => Fields(kind).TryGetValue(name, out int v) ? v : -1;

        /// <summary>The name of the Resource.{kind} field holding value, or null.</summary>
        internal static string NameOf(string kind, int value) => Fields(kind).FirstOrDefault(f => f.Value == value).Key;

        /// <summary>The int of an id reference: @+id/x or @id/x (Resource.Id.x) and @android:id/x (Android.Resource.Id).</summary>
        internal static int IdOf(string reference)
        {
            string name = reference.Substring(reference.IndexOf('/') + 1);
            if (reference.StartsWith("@android:"))
            {
                var f = typeof(Android.Resource.Id).GetFields().FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                return f != null ? (int)f.GetValue(null) : Synthetic("android:" + name);
            }
            int id = ValueOf("Id", name);
            return id != -1 ? id : Synthetic(name);
        }

        static int Synthetic(string name)
        {
            lock (extraIds)
            {
                if (!extraIds.TryGetValue(name, out int id))
                {
                    id = -1000 - extraIds.Count;
                    extraIds[name] = id;
                }
                return id;
            }
        }

        /// <summary>The name the screen shows for a view or item id, or null for no id.</summary>
        internal static string IdName(int id)
        {
            if (id == 0 || id == -1)
            {
                return null;
            }
            var android = typeof(Android.Resource.Id).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == id);
            lock (extraIds)
            {
                return NameOf("Id", id) ?? (android != null ? "android:" + android.Name.ToLowerInvariant() : extraIds.FirstOrDefault(e => e.Value == id).Key);
            }
        }

        internal static XElement Xml(string folder, string name)
        {
            string wanted = "Resources/" + folder + "/" + name + ".xml";
            string found = App?.GetManifestResourceNames().FirstOrDefault(n => n.Replace('\\', '/').Equals(wanted, StringComparison.OrdinalIgnoreCase));
            if (found == null)
            {
                throw new InvalidOperationException("Resource not found: " + wanted);
            }
            using (var s = App.GetManifestResourceStream(found))
            {
                return XDocument.Load(s).Root;
            }
        }

        /// <summary>Resolves @string/x from values/strings.xml; other text is returned as it is.</summary>
        internal static string Text(string value)
        {
            if (value == null || !value.StartsWith("@string/"))
            {
                return value;
            }
            if (strings == null)
            {
                strings = Xml("values", "strings").Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
            }
            return strings.TryGetValue(value.Substring(8), out var s) ? s : value;
        }

        internal static string AppName => App == null ? "app" : Text("@string/app_name");

        /// <summary>An activity's label from its [Activity] attribute, or its class name.</summary>
        internal static string Label(Type activity)
        {
            var a = activity.GetCustomAttribute<ActivityAttribute>();
            return a?.Label != null ? Text(a.Label) : activity.Name;
        }
    }
}
