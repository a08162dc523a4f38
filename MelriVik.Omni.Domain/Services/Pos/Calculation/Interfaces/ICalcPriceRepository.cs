/*
 * Price look-ups: a decimal price by item, variant, unit, customer discount group and loyalty
 * scheme, or a price record by codes valid on a date. DefaultPriceCalculator uses the second.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces
{
    public interface ICalcPriceRepository
    {
        decimal GetItemPrice(string storeId, string itemId, string variantId, string uomId, string customerDiscountGroup, string loyaltySchemeCode);

        ReplPrice PriceGetByCodes(string storeId, int salesType, string itemId, string curId, string varId, string uomId, DateTime dateValid);
    }
}
