// Stand-in for the Android host: Android.Support.V4.App.FragmentManager and FragmentTransaction. Committed
// transactions run on the main thread after the current message, and each fragment is brought to its host's
// state (created with its view in the container, started, resumed) and back down when removed.
using System.Collections.Generic;
using System.Linq;
using Android.StandIn;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0;
        internal const int Created = 1;
        internal const int Started = 2;
        internal const int Resumed = 3;

        private readonly FragmentActivity host;
        private readonly List<Fragment> added = new List<Fragment>();
        private readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
        private int state;

        internal FragmentManager(FragmentActivity host, Fragment parent)
        {
            this.host = host;
            ParentFragment = parent;
        }

        internal Fragment ParentFragment { get; private set; }

        private FragmentActivity Host
        {
            get { return host ?? ParentFragment.Activity; }
        }

        public IList<Fragment> Fragments
        {
            get { return added.ToList(); }
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        public Fragment FindFragmentByTag(string tag)
        {
            return added.FirstOrDefault(f => f.Tag == tag);
        }

        public Fragment FindFragmentById(int id)
        {
            return added.LastOrDefault(f => f.ContainerId == id);
        }

        public bool ExecutePendingTransactions()
        {
            var run = pending.ToList();
            pending.Clear();
            foreach (var transaction in run)
                transaction.Run();
            return run.Count > 0;
        }

        internal void Enqueue(FragmentTransaction transaction)
        {
            pending.Add(transaction);
            MainThread.Current.Post(() => ExecutePendingTransactions());
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            fragment.ContainerId = containerId;
            if (tag != null)
                fragment.Tag = tag;
            // Nothing checks whether the fragment is already in the list, so adding it twice puts
            // it in twice. The support library throws IllegalStateException ("Fragment already
            // added") instead.
            added.Add(fragment);
            MoveTo(fragment, state);
        }

        internal void Remove(Fragment fragment)
        {
            if (added.Remove(fragment))
                MoveTo(fragment, Initializing);
        }

        internal void Replace(int containerId, Fragment fragment, string tag)
        {
            foreach (var old in added.Where(f => f.ContainerId == containerId).ToList())
                Remove(old);
            Add(fragment, containerId, tag);
        }

        /// <summary>
        /// The host moved to a new state: so do the fragments.
        /// </summary>
        internal void Dispatch(int newState)
        {
            state = newState;
            foreach (var fragment in added.ToList())
                MoveTo(fragment, newState);
        }

        private void MoveTo(Fragment f, int target)
        {
            while (f.State < target)
            {
                switch (f.State)
                {
                    case Initializing:
                        f.Activity = Host;
                        f.FragmentManager = this;
                        f.OnAttach(Host);
                        f.OnCreate(null);
                        var container = f.ContainerId == 0 ? null : FindContainer(f.ContainerId);
                        f.View = f.OnCreateView(LayoutInflater.From(Host), container, null);
                        if (f.View != null)
                        {
                            container?.AddView(f.View);
                            f.OnViewCreated(f.View, null);
                        }
                        f.OnActivityCreated(null);
                        break;
                    case Created:
                        f.OnStart();
                        break;
                    case Started:
                        f.OnResume();
                        break;
                }
                f.State++;
                f.ChildFragmentManagerOrNull?.Dispatch(f.State);
            }
            while (f.State > target)
            {
                f.ChildFragmentManagerOrNull?.Dispatch(f.State - 1);
                switch (f.State)
                {
                    case Resumed:
                        f.OnPause();
                        break;
                    case Started:
                        f.OnStop();
                        break;
                    case Created:
                        f.OnDestroyView();
                        if (f.View != null && f.View.Parent is ViewGroup)
                            ((ViewGroup)f.View.Parent).RemoveView(f.View);
                        f.View = null;
                        f.OnDestroy();
                        f.OnDetach();
                        f.Activity = null;
                        f.FragmentManager = null;
                        break;
                }
                f.State--;
            }
        }

        private ViewGroup FindContainer(int id)
        {
            var view = ParentFragment != null ? ParentFragment.View?.FindViewById(id) : Host.FindViewById(id);
            if (view == null)
                throw new System.ArgumentException("No view found for id 0x" + id.ToString("x") + " for fragment");
            return (ViewGroup)view;
        }

        /// <summary>
        /// Fragments with options menu items and a view, children after their parent.
        /// </summary>
        internal IEnumerable<Fragment> MenuFragments()
        {
            foreach (var f in added.ToList())
            {
                // A fragment without a view adds no items to the menu and is never offered a menu
                // choice, for example one added with Add(fragment, tag) and no container. The
                // support library takes menu items from any added fragment that has a menu, is not
                // hidden and has its menu visible, with or without a view.
                if (f.HasOptionsMenu && f.View != null)
                    yield return f;
                if (f.ChildFragmentManagerOrNull != null)
                {
                    foreach (var child in f.ChildFragmentManagerOrNull.MenuFragments())
                        yield return child;
                }
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<System.Action> ops = new List<System.Action>();
        private bool committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            return Add(containerViewId, fragment, null);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() => manager.Add(fragment, containerViewId, tag));
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            return Add(0, fragment, tag);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            return Replace(containerViewId, fragment, null);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() => manager.Replace(containerViewId, fragment, tag));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            ops.Add(() => manager.Remove(fragment));
            return this;
        }

        /// <summary>
        /// Schedules the transaction; it runs on the main thread after the current message.
        /// </summary>
        public int Commit()
        {
            if (committed)
                throw new System.InvalidOperationException("commit already called");
            committed = true;
            manager.Enqueue(this);
            // This is always 0. In the support library, commit returns the back stack entry's id,
            // or a negative number when the transaction was not added to the back stack. This stub
            // has no back stack.
            return 0;
        }

        public int CommitAllowingStateLoss()
        {
            // This is the same as Commit. The stub's Commit makes no saved-state check, so it
            // never throws. The support library's commit throws IllegalStateException after the
            // activity has saved its state, and CommitAllowingStateLoss skips that check.
            return Commit();
        }

        internal void Run()
        {
            foreach (var op in ops)
                op();
        }
    }
}
