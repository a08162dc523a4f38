/*
 * Contract for recalculating a sale; the flag says whether prices are recalculated too.
 */
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    public interface ITransactionCalculator
    {
        void Calculate(RetailTransaction transaction, bool recalculatePrices);
    }
}
