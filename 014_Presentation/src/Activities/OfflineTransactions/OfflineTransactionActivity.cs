using System.Linq;
using Android.App;
using Android.OS;
using Presentation.Activities.Base;
using Presentation.Models;

namespace Presentation.Activities.OfflineTransactions
{
    /// <summary>
    /// The sales kept on the device while it was offline.
    /// </summary>
    [Activity(Label = "@string/OfflineTransactionsTitle")]
    public class OfflineTransactionActivity : PosListActivity
    {
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var sales = await new TransactionModel(this, null).GetOffLineTransactionsAsync();
            if (sales != null)
                SetRows(sales.Select(o => o.RetailTransaction.ReceiptNumber + "   " + SaleRows.Amount(o.RetailTransaction.GrossAmount) + (o.Posted ? "   posted" : "")));
        }
    }
}
