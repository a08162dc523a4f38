// Stand-in for the Android host: Android.Content.PM.PackageManager, which packages are installed (the app
// itself and those the host lists in Device.InstalledPackages), and ConfigChanges of the manifest.
using System;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Android.StandIn.Device.Package.PackageName && !Android.StandIn.Device.InstalledPackages.Contains(packageName))
                throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName };
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128
    }

    [Flags]
    public enum ConfigChanges
    {
        Keyboard = 16,
        KeyboardHidden = 32,
        Orientation = 128,
        ScreenSize = 1024
    }
}
