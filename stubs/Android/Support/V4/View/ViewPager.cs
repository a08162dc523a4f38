// Stand-in for the Android host: Android.Support.V4.View.ViewPager, a view showing one page of its adapter at a
// time. The pages within OffscreenPageLimit of the current one are kept (made through the adapter), the others
// dropped; as nothing is drawn, only the current page is shown and the kept pages beside it are Invisible. The
// page transformer gets each kept page's place relative to the current one (-1 left, 0 shown, 1 right). The
// host turns pages with Device.Swipe.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    using View = global::Android.Views.View;

    public class ViewPager : ViewGroup
    {
        private readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object>();
        private PagerAdapter adapter;
        private IPageTransformer pageTransformer;
        private int currentItem;
        private int offscreenPageLimit = 1;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public interface IPageTransformer
        {
            void TransformPage(View page, float position);
        }

        /// <summary>
        /// Pages kept on each side of the current one; at least 1.
        /// </summary>
        public int OffscreenPageLimit
        {
            get { return offscreenPageLimit; }
            set
            {
                offscreenPageLimit = Math.Max(1, value);
                Populate();
            }
        }

        /// <summary>
        /// A new adapter drops the old one's pages and shows its first page.
        /// </summary>
        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                {
                    adapter.StartUpdate(this);
                    foreach (var item in items)
                        adapter.DestroyItem(this, item.Key, item.Value);
                    adapter.FinishUpdate(this);
                    items.Clear();
                }
                adapter = value;
                currentItem = 0;
                Populate();
            }
        }

        public int CurrentItem
        {
            get { return currentItem; }
            set
            {
                currentItem = value;
                Populate();
            }
        }

        public void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer)
        {
            pageTransformer = transformer;
            Populate();
        }

        private void Populate()
        {
            if (adapter == null)
                return;
            int count = adapter.Count;
            currentItem = Math.Max(0, Math.Min(currentItem, count - 1));

            adapter.StartUpdate(this);
            foreach (var item in items.Where(i => i.Key >= count || Math.Abs(i.Key - currentItem) > offscreenPageLimit).ToList())
            {
                adapter.DestroyItem(this, item.Key, item.Value);
                items.Remove(item.Key);
            }
            for (int i = Math.Max(0, currentItem - offscreenPageLimit); i <= Math.Min(count - 1, currentItem + offscreenPageLimit); i++)
            {
                if (!items.ContainsKey(i))
                    items[i] = adapter.InstantiateItem(this, i);
            }
            adapter.FinishUpdate(this);

            for (int c = 0; c < ChildCount; c++)
            {
                var page = GetChildAt(c);
                foreach (var item in items.Where(i => adapter.IsViewFromObject(page, i.Value)))
                {
                    page.Visibility = item.Key == currentItem ? ViewStates.Visible : ViewStates.Invisible;
                    pageTransformer?.TransformPage(page, item.Key - currentItem);
                }
            }
        }
    }
}
