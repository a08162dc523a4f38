using System.Linq;
using System.Threading;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace Presentation.Activities.Base
{
    /// <summary>
    /// Base of the app's screens: a content frame for the screen's fragment (ContentId) under an
    /// optional banner shown while the device is offline. While the screen is in front, network
    /// changes go to its fragments.
    /// </summary>
    public abstract class PosActivity : AppCompatActivity
    {
        private ConnectivityReceiver connectivityReceiver;
        private View connectionBanner;

        /// <summary>
        /// Runs while the screen is open; stopped at log off.
        /// </summary>
        protected Timer OfflineTimer { get; set; }

        /// <summary>
        /// Set before base.OnCreate to show the offline banner.
        /// </summary>
        protected bool HasConnectionBanner { get; set; }

        /// <summary>
        /// The id of the frame the screen's fragment goes in.
        /// </summary>
        protected int ContentId
        {
            get { return Resource.Id.frameLayoutContent; }
        }

        public bool IsTablet
        {
            get { return Resources.Configuration.SmallestScreenWidthDp >= 600; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ActivityPos);
            connectionBanner = FindViewById(Resource.Id.textViewConnectionBanner);
        }

        protected override void OnResume()
        {
            base.OnResume();
            connectivityReceiver = new ConnectivityReceiver(this);
            RegisterReceiver(connectivityReceiver, new IntentFilter(ConnectivityManager.ConnectivityAction));
        }

        protected override void OnPause()
        {
            StopNetworkUpdates();
            base.OnPause();
        }

        /// <summary>
        /// The session has ended: network changes no longer reach this screen.
        /// </summary>
        protected void LoggedOff()
        {
            StopNetworkUpdates();
        }

        protected void StopOfflineTimer()
        {
            if (OfflineTimer != null)
            {
                OfflineTimer.Dispose();
                OfflineTimer = null;
            }
        }

        private void StopNetworkUpdates()
        {
            if (connectivityReceiver != null)
            {
                UnregisterReceiver(connectivityReceiver);
                connectivityReceiver = null;
            }
        }

        private void NetworkChanged(bool isConnected)
        {
            if (HasConnectionBanner)
                connectionBanner.Visibility = isConnected ? ViewStates.Gone : ViewStates.Visible;

            foreach (var fragment in SupportFragmentManager.Fragments.OfType<PosFragment>().Where(f => f.View != null))
                fragment.OnNetworkChanged(isConnected);
        }

        private class ConnectivityReceiver : BroadcastReceiver
        {
            private readonly PosActivity activity;

            public ConnectivityReceiver(PosActivity activity)
            {
                this.activity = activity;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                activity.NetworkChanged(!intent.GetBooleanExtra(ConnectivityManager.ExtraNoConnectivity, false));
            }
        }
    }
}
