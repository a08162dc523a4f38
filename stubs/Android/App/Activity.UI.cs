// Stand-in for the Android host: the members of Android.App.Activity the app's screens use - the lifecycle
// (run by Android.StandIn.Device on the main thread), content view, title, options menu, starting activities,
// results and finishing.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    public partial class Activity
    {
        internal enum LifecycleState
        {
            Initialized,
            Created,
            Started,
            Resumed,
            Destroyed
        }

        private string title;
        private View contentView;

        internal LifecycleState State;
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;

        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed
        {
            get { return State == LifecycleState.Destroyed; }
        }

        public Application Application
        {
            get { return (Application)Application.Context; }
        }

        /// <summary>
        /// The title; until set, the [Activity] Label, else the application's label.
        /// </summary>
        public string Title
        {
            get { return title ?? DefaultTitle(); }
            set
            {
                title = value;
                OnTitleChanged(value);
            }
        }

        internal virtual void OnTitleChanged(string value)
        {
        }

        private string DefaultTitle()
        {
            var attribute = GetType().GetCustomAttribute<ActivityAttribute>();
            string label = attribute != null && attribute.Label != null ? attribute.Label : Device.Package.Label;
            return Device.Package.ResolveText(label);
        }

        public LayoutInflater LayoutInflater
        {
            get { return LayoutInflater.From(this); }
        }

        public virtual MenuInflater MenuInflater
        {
            get { return new MenuInflater(this); }
        }

        internal View ContentView
        {
            get { return contentView; }
        }

        public void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            contentView = view;
        }

        public View FindViewById(int id)
        {
            return contentView == null ? null : contentView.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        /// <summary>
        /// Back finishes the activity.
        /// </summary>
        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        /// <summary>
        /// Does nothing here. Android instead recreates the menu through OnCreateOptionsMenu. In
        /// this stub the menu is rebuilt each time BuildOptionsMenu runs.
        /// </summary>
        public virtual void InvalidateOptionsMenu()
        {
        }

        public override void StartActivity(Intent intent)
        {
            Device.StartActivity(this, intent, -1);
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            Device.StartActivity(this, intent, requestCode);
        }

        public void StartActivityForResult(Type activityType, int requestCode)
        {
            StartActivityForResult(new Intent(this, activityType), requestCode);
        }

        public void SetResult(Result resultCode)
        {
            SetResult(resultCode, null);
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        /// <summary>
        /// Closes the activity once the current message is done; its result goes to the activity that started it
        /// for a result.
        /// </summary>
        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            Device.FinishActivity(this);
        }

        public void RunOnUiThread(Action action)
        {
            if (MainThread.Current.IsCurrent)
                action();
            else
                MainThread.Current.Post(action);
        }

        internal virtual void PerformCreate(Bundle savedInstanceState)
        {
            State = LifecycleState.Created;
            OnCreate(savedInstanceState);
        }

        internal virtual void PerformStart()
        {
            if (State == LifecycleState.Created)
            {
                OnStart();
                State = LifecycleState.Started;
            }
        }

        internal virtual void PerformRestart()
        {
            OnRestart();
        }

        internal virtual void PerformResume()
        {
            if (State == LifecycleState.Started)
            {
                OnResume();
                State = LifecycleState.Resumed;
            }
        }

        internal virtual void PerformPause()
        {
            if (State == LifecycleState.Resumed)
            {
                OnPause();
                State = LifecycleState.Started;
            }
        }

        internal virtual void PerformStop()
        {
            if (State == LifecycleState.Started)
            {
                OnStop();
                State = LifecycleState.Created;
            }
        }

        internal virtual void PerformDestroy()
        {
            if (State != LifecycleState.Destroyed)
            {
                OnDestroy();
                State = LifecycleState.Destroyed;
            }
        }

        internal void PerformNewIntent(Intent intent)
        {
            OnNewIntent(intent);
        }

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Builds the options menu as it would be shown now: the activity's items, then its fragments'.
        /// </summary>
        internal virtual IMenu BuildOptionsMenu()
        {
            var menu = new Menu();
            if (OnCreateOptionsMenu(menu))
                OnPrepareOptionsMenu(menu);
            return menu;
        }

        internal virtual bool DispatchOptionsItemSelected(IMenuItem item)
        {
            return OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Whether the action bar shows the Up (home) button.
        /// </summary>
        internal virtual bool HasUp
        {
            get { return false; }
        }

        internal virtual string ActionBarTitle
        {
            get { return Title; }
        }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1,
        FirstUser = 1
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}
