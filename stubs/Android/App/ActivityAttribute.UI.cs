// Stand-in for the Android host: the manifest settings of an activity the app's screens give in [Activity].
using Android.Content.PM;

namespace Android.App
{
    public sealed partial class ActivityAttribute
    {
        public ConfigChanges ConfigurationChanges { get; set; }

        /// <summary>
        /// The activity the launcher starts.
        /// </summary>
        public bool MainLauncher { get; set; }

        public string Theme { get; set; }

        public string Icon { get; set; }
    }
}
