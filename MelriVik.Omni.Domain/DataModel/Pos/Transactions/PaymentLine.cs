using MelriVik.Omni.Domain.DataModel.Pos.Payments;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// A tender line of a transaction. A voided line stays in the list but no longer counts.
    /// </summary>
    public class PaymentLine
    {
        public PaymentLine(Payment payment, int lineNumber)
        {
            Payment = payment;
            LineNumber = lineNumber;
        }

        public Payment Payment { get; private set; }

        public int LineNumber { get; private set; }

        public bool Voided { get; set; }
    }
}
