/*
 * Discount look-ups for a calculation: the discounts of an item in a store, and the validation of
 * an offer by its id.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces
{
    public interface ICalcDiscountRepository
    {
        List<ReplDiscount> DiscountsGetByStore(string storeid, string itemid);

        ReplDiscountValidation GetDiscountValidationByOfferId(string offerId);
    }
}
