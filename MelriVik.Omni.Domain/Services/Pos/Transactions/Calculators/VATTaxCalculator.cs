using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    /// <summary>
    /// Takes the VAT percent from the tax setup, by the store's business tax group and the item's
    /// product tax group.
    /// </summary>
    public class VATTaxCalculator : ITaxCalculator
    {
        private readonly ICalcTaxRepository taxRepository;

        public VATTaxCalculator(ICalcTaxRepository taxRepository)
        {
            this.taxRepository = taxRepository;
        }

        public decimal GetItemTaxPercentage(RetailItem item, RetailTransaction transaction)
        {
            return taxRepository.VATGet(transaction.Terminal.Store.TaxGroup, item.TaxItemGroupId);
        }
    }
}
