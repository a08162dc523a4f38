/*
 * Request models for the IEFT purchase, refund and void calls. Each carries a transaction id and
 * an amount breakdown; refunds and voids add the terminal's transaction id and tender type. Every
 * ToString builds on its base's, so one log line shows all fields.
 */
namespace MelveDex.Engine.Domain.EFT
{
    using MelveDex.Engine.Domain.Services;

    /// <summary>
    /// The amounts of a transaction.
    /// </summary>
    public class AmountBreakdown
    {
        public decimal TotalAmount { get; set; }

        public decimal TipAmount { get; set; }

        public decimal CashbackAmount { get; set; }

        public decimal TaxAmount { get; set; }

        public decimal SurchargeAmount { get; set; }

        public CurrencyCode CurrencyCode { get; set; }

        /// <summary>
        /// Gives e.g. "Total=10.00 Tip=0 Cashback=0 Tax=2.40 Surcharge=0 Currency=" followed by the
        /// currency name; decimals print in the current culture's format.
        /// </summary>
        public override string ToString()
        {
            return "Total=" + this.TotalAmount + " Tip=" + this.TipAmount + " Cashback=" + this.CashbackAmount +
                " Tax=" + this.TaxAmount + " Surcharge=" + this.SurchargeAmount + " Currency=" + this.CurrencyCode;
        }
    }

    public class BaseRequest
    {
        public string TransactionId { get; set; }

        public AmountBreakdown AmountBreakdown { get; set; }

        public override string ToString()
        {
            // GetType().Name is the runtime type, so a refund logs as "RefundRequest:
            // TransactionId=..."; a null breakdown prints as empty brackets "[]".
            return this.GetType().Name + ": TransactionId=" + this.TransactionId + " [" + this.AmountBreakdown + "]";
        }
    }

    public class PaymentRequest : BaseRequest
    {
        public bool ManualEntry { get; set; }

        public override string ToString()
        {
            return base.ToString() + " ManualEntry=" + this.ManualEntry;
        }
    }

    public class RefundRequest : BaseRequest
    {
        /// <summary>
        /// Kept apart from the inherited TransactionId; both appear in the log text.
        /// </summary>
        public string EFTTransactionId { get; set; }

        public TenderType TenderType { get; set; }

        public override string ToString()
        {
            return base.ToString() + " EFTTransactionId=" + this.EFTTransactionId + " TenderType=" + this.TenderType;
        }
    }

    public class VoidRequest : BaseRequest
    {
        public string EFTTransactionId { get; set; }

        public TenderType TenderType { get; set; }

        public string CardNumberShort { get; set; }

        public override string ToString()
        {
            return base.ToString() + " EFTTransactionId=" + this.EFTTransactionId + " TenderType=" + this.TenderType + " Card=" + this.CardNumberShort;
        }
    }
}
