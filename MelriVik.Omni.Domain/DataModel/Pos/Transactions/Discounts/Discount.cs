using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts
{
    /// <summary>
    /// A discount given as a percent of the amount it applies to, or, when Percent is 0, as a fixed
    /// Amount. After calculation Amount holds the discount given.
    /// </summary>
    public class Discount
    {
        public Discount(Money amount)
        {
            Amount = amount;
        }

        public Money Amount { get; set; }

        public decimal Percent { get; set; }
    }
}
