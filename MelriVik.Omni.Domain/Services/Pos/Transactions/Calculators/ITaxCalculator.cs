using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    public interface ITaxCalculator
    {
        /// <summary>
        /// The VAT percent for the item in this sale, e.g. 24 for 24 %.
        /// </summary>
        decimal GetItemTaxPercentage(RetailItem item, RetailTransaction transaction);
    }
}
