// Stand-in for the Android host: the members of Android.Content.Context the app's screens call - strings,
// starting activities, preferences, broadcasts, system services and the package manager.
using System;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string ConnectivityService = "connectivity";

        private static readonly Resources resources = new Resources();

        public virtual Resources Resources
        {
            get { return resources; }
        }

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public virtual Context ApplicationContext
        {
            get { return Android.App.Application.Context; }
        }

        public virtual string PackageName
        {
            get { return Android.StandIn.Device.Package.PackageName; }
        }

        public virtual PackageManager PackageManager
        {
            get { return PackageManager.Instance; }
        }

        /// <summary>
        /// Starts the activity the intent names, as a new task from a context that is no activity.
        /// </summary>
        public virtual void StartActivity(Intent intent)
        {
            Android.StandIn.Device.StartActivity(null, intent, -1);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }

        public virtual object GetSystemService(string name)
        {
            return name == ConnectivityService ? Android.Net.ConnectivityManager.Instance : null;
        }

        /// <summary>
        /// Registers the receiver on the main thread; a sticky broadcast the filter matches is delivered to it
        /// right after, and returned.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            return Android.StandIn.Broadcasts.Register(this, receiver, filter);
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            Android.StandIn.Broadcasts.Unregister(receiver);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            Android.StandIn.Broadcasts.Send(intent, false);
        }
    }

    public enum FileCreationMode
    {
        Private = 0
    }
}
