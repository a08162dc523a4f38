/*
 * Serves as Calculation's fallback IPriceCalculator. It makes one PriceGetByCodes call per line,
 * asking for the price valid at the moment of the call.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    /// <summary>
    /// Takes the item's price for the sale's store, variant and unit of measure from the price
    /// repository.
    /// </summary>
    public class DefaultPriceCalculator : IPriceCalculator
    {
        private readonly ICalcPriceRepository priceRepository;

        public DefaultPriceCalculator(ICalcPriceRepository priceRepository)
        {
            this.priceRepository = priceRepository;
        }

        public decimal GetItemPrice(SaleLine line, RetailTransaction transaction)
        {
            var item = line.Item as RetailItem;
            // The sale's terminal and store and the line's item must be set. A missing currency,
            // variant or unit of measure is passed as an empty string, and the sales type is
            // always passed as 0.
            return priceRepository.PriceGetByCodes(transaction.Terminal.Store.Id, 0, line.Item.Id, transaction.Terminal.Store.Currency?.Id ?? "",
                item?.SelectedVariant?.Id ?? "", line.Item.UnitOfMeasure?.Id ?? "", DateTime.Now).UnitPrice;
        }
    }
}
