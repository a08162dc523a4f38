// Stand-in for the Android host: Android.Support.V4.App.FragmentActivity, an activity whose fragments follow
// its lifecycle and add their items to its options menu.
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Android.App.Activity
    {
        private FragmentManager fragmentManager;

        public FragmentManager SupportFragmentManager
        {
            get { return fragmentManager ?? (fragmentManager = new FragmentManager(this, null)); }
        }

        internal override void PerformCreate(Bundle savedInstanceState)
        {
            base.PerformCreate(savedInstanceState);
            SupportFragmentManager.Dispatch(FragmentManager.Created);
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            SupportFragmentManager.Dispatch(FragmentManager.Started);
        }

        internal override void PerformResume()
        {
            base.PerformResume();
            SupportFragmentManager.Dispatch(FragmentManager.Resumed);
        }

        internal override void PerformPause()
        {
            SupportFragmentManager.Dispatch(FragmentManager.Started);
            base.PerformPause();
        }

        internal override void PerformStop()
        {
            SupportFragmentManager.Dispatch(FragmentManager.Created);
            base.PerformStop();
        }

        internal override void PerformDestroy()
        {
            SupportFragmentManager.Dispatch(FragmentManager.Initializing);
            base.PerformDestroy();
        }

        internal override IMenu BuildOptionsMenu()
        {
            var menu = new Menu();
            // Fragments add their items only when the activity's OnCreateOptionsMenu returns true.
            // In the support library, fragments add their items even when the activity's method
            // returns false, and the menu shows if either one asks for it.
            if (OnCreateOptionsMenu(menu))
            {
                foreach (var fragment in SupportFragmentManager.MenuFragments())
                    fragment.OnCreateOptionsMenu(menu, MenuInflater);
                OnPrepareOptionsMenu(menu);
            }
            return menu;
        }

        /// <summary>
        /// The activity first; if it does not consume the item, each fragment with a menu in turn.
        /// </summary>
        internal override bool DispatchOptionsItemSelected(IMenuItem item)
        {
            if (OnOptionsItemSelected(item))
                return true;
            return SupportFragmentManager.MenuFragments().Any(f => f.OnOptionsItemSelected(item));
        }
    }
}
