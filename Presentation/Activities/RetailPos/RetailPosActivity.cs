/*
 * Shows the open sale held in AppData: its receipt number as the header, its lines as rows and its
 * totals as the footer. The options menu opens the PLU menu screen.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Presentation.Activities.Base;
using Presentation.Activities.PluMenu;
using Presentation.Utils;

namespace Presentation.Activities.RetailPos
{
    /// <summary>
    /// The open sale: its lines and totals. The menu opens the PLU menu.
    /// </summary>
    [Activity(Label = "@string/RetailPosTitle")]
    public class RetailPosActivity : PosListActivity
    {
        protected override void OnResume()
        {
            base.OnResume();

            // The sale is read on every resume rather than once in OnCreate, so a sale changed
            // while another screen was on top shows on return. With no open sale, the header, rows
            // and footer are all emptied.
            var transaction = AppData.Transaction;
            Header.Text = transaction == null ? "" : transaction.ReceiptNumber;
            SetRows(transaction == null ? new string[0] : SaleRows.Lines(transaction));
            Footer.Text = transaction == null ? "" : SaleRows.Totals(transaction);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.RetailPosMenu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // This item is handled here and reported as consumed; every other item goes to the
                // base class.
                case Resource.Id.action_pluMenu:
                    var intent = new Intent();
                    intent.SetClass(this, typeof(PluMenuActivity));
                    StartActivity(intent);
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
