/*
 * Reads single values from the app's default shared preferences. Each call fetches that store
 * again from the given context and returns the given default when the key is absent. No method
 * here writes, so the values must be stored elsewhere.
 */
using Android.Content;
using Android.Preferences;

namespace Presentation.Utils.Utils
{
    /// <summary>
    /// Reads the app's default preferences.
    /// </summary>
    public static class PreferenceUtils
    {
        public static int GetInt(Context context, string key, int defaultValue)
        {
            // Android's getter throws a ClassCastException, instead of returning the default, when
            // the key holds a value of another type.
            return PreferenceManager.GetDefaultSharedPreferences(context).GetInt(key, defaultValue);
        }

        public static bool GetBool(Context context, string key, bool defaultValue)
        {
            return PreferenceManager.GetDefaultSharedPreferences(context).GetBoolean(key, defaultValue);
        }

        public static string GetString(Context context, string key, string defaultValue)
        {
            return PreferenceManager.GetDefaultSharedPreferences(context).GetString(key, defaultValue);
        }
    }
}
