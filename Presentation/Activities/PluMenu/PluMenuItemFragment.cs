/*
 * Builds one page of the PLU menu as a fragment. It adds a text view with each item's description
 * to the layout's list, in the page's item order.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Presentation.Activities.Base;
using Presentation.Utils.Utils;

namespace Presentation.Activities.PluMenu
{
    /// <summary>
    /// One page of the PLU menu: its items, in the order they came.
    /// </summary>
    public class PluMenuItemFragment : PosFragment
    {
        private PluMenuPage page;

        public static PluMenuItemFragment NewInstance(PluMenuPage page)
        {
            // The page is kept only in this field, so it is set only on fragments made through
            // this method.
            return new PluMenuItemFragment { page = page };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = ViewUtils.Inflate(inflater, Resource.Layout.FragmentPluMenuItem, null, false);
            var list = v.FindViewById<ViewGroup>(Resource.Id.linearLayoutPluMenuItems);
            // Reads the page set by NewInstance, so that page must be set before the view is made.
            foreach (var item in page.Items)
                list.AddView(new TextView(Activity) { Text = item.Description });

            return v;
        }
    }
}
