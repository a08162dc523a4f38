/*
 * Shows the open sale's totals in a fragment. The text view is found when the view is made and
 * refilled on each resume from AppData.Transaction. Totals that changed while another screen was
 * on top therefore show when this one comes back.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Presentation.Activities.Base;
using Presentation.Utils;
using Presentation.Utils.Utils;

namespace Presentation.Activities.RetailPos
{
    /// <summary>
    /// The open sale's totals, shown beside another screen's content.
    /// </summary>
    public class PosTotalFragment : PosFragment
    {
        private TextView total;

        public static PosTotalFragment NewInstance()
        {
            return new PosTotalFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = ViewUtils.Inflate(inflater, Resource.Layout.FragmentPosTotal, null, false);
            total = v.FindViewById<TextView>(Resource.Id.textViewTotal);

            return v;
        }

        public override void OnResume()
        {
            base.OnResume();

            var transaction = AppData.Transaction;
            // With no open sale, the text is cleared instead of showing old totals.
            total.Text = transaction == null ? "" : SaleRows.Totals(transaction);
        }
    }
}
