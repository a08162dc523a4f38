// Stand-in for the Xamarin binding of ViewPagerIndicator: Xamarin.ViewPagerIndicator.LinePageIndicator, a row of
// lines under a ViewPager, one per page, the current page's highlighted. Nothing is drawn: the host's screen
// description shows it as "page N of M".
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace Xamarin.ViewPagerIndicator
{
    public class LinePageIndicator : View
    {
        private ViewPager viewPager;

        public LinePageIndicator(Context context) : base(context)
        {
        }

        public LinePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetViewPager(ViewPager view)
        {
            viewPager = view;
        }

        internal string PageText
        {
            get
            {
                if (viewPager == null || viewPager.Adapter == null || viewPager.Adapter.Count == 0)
                    return null;
                return "page " + (viewPager.CurrentItem + 1) + " of " + viewPager.Adapter.Count;
            }
        }
    }
}
