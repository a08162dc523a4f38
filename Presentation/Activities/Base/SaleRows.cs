using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace Presentation.Activities.Base
{
    /// <summary>
    /// The text the sale screens show for a sale: one row per line that is not voided, and the
    /// totals.
    /// </summary>
    public static class SaleRows
    {
        public static IEnumerable<string> Lines(RetailTransaction transaction)
        {
            return transaction.SaleLines.Where(l => !l.Voided)
                .Select(l => l.Quantity.ToString("0.###", CultureInfo.InvariantCulture) + " x " + l.Item?.Description + "   " + Amount(l.GrossAmount));
        }

        public static string Totals(RetailTransaction transaction)
        {
            return "Total " + Amount(transaction.GrossAmount) + "   Balance " + Amount(transaction.BalanceAmount);
        }

        public static string Amount(Money money)
        {
            return Amount(money == null ? 0 : money.Value);
        }

        public static string Amount(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
