// Stand-in for the Android host: Android.Content.Res.Resources and Configuration, the app's compiled resources.
using System;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal Resources()
        {
        }

        internal static Android.StandIn.AppPackage Package
        {
            get { return Android.StandIn.Device.Package; }
        }

        public Configuration Configuration
        {
            get { return new Configuration { SmallestScreenWidthDp = Android.StandIn.Device.SmallestScreenWidthDp }; }
        }

        public string GetString(int id)
        {
            return Package.GetString(id);
        }

        public int GetColor(int id)
        {
            return Package.GetColor(id);
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // Ignores defPackage, unlike Android, which looks the name up in that package when the
            // name gives none.
            return Package.GetIdentifier(defType, name);
        }

        public string GetResourceEntryName(int resid)
        {
            string name = Package.GetName(resid);
            if (name == null)
                throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));
            return name.Substring(name.IndexOf('/') + 1);
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }

    public class Configuration : Java.Lang.Object
    {
        public int SmallestScreenWidthDp { get; set; }
    }
}
