/*
 * Lists the sales suspended in the back office for the current terminal's store, one row per sale
 * with its identifier and id, read on a task. A logged-in terminal must be set. On failure, the
 * model shows the error and no rows are set.
 */
using System.Linq;
using Android.App;
using Android.OS;
using Presentation.Activities.Base;
using Presentation.Models;
using Presentation.Utils;

namespace Presentation.Activities.SuspnededTransactions
{
    /// <summary>
    /// The sales suspended in the back office for this store.
    /// </summary>
    [Activity(Label = "@string/SuspendedTransactionsTitle")]
    public class SuspendedTransactionsActivity : PosListActivity
    {
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var suspended = await new TransactionModel(this, null).GetSuspendedTransactionsAsync(AppData.TerminalGetCurrent(this).Store.Id);
            if (suspended != null)
                SetRows(suspended.Select(s => s.Identifier + "   " + s.Id));
        }
    }
}
