using System;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    /// <summary>
    /// The factor that turns an amount in CurrencyCode into the base currency.
    /// </summary>
    public class CurrencyExchRate
    {
        public string CurrencyCode { get; set; }

        public DateTime StartingDate { get; set; }

        public decimal CurrencyFactor { get; set; }
    }
}
