/*
 * Receives the terminal SDK's callbacks for one transaction and turns the outcome into a
 * PaymentResponse that a waiting caller reads afterwards. The caller hands in a semaphore through
 * SetSemaphoreSlim before starting the transaction. OnSuccess or OnFailure then fills
 * paymentResponse and releases the semaphore, so GetPaymentResponse returns the new result once
 * the caller resumes. Display, print, timeout and abort callbacks are only logged, and input
 * requests are answered at once with a fixed signature. The private mapping helpers turn SDK names
 * and brand strings into the engine's domain enums by exact, case-sensitive string matching.
 */
using System;
using System.Globalization;
using System.Threading;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.Services;
using Com.Ixdara.Vim.Api.Results;
using Com.Ixdara.Vim.Api.Common.Content;
using Com.Ixdara.Vim.Api.Device_requests.Display;
using Com.Ixdara.Vim.Api.Device_requests.Input;
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Common.Signature_capture;
using Com.Ixdara.Vim.Api.Common.Payment_instrument_data;
using Com.Ixdara.Vim.Api.Device_requests.Print;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;
using Com.Ixdara.Vim.Api.Common.Receipt;
using Signature = Com.Ixdara.Vim.Api.Common.Signature_capture.Signature;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class TransactionResultListener : Java.Lang.Object
                                , ITransactionResultListener
                                , IDisplayRequestListener
                                , IInputRequestListener
                                , IPrintRequestListener
                                , ITimeoutListener
    {
        /// <summary>
        /// Overwritten by each OnSuccess or OnFailure, and null until the first of them runs, so
        /// GetPaymentResponse returns null before then.
        /// </summary>
        private PaymentResponse paymentResponse;
        /// <summary>
        /// Released once at the end of OnSuccess and of OnFailure; it stays null until
        /// SetSemaphoreSlim is called, so a result arriving before that would throw
        /// NullReferenceException at Release.
        /// </summary>
        private SemaphoreSlim signal;
        private string plainTextReceipt;
        /// <summary>
        /// Set only when the payment instrument is a card; for any other instrument these keep the
        /// values from an earlier OnSuccess on this same listener, or null on first use.
        /// </summary>
        private string paymentBrand;
        private string maskedPan;

        public PaymentResponse GetPaymentResponse()
        {
            return paymentResponse;
        }

        #region ITransactionResultListener

        /// <summary>
        /// Must be called before the transaction starts, because both result callbacks release
        /// whatever semaphore is stored here.
        /// </summary>
        public void SetSemaphoreSlim(SemaphoreSlim signal)
        {
            this.signal = signal;
        }

        public void OnSuccess(TransactionResult result)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnSuccess");

            var transactionType = result.TransactionType;
            var amount = result.AuthorizedAmount;
            var cashback = result.CashbackAmount;
            var tip = result.TipAmount;
            var transactionID = result.EcrTransactionId;
            var terminalTransactionID = result.TerminalTransactionId;
            var ApprovalCode = result.ApprovalCode;
            // Payment instrument data
            var piData = result.PaymentInstrumentData;
            var piType = piData.PaymentInstrumentType;
            // Only card instruments carry CardData; the brand feeds GetTenderType and the masked
            // PAN is copied into the response.
            if (piType == PaymentInstrumentType.Card)
            {
                var cardData = piData.CardData;
                var entryMode = cardData.EntryMode;
                paymentBrand = cardData.PaymentBrand;
                maskedPan = cardData.MaskedPan;
            }
            // Receipt(s)
            var receipts = result.Receipts;
            // Reset here so receipt text from a previous transaction on this listener is not
            // prepended to this one.
            plainTextReceipt = null;
            foreach (var receipt in receipts)
            {
                var docType = receipt.DocumentType;
                var signatureRequired = receipt.IsRequiredSignature;
                var content = receipt.Content;
                // Only text-format receipts are collected and other formats are skipped; several
                // are joined with Environment.NewLine, so "A" then "B" gives "A", a newline, then
                // "B".
                if (content.Format == ReceiptFormatType.Text)
                {
                    var text = content.Text;
                    plainTextReceipt = plainTextReceipt == null
                        ? text.PlainText
                        : plainTextReceipt + Environment.NewLine + text.PlainText;

                    Switch.Logger.Log(LoggingLevel.Debug, "ReceiptText: " + text.PlainText);
                }
            }

            // Create payment response
            paymentResponse = new PaymentResponse();
            // The status and result code are fixed because this path runs only for a successful
            // result.
            paymentResponse.TransactionId = result.EcrTransactionId.Id;
            paymentResponse.EFTTransactionId = result.TerminalTransactionId.Id;
            paymentResponse.AuthorizationStatus = AuthorizationStatus.Authorised;
            paymentResponse.ResultCode = ResultCode.Success;
            // SDK values are matched by their ToString text, so a name that differs from the cases
            // below in any character maps to Unknown.
            paymentResponse.VerificationMethod = GetVerificationMethod(result.AuthenticationMethod.ToString());
            paymentResponse.TenderType = GetTenderType(paymentBrand);
            paymentResponse.TransactionType = GetTransactionType(result.TransactionType.ToString());
            paymentResponse.AmountBreakdown = CreateAmountBreakdown(result);
            // If no text receipt arrived, plainTextReceipt is still null and CreateReceipt adds a
            // null line.
            paymentResponse.CustomerReceipt = CreateReceipt(result, plainTextReceipt);
            paymentResponse.MaskedCardNumber = maskedPan;

            Switch.Logger.Log(LoggingLevel.Debug, paymentResponse.ToString());

            // Done last, so every response field is set before the waiting caller wakes and reads
            // it.
            signal.Release();
        }

        /// <summary>
        /// Builds a response that carries only EftMessage, formed as the error text, a colon and
        /// the additional reason; the other fields stay as a new PaymentResponse sets them. Receipt
        /// text is logged but not stored.
        /// </summary>
        public void OnFailure(TransactionFailureResult result)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnFailure");

            var transactionType = result.TransactionType;
            var transactionID = result.EcrTransactionId;
            var terminalTransactionID = result.TerminalTransactionId;
            var error = result.Error;
            var info = result.AdditionalReason;
            // Debug
            Switch.Logger.Log(LoggingLevel.Debug, "ErrorType: " + error.ToString());
            Switch.Logger.Log(LoggingLevel.Debug, "Error info: " + info);

            // Receipts (Sometimes failure receipts are sent)
            var receipts = result.Receipts;
            foreach (var receipt in receipts)
            {
                var signatureRequired = receipt.IsRequiredSignature;
                var content = receipt.Content;
                if (content.Format == ReceiptFormatType.Text)
                {
                    var text = content.Text;
                    var textPlain = text.PlainText;
                    Switch.Logger.Log(LoggingLevel.Debug, "ReceiptText: " + textPlain);
                }
            }

            // Create payment response
            paymentResponse = new PaymentResponse();
            paymentResponse.EftMessage = result.Error.ToString() + ": " + info;

            Switch.Logger.Log(LoggingLevel.Debug, paymentResponse.ToString());

            signal.Release();
        }

        #endregion

        #region IInputRequestListener

        /// <summary>
        /// Replies to every input request at once with a PNG signature built from the fixed bytes
        /// below and marked verified. The reply is the same whatever input type, length limits or
        /// timeout the request carries, and only a text display prompt is logged.
        /// </summary>
        public void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnInputRequest");

            var inputType = requestData.InputType;
            var deviceType = requestData.DeviceType;
            var defaultInputString = requestData.DefaultInputString;
            var timeoutInSeconds = requestData.TimeoutInSeconds;
            var minLength = requestData.MinLength;
            var maxLength = requestData.MaxLength;
            // Display output
            var displayOutput = requestData.DisplayOutput;
            var dispDevType = displayOutput.DeviceType;
            DisplayContent content = displayOutput.Content;
            if (content.Format == DisplayFormatType.Text)
            {
                var text = content.Text;
                var plainText = text.PlainText;
                Switch.Logger.Log(LoggingLevel.Debug, "ReceiptText: " + plainText);
            }
            // NOTE: Sample Signature Capture Data
            byte[] sigCapData = { 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 };

            // Invoking InputSignature method to send the input response
            inputReceiver.InputSignature(new Signature.Builder()
                    .ImageFormat(ImageFormatType.Png)
                    .ImageData(sigCapData)
                    .Verified(true)
                    .Build()
            );
        }

        public void OnInputRequestAborted(InputRequestAbortedData p0)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnInputRequestAborted");
        }

        #endregion

        #region IDisplayRequestListener

        /// <summary>
        /// Logs the plain text of each text-format display entry; other formats are ignored and
        /// nothing is sent back.
        /// </summary>
        public void OnDisplayRequest(DisplayRequestData displayRequestData)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnDisplayRequest");

            var displayOutput = displayRequestData.DisplayOutput;
            foreach (var entry in displayOutput)
            {
                var devType = entry.DeviceType;
                var content = entry.Content;
                if (content.Format == DisplayFormatType.Text)
                {
                    var text = content.Text;
                    var plainText = text.PlainText;
                    Switch.Logger.Log(LoggingLevel.Debug, plainText);
                }
            }
        }

        #endregion

        #region IPrintRequestListener

        /// <summary>
        /// Only logs; the print receiver is never called.
        /// </summary>
        public void OnPrintRequest(PrintRequestData p0, IPrintReceiver p1)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnPrintRequest");
        }

        #endregion

        #region ITimeoutListener

        /// <summary>
        /// Only logs and does not release the semaphore, so a waiting caller keeps waiting until
        /// OnSuccess or OnFailure arrives.
        /// </summary>
        public void OnTimeout(Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
        {
            Switch.Logger.Log(LoggingLevel.Info, "TransactionResultListener.OnTimeout");
        }

        #endregion

        /// <summary>
        /// Converts each amount present on the result into a decimal through its string form, using
        /// invariant culture and float style, so "12.50" gives 12.50 and "1E+3" gives 1000. An
        /// absent amount leaves that field at its default, and text that fails to parse yields 0
        /// because TryParse sets its output to zero on failure.
        /// </summary>
        private AmountBreakdown CreateAmountBreakdown(TransactionResult result)
        {
            AmountBreakdown amountBreakdown = new AmountBreakdown();
            string str;
            if (result.AuthorizedAmount != null)
            {
                str = result.AuthorizedAmount.ToString();
                decimal totalAmount;
                decimal.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out totalAmount);
                amountBreakdown.TotalAmount = totalAmount;
            }
            if (result.CashbackAmount != null)
            {
                str = result.CashbackAmount.ToString();
                decimal cashbackAmount;
                decimal.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out cashbackAmount);
                amountBreakdown.CashbackAmount = cashbackAmount;
            }
            if (result.TipAmount != null)
            {
                str = result.TipAmount.ToString();
                decimal tipAmount;
                decimal.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out tipAmount);
                amountBreakdown.TipAmount = tipAmount;
            }
            return amountBreakdown;
        }

        /// <summary>
        /// Wraps the combined receipt text as the single line of a Merchant-type receipt.
        /// </summary>
        private MelveDex.Engine.Domain.EFT.Receipt CreateReceipt(TransactionResult result, string plainTextReceipt)
        {
            MelveDex.Engine.Domain.EFT.Receipt receipt = new MelveDex.Engine.Domain.EFT.Receipt(MelveDex.Engine.Domain.EFT.Receipt.ReceiptType.Merchant);
            receipt.Lines.Add(plainTextReceipt);
            return receipt;
        }

        private AuthorizationStatus GetAuthorizationStatus(string status)
        {
            switch (status)
            {
                case "010010": // Authorized online
                    return AuthorizationStatus.Authorised;
                case "020011": // Authorised offline
                    return AuthorizationStatus.Authorised;
                case "020060": // Authorized by referral
                    return AuthorizationStatus.Authorised;
                case "4": // Transaction rejected
                    return AuthorizationStatus.Declined;
                case "5": // Transaction not accepted
                    return AuthorizationStatus.NotStarted;
                case "6": // Error
                    return AuthorizationStatus.Error;
                default: // Transaction status unknown
                    return AuthorizationStatus.Unknown;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the method name: "OnLinePIN" maps to PIN, and anything
        /// unlisted, including a differently cased name, maps to Unknown.
        /// </summary>
        private EFTVerificationMethod GetVerificationMethod(string method)
        {
            switch (method)
            {
                case "SignatureCapture":
                    return EFTVerificationMethod.Paper;
                case "OnLinePIN":
                    return EFTVerificationMethod.PIN;
                case "OfflinePIN":
                    return EFTVerificationMethod.OfflinePIN;
                case "pin_offline_and_signature":
                    return EFTVerificationMethod.POSPIN;
                case "pin_online_and_signature":
                    return EFTVerificationMethod.CardholderPIN;
                case "no_cvm":
                    return EFTVerificationMethod.None;
                default:
                    return EFTVerificationMethod.Unknown;
            }
        }

        /// <summary>
        /// Maps a card brand name to a tender category; a null brand, from a non-card instrument on
        /// first use, falls to the default and gives Unknown, as does "0".
        /// </summary>
        private TenderType GetTenderType(string tenderType)
        {
            switch (tenderType)
            {
                case "0":
                    return TenderType.Unknown;
                case "Maestro":
                    return TenderType.DebitCard;
                case "MasterCard":
                    return TenderType.CreditCard;
                case "Visa":
                    return TenderType.CreditCard;
                case "GiftCard":
                    return TenderType.GiftCard;
                default:
                    return TenderType.Unknown;
            }
        }

        /// <summary>
        /// Purchase, Reversal and Refund map to Payment, Voided and Refunded; any other name gives
        /// Unknown.
        /// </summary>
        private TransactionType GetTransactionType(string transactionType)
        {
            switch (transactionType)
            {
                case "Purchase":
                    return TransactionType.Payment;
                case "Reversal":
                    return TransactionType.Voided;
                case "Refund":
                    return TransactionType.Refunded;
                default:
                    return TransactionType.Unknown;
            }
        }
    }
}
