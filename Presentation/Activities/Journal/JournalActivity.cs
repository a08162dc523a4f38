/*
 * Lists the local journal's sales, one row per sale. A new TransactionModel reads them on a task.
 * If the read fails, the model logs and shows the error and returns null, and no rows are set.
 */
using System.Globalization;
using System.Linq;
using Android.App;
using Android.OS;
using Presentation.Activities.Base;
using Presentation.Models;

namespace Presentation.Activities.Journal
{
    /// <summary>
    /// The sales in the local journal: receipt number, time and total.
    /// </summary>
    [Activity(Label = "@string/JournalTitle")]
    public class JournalActivity : PosListActivity
    {
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var sales = await new TransactionModel(this, null).GetJournalTransactionsAsync();
            // Each row holds the receipt number, the begin time as year-month-day hours:minutes,
            // and the gross amount, separated by three spaces. The invariant culture keeps the ':'
            // and '-' separators the same under any device locale.
            if (sales != null)
                SetRows(sales.Select(t => t.ReceiptNumber + "   " + t.BeginDateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) + "   " + SaleRows.Amount(t.GrossAmount)));
        }
    }
}
