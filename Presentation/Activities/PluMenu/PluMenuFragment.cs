/*
 * Shows PLU menu items as swipeable pages. The fragment inflates its layout and, on phones, adds a
 * running-total fragment. It then loads the items asynchronously through RetailItemModel. Once
 * they arrive, PluMenuPagerAdapter groups them into PluMenuPage objects by PageId and hands each
 * page to a PluMenuItemFragment, while a line indicator tracks the current page.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Views;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using Presentation.Activities.Base;
using Presentation.Models;
using Presentation.Utils.Utils;
using Presentation.Views;
using System.Collections.Generic;
using System.Linq;
using Xamarin.ViewPagerIndicator;

namespace Presentation.Activities.PluMenu
{
    public class PluMenuFragment : PosFragment
    {
        private RetailItemModel itemModel;
        private ViewPager pager;
        private LinePageIndicator viewPagerIndicator;

        public override Android.Graphics.Color TabletBackgroundColor
        {
            get
            {
                return new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.dark_background));
            }
        }

        public static PluMenuFragment NewInstance()
        {
            return new PluMenuFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            itemModel = new RetailItemModel(Activity);
            View v = ViewUtils.Inflate(inflater, Resource.Layout.FragmentPluMenu, null, true);

            // On tablets the total panel is hidden. On phones a PosTotalFragment fills it, added
            // only on first creation because the child fragment manager restores it afterwards.
            if (Activity is PosActivity && ((PosActivity)Activity).IsTablet)
            {
                v.FindViewById(Resource.Id.relLayoutFunctionsMenuTotal).Visibility = ViewStates.Gone;
            }
            else if(savedInstanceState == null)
            {
                var t = ChildFragmentManager.BeginTransaction();
                t.Replace(Resource.Id.relLayoutFunctionsMenuTotal, Activities.RetailPos.PosTotalFragment.NewInstance());
                t.Commit();
            }

            pager = v.FindViewById<ViewPager>(Resource.Id.viewPagerPluMenu);
            pager.OffscreenPageLimit = 1;
            pager.SetPageTransformer(true, new ViewPagerUtils.ZoomOutPageTransformer());
            viewPagerIndicator = v.FindViewById<LinePageIndicator>(Resource.Id.viewPagerPluMenuIndicator);
            // Runs without being awaited, so the view is returned with an empty pager that fills
            // in when the items arrive.
            LoadPluMenu();

            return v;
        }

        private async void LoadPluMenu()
        {
            List<PLUMenuRetailItem> items = await itemModel.GetPluMenuRetailItems();
            // A null result leaves the pager without an adapter and the indicator unattached.
            if (items != null)
            {
                pager.Adapter = new PluMenuPagerAdapter(ChildFragmentManager, items);
                viewPagerIndicator.SetViewPager(pager);
            }
        }
    }

    public class PluMenuPagerAdapter : FragmentStatePagerAdapter
    {
        private List<PluMenuPage> pages;
        /// <summary>
        /// The Xamarin.Android runtime uses this constructor to wrap an existing Java object; it
        /// leaves pages unset.
        /// </summary>
        public PluMenuPagerAdapter(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PluMenuPagerAdapter(FragmentManager fm, List<PLUMenuRetailItem> items) : base(fm)
        {
            pages = new List<PluMenuPage>();

            // Items are sorted by PageId, and a new page opens only when the page count is below
            // the current item's PageId. Items sharing an id land together and gaps in ids close
            // up. For ids 1, 1, 2, 5: the first item opens page 0, the second stays there since 1
            // < 1 fails, 2 opens page 1, and 5 opens page 2 because 2 < 5.
            foreach (var item in items.OrderBy(x => x.PageId).ToList())
            {
                if (pages.Count == 0 || pages.Count < item.PageId)
                    pages.Add(new PluMenuPage());

                pages[pages.Count - 1].Items.Add(item);
            }
        }

        public override int Count
        {
            get
            {
                return pages.Count;
            }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return PluMenuItemFragment.NewInstance(pages[position]);
        }
    }

    public class PluMenuPage
    {
        public List<PLUMenuRetailItem> Items { set; get; }

        public PluMenuPage()
        {
            Items = new List<PLUMenuRetailItem>();
        }
    }
}
