/*
 * Tells whether a package is installed by asking the package manager for its info.
 */
using Android.Content;
using Android.Content.PM;

namespace Presentation.Utils.Utils
{
    public static class AppUtils
    {
        /// <summary>
        /// Whether the package is installed on the device.
        /// </summary>
        public static bool IsPackageInstalled(string packageName, Context context)
        {
            try
            {
                context.PackageManager.GetPackageInfo(packageName, PackageInfoFlags.Activities);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                // The package manager throws NameNotFoundException for an unknown package. Any
                // other exception is not caught and reaches the caller.
                return false;
            }
        }
    }
}
