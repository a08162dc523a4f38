using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    public interface IPriceCalculator
    {
        /// <summary>
        /// The unit price of the line's item, VAT included.
        /// </summary>
        decimal GetItemPrice(SaleLine line, RetailTransaction transaction);
    }
}
