// Stand-in for the Android host: Android.Support.V4.App.Fragment, a part of a screen with its own view, lifecycle
// and options menu items, run by its FragmentManager.
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        private FragmentManager childFragmentManager;

        internal int State;
        internal int ContainerId;

        public FragmentActivity Activity { get; internal set; }

        public Context Context
        {
            get { return Activity; }
        }

        public FragmentManager FragmentManager { get; internal set; }

        public FragmentManager ChildFragmentManager
        {
            get
            {
                // Made on first use, it starts in this fragment's state.
                if (childFragmentManager == null)
                {
                    childFragmentManager = new FragmentManager(null, this);
                    childFragmentManager.Dispatch(State);
                }
                return childFragmentManager;
            }
        }

        internal FragmentManager ChildFragmentManagerOrNull
        {
            get { return childFragmentManager; }
        }

        public Fragment ParentFragment
        {
            get { return FragmentManager == null ? null : FragmentManager.ParentFragment; }
        }

        public Bundle Arguments { get; set; }

        public string Tag { get; internal set; }

        public int Id
        {
            get { return ContainerId; }
        }

        public View View { get; internal set; }

        public bool HasOptionsMenu { get; set; }

        public bool IsAdded
        {
            get { return Activity != null; }
        }

        public bool IsResumed
        {
            get { return State == FragmentManager.Resumed; }
        }

        public Resources Resources
        {
            // A fragment that is not attached has no Activity here, so this throws
            // NullReferenceException; the support library's getResources throws
            // IllegalStateException for a fragment not attached to an activity.
            get { return Activity.Resources; }
        }

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public void SetHasOptionsMenu(bool hasMenu)
        {
            // This stub only sets the flag. The support library also asks the host to rebuild its
            // options menu when the flag changes while the fragment is added and not hidden.
            HasOptionsMenu = hasMenu;
        }

        public void StartActivity(Intent intent)
        {
            Activity.StartActivity(intent);
        }

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }
    }
}
