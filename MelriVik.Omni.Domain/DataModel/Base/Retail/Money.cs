using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    /// <summary>
    /// An amount in a currency.
    /// </summary>
    public class Money
    {
        public Money(decimal value, Currency currency)
        {
            Value = value;
            Currency = currency;
        }

        public decimal Value { get; private set; }

        public Currency Currency { get; set; }

        /// <summary>
        /// The value with two decimals, as printed on receipts.
        /// </summary>
        public string ValueFormattedForReceipt
        {
            get { return Value.ToString("0.00"); }
        }
    }
}
