using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace Presentation.Activities.Base
{
    /// <summary>
    /// Base of the app's fragments: on a tablet its view gets TabletBackgroundColor, and
    /// NetworkChanged is called, once its view exists, whenever the network comes or goes.
    /// </summary>
    public class PosFragment : Fragment
    {
        public virtual Color TabletBackgroundColor
        {
            get { return Color.Transparent; }
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            if (Activity is PosActivity && ((PosActivity)Activity).IsTablet)
                view.SetBackgroundColor(TabletBackgroundColor);
        }

        protected virtual void NetworkChanged(bool isConnected)
        {
        }

        internal void OnNetworkChanged(bool isConnected)
        {
            NetworkChanged(isConnected);
        }
    }
}
