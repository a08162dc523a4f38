// Stand-in for the Android host: Android.Support.V4.App.FragmentStatePagerAdapter, a PagerAdapter whose pages are
// fragments: each page's fragment (GetItem) is added to the pager through the fragment manager, and removed when
// the pager drops the page.
using System;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    public abstract class FragmentStatePagerAdapter : PagerAdapter
    {
        private readonly FragmentManager fragmentManager;
        private FragmentTransaction curTransaction;

        public FragmentStatePagerAdapter(FragmentManager fm)
        {
            fragmentManager = fm;
        }

        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            Transaction().Add(container.Id, fragment);
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
        {
            Transaction().Remove((Fragment)obj);
        }

        /// <summary>
        /// The pages' fragments are added and removed now, so their views are in the pager when this returns.
        /// </summary>
        public override void FinishUpdate(ViewGroup container)
        {
            if (curTransaction == null)
                return;
            curTransaction.Commit();
            curTransaction = null;
            fragmentManager.ExecutePendingTransactions();
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            return ((Fragment)obj).View == view;
        }

        private FragmentTransaction Transaction()
        {
            return curTransaction ?? (curTransaction = fragmentManager.BeginTransaction());
        }
    }
}
