/*
 * Holds one tender's amount, tender type, place, time, staff and card results.
 * RetailTransaction.CalculateTotals reads Amount, TenderType, TransactionType and
 * AuthorizationStatus to decide whether the tender counts as paid.
 */
using System;
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;

namespace MelriVik.Omni.Domain.DataModel.Pos.Payments
{
    /// <summary>
    /// A tender taken for a transaction, with the card details when it went through a terminal.
    /// </summary>
    public class Payment
    {
        public Payment()
        {
            // ReceiptInfo starts as an empty list, so receipt texts can be added without a null
            // check.
            ReceiptInfo = new List<ReceiptInfo>();
        }

        public Money Amount { get; set; }

        public TenderType TenderType { get; set; }

        public DateTime DateTime { get; set; }

        public string StoreId { get; set; }

        public string TerminalId { get; set; }

        public string StaffId { get; set; }

        public string AuthenticationCode { get; set; }

        public string CardNumber { get; set; }

        public string CardType { get; set; }

        public string EFTMessage { get; set; }

        public string EFTTransactionId { get; set; }

        public VerificationMethod VerificationMethod { get; set; }

        /// <summary>
        /// For an online (EFT) tender, the amount counts toward PaymentAmount only when this is
        /// APPROVED.
        /// </summary>
        public AuthorizationStatus AuthorizationStatus { get; set; }

        /// <summary>
        /// A Void value means this line records the void of another line, so the totals never count
        /// it as paid.
        /// </summary>
        public PaymentTransactionType TransactionType { get; set; }

        public List<ReceiptInfo> ReceiptInfo { get; set; }

        public CurrencyExchRate CurrencyExchRate { get; set; }
    }
}
