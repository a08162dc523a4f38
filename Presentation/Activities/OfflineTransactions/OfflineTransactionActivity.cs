/*
 * Shows the offline sales kept on the device, one row per sale, and posts the unposted ones to the
 * back office from the options menu. After posting, the screen reads the list again so the rows
 * show which sales are now posted. Each read and the post goes through a new TransactionModel,
 * which works on a task and logs and shows failures itself.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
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
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Because the called method is async void, OnCreate returns before the sales are read;
            // the rows are set when the read completes.
            ShowOffLineTransactions();
        }

        private async void ShowOffLineTransactions()
        {
            var sales = await new TransactionModel(this, null).GetOffLineTransactionsAsync();
            if (sales != null)
                SetRows(sales.Select(o => o.RetailTransaction.ReceiptNumber + "   " + SaleRows.Amount(o.RetailTransaction.GrossAmount) + (o.Posted ? "   posted" : "")));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.OfflineTransactionMenu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_postOfflineTransactions:
                    PostOffLineTransactions();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Posts the sales not yet posted, then shows the list again.
        /// </summary>
        private async void PostOffLineTransactions()
        {
            // The returned count is not used. The list is read again even when posting stopped at
            // a failure, so sales posted before that point show as posted.
            await new TransactionModel(this, null).PostOffLineTransactionsAsync();
            ShowOffLineTransactions();
        }
    }
}
