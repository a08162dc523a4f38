// Stand-in for the Android host: Android.Support.V4.View.PagerAdapter, what a ViewPager asks for its pages: how
// many there are, and an object (with its view) made and dropped for each page, between StartUpdate and
// FinishUpdate.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.View
{
    using View = global::Android.Views.View;

    public abstract class PagerAdapter : Java.Lang.Object
    {
        protected PagerAdapter()
        {
        }

        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public virtual void StartUpdate(ViewGroup container)
        {
        }

        public abstract Java.Lang.Object InstantiateItem(ViewGroup container, int position);

        public abstract void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj);

        public virtual void FinishUpdate(ViewGroup container)
        {
        }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object obj);
    }
}
