// Stand-in for the Android host: Android.Net.ConnectivityManager and NetworkInfo, whether the device has a
// network. The host sets it (Device.SetConnected), which sends the connectivity broadcast.
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

        public const string ExtraNoConnectivity = "noConnectivity";

        internal static readonly ConnectivityManager Instance = new ConnectivityManager();

        internal bool Connected = true;

        /// <summary>
        /// The active network, or null when there is none.
        /// </summary>
        public NetworkInfo ActiveNetworkInfo
        {
            get { return Connected ? new NetworkInfo(true) : null; }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(bool connected)
        {
            IsConnected = connected;
        }

        public bool IsConnected { get; private set; }
    }

    /// <summary>
    /// Named in a using alias only.
    /// </summary>
    public abstract class Uri : Java.Lang.Object
    {
    }
}
