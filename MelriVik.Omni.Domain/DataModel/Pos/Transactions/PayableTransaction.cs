using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>
    /// A transaction that takes tenders.
    /// </summary>
    public abstract class PayableTransaction
    {
        protected PayableTransaction()
        {
            TenderLines = new List<PaymentLine>();
        }

        /// <summary>
        /// Set while a card payment is in flight, so an interrupted payment is recovered before the
        /// next one starts.
        /// </summary>
        public bool CouldHaveLostPaymentData { get; set; }

        public List<PaymentLine> TenderLines { get; private set; }

        public Terminal Terminal { get; set; }

        /// <summary>
        /// Adds the payment as the next tender line, numbered from 1, and updates the totals.
        /// </summary>
        public void AddTenderLine(Payment payment)
        {
            TenderLines.Add(new PaymentLine(payment, TenderLines.Count + 1));
            CalculateTotals();
        }

        /// <summary>
        /// Marks the tender line with this number voided and updates the totals.
        /// </summary>
        public void VoidTenderLine(int lineNumber)
        {
            var line = TenderLines.Find(x => x.LineNumber == lineNumber);
            if (line != null)
                line.Voided = true;
            CalculateTotals();
        }

        /// <summary>
        /// Recomputes the totals from the lines as they are, without any look-up.
        /// </summary>
        public virtual void CalculateTotals()
        {
        }
    }
}
