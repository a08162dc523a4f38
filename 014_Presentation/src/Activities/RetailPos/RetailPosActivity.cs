using Android.App;
using Presentation.Activities.Base;
using Presentation.Utils;

namespace Presentation.Activities.RetailPos
{
    /// <summary>
    /// The open sale: its lines and totals.
    /// </summary>
    [Activity(Label = "@string/RetailPosTitle")]
    public class RetailPosActivity : PosListActivity
    {
        protected override void OnResume()
        {
            base.OnResume();

            var transaction = AppData.Transaction;
            Header.Text = transaction == null ? "" : transaction.ReceiptNumber;
            SetRows(transaction == null ? new string[0] : SaleRows.Lines(transaction));
            Footer.Text = transaction == null ? "" : SaleRows.Totals(transaction);
        }
    }
}
