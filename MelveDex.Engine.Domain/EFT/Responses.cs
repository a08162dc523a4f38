/*
 * Plain data sent back from the terminal after a payment, refund or void. BaseResponse holds the
 * identifiers, amounts, status, result code, receipts, masked card and signature. The three
 * subclasses add no members, so only the runtime type tells which operation produced a response,
 * and ToString prints that type name first. Receipt and Signature are the documents attached to a
 * response. A Receipt's kind is fixed when it is constructed, but its lines can be replaced.
 */
namespace MelveDex.Engine.Domain.EFT
{
    using System.Collections.Generic;

    /// <summary>
    /// A receipt printed by or for the terminal.
    /// </summary>
    public class Receipt
    {
        public enum ReceiptType
        {
            Customer,
            Merchant
        }

        /// <summary>
        /// Readonly and read only through GetReceiptType, so a receipt cannot switch between
        /// customer and merchant after construction.
        /// </summary>
        private readonly ReceiptType receiptType;

        public Receipt(ReceiptType receiptType)
        {
            this.receiptType = receiptType;
            // Starts as an empty list so callers can append lines at once; the public setter can
            // still replace it or set it to null.
            this.Lines = new List<string>();
        }

        public List<string> Lines { get; set; }

        public ReceiptType GetReceiptType()
        {
            return this.receiptType;
        }

        public override string ToString()
        {
            // Tolerates null Lines: a merchant receipt whose Lines was set to null prints
            // "Merchant receipt (0 lines)".
            return this.receiptType + " receipt (" + (this.Lines?.Count ?? 0) + " lines)";
        }
    }

    /// <summary>
    /// A cardholder's signature captured by the terminal.
    /// </summary>
    public class Signature
    {
        public Signature(string data, string mimeType)
        {
            this.Data = data;
            this.MimeType = mimeType;
        }

        public string Data { get; }

        public string MimeType { get; }
    }

    public class BaseResponse
    {
        public string TransactionId { get; set; }

        public string EFTTransactionId { get; set; }

        public AmountBreakdown AmountBreakdown { get; set; }

        public AuthorizationStatus AuthorizationStatus { get; set; }

        public EFTVerificationMethod VerificationMethod { get; set; }

        public ResultCode ResultCode { get; set; }

        public Receipt MerchantReceipt { get; set; }

        public Receipt CustomerReceipt { get; set; }

        public TenderType TenderType { get; set; }

        public TransactionType TransactionType { get; set; }

        public string MaskedCardNumber { get; set; }

        public string EftMessage { get; set; }

        public Signature CustomerSignature { get; set; }

        public override string ToString()
        {
            // Concatenation turns null strings into empty text, so unset identifiers print as
            // "TransactionId=" with nothing after. AmountBreakdown appears through its own
            // ToString inside the brackets.
            return this.GetType().Name + ": TransactionId=" + this.TransactionId + " EFTTransactionId=" + this.EFTTransactionId +
                " Type=" + this.TransactionType + " Status=" + this.AuthorizationStatus + " Result=" + this.ResultCode +
                " Verification=" + this.VerificationMethod + " Tender=" + this.TenderType + " Card=" + this.MaskedCardNumber +
                " Message=" + this.EftMessage + " [" + this.AmountBreakdown + "]";
        }
    }

    public class PaymentResponse : BaseResponse
    {
    }

    public class RefundResponse : BaseResponse
    {
    }

    public class VoidResponse : BaseResponse
    {
    }
}
