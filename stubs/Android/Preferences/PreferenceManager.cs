// Stand-in for the Android host: Android.Preferences.PreferenceManager, the app's default preferences.
using Android.Content;

namespace Android.Preferences
{
    public class PreferenceManager : Java.Lang.Object
    {
        /// <summary>
        /// The preferences named "&lt;package&gt;_preferences", as on a device.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
