/*
 * Base for list screens: it puts the list layout into the content frame, gives subclasses the
 * header and footer text views, and fills the list through SetRows.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Presentation.Activities.Base
{
    /// <summary>
    /// A screen that shows a header, a list of rows and a footer; Up closes it.
    /// </summary>
    public abstract class PosListActivity : PosActivity
    {
        protected TextView Header { get; private set; }

        protected TextView Footer { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            // Must be set before base.OnCreate, which finds the banner this flag controls.
            HasConnectionBanner = true;
            base.OnCreate(bundle);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            // Attaching to the content frame makes the header, footer and list views reachable
            // through FindViewById below.
            LayoutInflater.Inflate(Resource.Layout.ActivityList, FindViewById<ViewGroup>(ContentId), true);
            Header = FindViewById<TextView>(Resource.Id.textViewHeader);
            Footer = FindViewById<TextView>(Resource.Id.textViewFooter);
        }

        /// <summary>
        /// Replaces the rows; with none, the empty text shows.
        /// </summary>
        protected void SetRows(IEnumerable<string> rows)
        {
            var list = FindViewById<ViewGroup>(Resource.Id.linearLayoutList);
            // Old rows are removed first, so a second call replaces the rows instead of adding to
            // them.
            list.RemoveAllViews();
            foreach (var row in rows)
                list.AddView(new TextView(this) { Text = row });
            // An empty sequence leaves no children, so the empty text shows; one row or more hides
            // it.
            FindViewById(Resource.Id.textViewEmpty).Visibility = list.ChildCount == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }

            // Any item other than Up goes to the base handling.
            return base.OnOptionsItemSelected(item);
        }
    }
}
