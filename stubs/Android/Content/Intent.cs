// Stand-in for the Android host: Android.Content.Intent, which activity to start or which broadcast, with extras.
using System;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        private Android.OS.Bundle extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            SetClass(packageContext, type);
        }

        public string Action { get; set; }

        /// <summary>
        /// The activity class this intent names, or null.
        /// </summary>
        public Type ComponentType { get; private set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>
        /// The extras, or null when none were put.
        /// </summary>
        public Android.OS.Bundle Extras
        {
            get { return extras == null ? null : new Android.OS.Bundle(extras); }
        }

        public Intent SetClass(Context packageContext, Type cls)
        {
            // Keeps only the type and ignores the context, unlike Android, which builds the
            // component from the context's package name and the class name.
            ComponentType = cls;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        private Intent Put(string name, object value)
        {
            if (extras == null)
                extras = new Android.OS.Bundle();
            extras.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) { return Put(name, value); }

        public Intent PutExtra(string name, bool value) { return Put(name, value); }

        public Intent PutExtra(string name, int value) { return Put(name, value); }

        public Intent PutExtra(string name, long value) { return Put(name, value); }

        public Intent PutExtra(string name, double value) { return Put(name, value); }

        public Intent PutExtras(Android.OS.Bundle bundle)
        {
            foreach (var key in bundle.KeySet())
                Put(key, bundle.Get(key));
            return this;
        }

        public bool HasExtra(string name)
        {
            return extras != null && extras.ContainsKey(name);
        }

        public string GetStringExtra(string name)
        {
            return extras == null ? null : extras.GetString(name);
        }

        public bool GetBooleanExtra(string name, bool defaultValue)
        {
            return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        }

        public long GetLongExtra(string name, long defaultValue)
        {
            return extras == null ? defaultValue : extras.GetLong(name, defaultValue);
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x04000000
    }
}
