// Stand-in for the Android host: the device and its activity manager. It launches the app's activities,
// keeps their stack and runs their lifecycle on the main thread, shows dialogs, and gives a host program
// the user's part: tap a view, type into a field, choose a menu item, Back, Up, answer a dialog - and a
// plain-text description of what the screen shows. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Views;
using Android.Widget;

namespace Android.StandIn
{
    public static class Device
    {
        private static readonly List<Activity> stack = new List<Activity>();
        private static readonly List<Dialog> dialogs = new List<Dialog>();
        private static readonly List<Exception> crashes = new List<Exception>();
        private static AppPackage package;
        private static bool launched;

        /// <summary>
        /// The app's private data directory (shared_prefs/ lives here). Default: $ANDROID_DATA_DIR or ./android-data.
        /// </summary>
        public static string DataDirectory { get; set; } = Environment.GetEnvironmentVariable("ANDROID_DATA_DIR") ?? Path.Combine(Directory.GetCurrentDirectory(), "android-data");

        /// <summary>
        /// The app's Resources folder; default: Resources beside the app's assembly.
        /// </summary>
        public static string ResourcesDirectory { get; set; }

        /// <summary>
        /// 600 and more is a tablet.
        /// </summary>
        public static int SmallestScreenWidthDp { get; set; } = 360;

        /// <summary>
        /// Packages installed besides the app.
        /// </summary>
        public static ISet<string> InstalledPackages { get; } = new HashSet<string>();

        /// <summary>
        /// How long a host action waits for the app to settle.
        /// </summary>
        public static TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(30);

        internal static AppPackage Package
        {
            get
            {
                if (package == null)
                    throw new InvalidOperationException("No app has been launched");
                return package;
            }
        }

        public static Activity CurrentActivity
        {
            get { return MainThread.Current.IsCurrent ? stack.LastOrDefault() : Call(() => stack.LastOrDefault()); }
        }

        public static Dialog CurrentDialog
        {
            get { return Call(() => TopDialog()); }
        }

        /// <summary>
        /// The app was launched and its last activity has finished.
        /// </summary>
        public static bool HasExited
        {
            get { return Call(() => launched && stack.Count == 0); }
        }

        public static IList<Exception> Crashes
        {
            get { lock (crashes) return crashes.ToList(); }
        }

        public static bool IsConnected
        {
            get { return ConnectivityManager.Instance.Connected; }
        }

        /// <summary>
        /// Turns the network on or off; registered receivers get the connectivity broadcast.
        /// </summary>
        public static void SetConnected(bool connected)
        {
            ConnectivityManager.Instance.Connected = connected;
            SendConnectivity();
            WaitIdle();
        }

        /// <summary>
        /// Installs the app: its manifest and resources are read, so its preferences can be set before it starts.
        /// </summary>
        public static void Install(Assembly app)
        {
            package = new AppPackage(app, ResourcesDirectory);
        }

        /// <summary>
        /// Starts the installed app's launcher activity ([Activity(MainLauncher = true)]) and waits for it to settle.
        /// </summary>
        public static void Launch()
        {
            var app = Package.Assembly;
            var main = app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>() != null && t.GetCustomAttribute<ActivityAttribute>().MainLauncher);
            if (main == null)
                throw new ActivityNotFoundException("No launcher activity in " + app.GetName().Name);
            Launch(main);
        }

        public static void Launch(Assembly app)
        {
            Install(app);
            Launch();
        }

        public static void Launch(Type activityType)
        {
            if (package == null || package.Assembly != activityType.Assembly)
                Install(activityType.Assembly);
            launched = true;
            SendConnectivity();
            StartActivity(null, new Intent(Application.Context, activityType), -1);
            WaitIdle();
        }

        /// <summary>
        /// Destroys every activity and forgets dialogs, receivers and crashes, as if the app's process ended.
        /// </summary>
        public static void Reset()
        {
            Run(() =>
            {
                for (int i = stack.Count - 1; i >= 0; i--)
                {
                    stack[i].PerformPause();
                    stack[i].PerformStop();
                    stack[i].PerformDestroy();
                }
                stack.Clear();
                dialogs.Clear();
            });
            Broadcasts.Clear();
            ConnectivityManager.Instance.Connected = true;
            lock (crashes)
                crashes.Clear();
            launched = false;
        }

        /// <summary>
        /// Runs the action on the main thread and waits until the app settles.
        /// </summary>
        public static void Run(Action action)
        {
            MainThread.Current.Send(s => action(), null);
            WaitIdle();
        }

        /// <summary>
        /// Runs the function on the main thread and returns its result.
        /// </summary>
        public static T Call<T>(Func<T> function)
        {
            T result = default(T);
            MainThread.Current.Send(s => result = function(), null);
            return result;
        }

        /// <summary>
        /// Waits until no message is pending and the app's async work is done, or only waits for the user
        /// (a dialog with buttons is open). False on timeout.
        /// </summary>
        public static bool WaitIdle()
        {
            var deadline = DateTime.UtcNow + IdleTimeout;
            int calm = 0;
            while (DateTime.UtcNow < deadline)
            {
                var main = MainThread.Current;
                bool settled = main.IsIdle || (main.IsQuiet && Call(() => TopDialog() is AlertDialog && !(TopDialog() is ProgressDialog)));
                calm = settled ? calm + 1 : 0;
                if (calm >= 3)
                    return true;
                System.Threading.Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>
        /// Taps the view with this id name (on the open dialog if there is one). False if the view is disabled,
        /// hidden or has no click listener, so the tap does nothing.
        /// </summary>
        public static bool Tap(string idName)
        {
            bool clicked = false;
            Run(() =>
            {
                var view = FindView(idName);
                clicked = IsShown(view) && view.Enabled && view.PerformClick();
            });
            return clicked;
        }

        /// <summary>
        /// Replaces the text of the field with this id name.
        /// </summary>
        public static void TypeText(string idName, string text)
        {
            Run(() =>
            {
                var field = FindView(idName) as EditText;
                if (field == null || !IsShown(field) || !field.Enabled)
                    throw new InvalidOperationException(idName + " is no field that can be typed into");
                field.Text = text;
            });
        }

        /// <summary>
        /// Swipes the pager with this id name to its next page (or, with back, its previous one). False if there
        /// is none.
        /// </summary>
        public static bool Swipe(string idName, bool back = false)
        {
            bool moved = false;
            Run(() =>
            {
                var pager = FindView(idName) as Android.Support.V4.View.ViewPager;
                if (pager == null || !IsShown(pager))
                    throw new InvalidOperationException(idName + " is no pager that can be swiped");
                int page = pager.CurrentItem;
                pager.CurrentItem = page + (back ? -1 : 1);
                moved = pager.CurrentItem != page;
            });
            return moved;
        }

        /// <summary>
        /// The options menu as shown now.
        /// </summary>
        public static IList<IMenuItem> MenuItems()
        {
            return Call(() => Menu(stack.LastOrDefault()));
        }

        /// <summary>
        /// Chooses the menu item with this id name or title. False if it is disabled.
        /// </summary>
        public static bool ChooseMenuItem(string idNameOrTitle)
        {
            bool chosen = false;
            Run(() =>
            {
                var activity = Top();
                if (TopDialog() != null)
                    throw new InvalidOperationException("A dialog is open");
                var item = Menu(activity).FirstOrDefault(i => Name(i.ItemId) == idNameOrTitle || string.Equals(i.Title, idNameOrTitle, StringComparison.OrdinalIgnoreCase));
                if (item == null)
                    throw new InvalidOperationException("No menu item " + idNameOrTitle);
                if (item.IsEnabled)
                {
                    activity.DispatchOptionsItemSelected(item);
                    chosen = true;
                }
            });
            return chosen;
        }

        /// <summary>
        /// The Back key: cancels an open dialog (if it can be cancelled), else goes to the activity.
        /// </summary>
        public static void Back()
        {
            Run(() =>
            {
                var dialog = TopDialog();
                if (dialog != null)
                {
                    if (dialog.IsCancelable)
                        dialog.Cancel();
                    return;
                }
                Top().OnBackPressed();
            });
        }

        /// <summary>
        /// The action bar's Up button.
        /// </summary>
        public static void Up()
        {
            Run(() =>
            {
                var activity = Top();
                if (TopDialog() != null)
                    throw new InvalidOperationException("A dialog is open");
                if (!activity.HasUp)
                    throw new InvalidOperationException("This screen has no Up button");
                var menu = new Menu();
                activity.DispatchOptionsItemSelected(menu.Add(0, Android.Resource.Id.Home, 0, "Up"));
            });
        }

        /// <summary>
        /// Presses a button of the open dialog: "positive", "negative", "neutral" or the button's text; or
        /// chooses the item of its list with this text.
        /// </summary>
        public static void AnswerDialog(string button)
        {
            Run(() =>
            {
                var dialog = TopDialog() as AlertDialog;
                if (dialog == null || dialog.Buttons.Count + dialog.Items.Count == 0)
                    throw new InvalidOperationException("No dialog with buttons is open");
                int item = dialog.Items.FindIndex(i => string.Equals(i, button, StringComparison.OrdinalIgnoreCase));
                if (item >= 0)
                {
                    dialog.ClickItem(item);
                    return;
                }
                var match = dialog.Buttons.FirstOrDefault(b => string.Equals(b.Key.ToString(), button, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(b.Value.Item1, button, StringComparison.OrdinalIgnoreCase));
                if (match.Value == null)
                    throw new InvalidOperationException("The dialog has no button " + button);
                dialog.Click(match.Key);
            });
        }

        /// <summary>
        /// What the screen shows: the title, the Up button, the visible views with their text and state, the
        /// menu items, and an open dialog; crashes since the last description come first.
        /// </summary>
        public static string Describe()
        {
            var text = new StringBuilder();
            lock (crashes)
            {
                foreach (var crash in crashes)
                    text.AppendLine("!! the app crashed: " + crash.GetType().Name + ": " + crash.Message);
                crashes.Clear();
            }
            text.Append(Call(() =>
            {
                var s = new StringBuilder();
                var activity = stack.LastOrDefault();
                if (activity == null)
                    return s.AppendLine(launched ? "(the app has exited)" : "(no app running)").ToString();
                s.AppendLine("== " + activity.ActionBarTitle + (activity.HasUp ? "   [Up]" : "") + "   (" + activity.GetType().Name + ")");
                DescribeViews(s, activity.ContentView, "   ");
                var menu = Menu(activity).Where(i => i.IsVisible).ToList();
                if (menu.Count > 0)
                    s.AppendLine("   menu: " + string.Join(", ", menu.Select(i => i.Title + " <" + Name(i.ItemId) + ">" + (i.IsEnabled ? "" : " (disabled)"))));
                foreach (var dialog in dialogs.ToList())
                {
                    var alert = dialog as AlertDialog;
                    s.AppendLine("   +-- " + (dialog is ProgressDialog ? "progress: " : "dialog: ") + string.Join(" - ", new[] { dialog.TitleText, alert == null ? null : alert.MessageText }.Where(t => !string.IsNullOrEmpty(t))));
                    DescribeViews(s, dialog.ContentView, "   |   ");
                    foreach (var item in alert == null ? new List<string>() : alert.Items)
                        s.AppendLine("   |   * " + item);
                    if (alert != null && alert.Buttons.Count > 0)
                        s.AppendLine("   |   " + string.Join(" ", alert.Buttons.Values.Select(b => "[" + b.Item1 + "]")));
                }
                return s.ToString();
            }));
            return text.ToString();
        }

        internal static void StartActivity(Activity from, Intent intent, int requestCode)
        {
            var type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type) || type.IsAbstract)
                throw new ActivityNotFoundException("No Activity found to handle " + (type == null ? intent.Action : type.FullName));
            MainThread.Current.Post(() =>
            {
                var top = stack.LastOrDefault();
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                activity.RequestCode = requestCode;
                activity.Caller = requestCode >= 0 ? from : null;
                top?.PerformPause();
                stack.Add(activity);
                activity.PerformCreate(null);
                if (activity.IsFinishing)
                    return;
                activity.PerformStart();
                activity.PerformResume();
                top?.PerformStop();
            });
        }

        internal static void FinishActivity(Activity activity)
        {
            MainThread.Current.Post(() =>
            {
                int index = stack.IndexOf(activity);
                if (index < 0)
                    return;
                bool wasTop = index == stack.Count - 1;
                activity.PerformPause();
                stack.RemoveAt(index);
                if (activity.Caller != null && stack.Contains(activity.Caller))
                    activity.Caller.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                if (wasTop && stack.Count > 0)
                {
                    var next = stack.Last();
                    if (next.State == Activity.LifecycleState.Created)
                    {
                        next.PerformRestart();
                        next.PerformStart();
                    }
                    next.PerformResume();
                }
                activity.PerformStop();
                activity.PerformDestroy();
                dialogs.RemoveAll(d => d.Context == activity);
            });
        }

        internal static void AddDialog(Dialog dialog)
        {
            lock (dialogs)
                dialogs.Add(dialog);
        }

        internal static void RemoveDialog(Dialog dialog)
        {
            lock (dialogs)
                dialogs.Remove(dialog);
        }

        internal static void Crashed(Exception e)
        {
            lock (crashes)
                crashes.Add(e);
        }

        private static void SendConnectivity()
        {
            var intent = new Intent(ConnectivityManager.ConnectivityAction);
            intent.PutExtra(ConnectivityManager.ExtraNoConnectivity, !ConnectivityManager.Instance.Connected);
            Broadcasts.Send(intent, true);
        }

        private static Activity Top()
        {
            var activity = stack.LastOrDefault();
            if (activity == null)
                throw new InvalidOperationException("No activity is showing");
            return activity;
        }

        private static Dialog TopDialog()
        {
            lock (dialogs)
                return dialogs.LastOrDefault();
        }

        private static List<IMenuItem> Menu(Activity activity)
        {
            var items = new List<IMenuItem>();
            if (activity == null)
                return items;
            var menu = activity.BuildOptionsMenu();
            for (int i = 0; i < menu.Size(); i++)
                items.Add(menu.GetItem(i));
            return items;
        }

        private static string Name(int id)
        {
            string name = package == null ? null : package.GetName(id);
            return name == null ? "0x" + id.ToString("x") : name.Substring(name.IndexOf('/') + 1);
        }

        private static View FindView(string idName)
        {
            int id = Package.GetIdentifier("id", idName);
            var dialog = TopDialog();
            var view = id == 0 ? null : dialog != null ? dialog.FindViewById(id) : Top().FindViewById(id);
            if (view == null)
                throw new InvalidOperationException("No view " + idName + (dialog != null ? " on the open dialog" : " on this screen"));
            return view;
        }

        private static bool IsShown(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
            {
                if (v.Visibility != ViewStates.Visible)
                    return false;
            }
            return true;
        }

        private static void DescribeViews(StringBuilder s, View view, string indent)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            var group = view as ViewGroup;
            if (group != null)
            {
                for (int i = 0; i < group.ChildCount; i++)
                    DescribeViews(s, group.GetChildAt(i), indent);
                return;
            }
            var textView = view as TextView;
            string label = view.Id != View.NoId ? Name(view.Id) : null;
            string text = textView == null ? (view as Xamarin.ViewPagerIndicator.LinePageIndicator)?.PageText : view is EditText ? "[" + textView.Text + "]" + (textView.Text.Length == 0 && textView.Hint != null ? " (" + textView.Hint + ")" : "") : textView.Text;
            if (string.IsNullOrEmpty(text) && (label == null || textView != null))
                return;
            s.AppendLine(indent + (label != null ? label + ": " : "") + text + (view.Enabled ? "" : " (disabled)"));
        }
    }
}
