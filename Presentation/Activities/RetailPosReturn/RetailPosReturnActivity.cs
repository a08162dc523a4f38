/*
 * Shows one journal sale as header, rows and footer. The sale is read on a task by the id given in
 * the "TransactionId" extra.
 */
using Android.App;
using Android.OS;
using Presentation.Activities.Base;
using Presentation.Models;

namespace Presentation.Activities.RetailPosReturn
{
    /// <summary>
    /// The journal's sale whose id the "TransactionId" extra gives: its lines and totals.
    /// </summary>
    [Activity(Label = "@string/RetailPosReturnTitle")]
    public class RetailPosReturnActivity : PosListActivity
    {
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var transaction = await new TransactionModel(this, null).GetJournalTransactionAsync(Intent.GetStringExtra("TransactionId"));
            // The result is null when no sale has the id or when the read failed, which the model
            // has already shown. In that case only the header is set.
            if (transaction == null)
            {
                Header.Text = GetString(Resource.String.SaleNotFound);
                return;
            }
            Header.Text = transaction.ReceiptNumber;
            SetRows(SaleRows.Lines(transaction));
            Footer.Text = SaleRows.Totals(transaction);
        }
    }
}
