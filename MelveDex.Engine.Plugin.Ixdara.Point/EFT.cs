/*
 * Drives an Ixdara Point payment terminal. Each public operation turns an engine request into an
 * XML TRANSACTION document with a FUNCTION_TYPE and a COMMAND, hands it to SendToDal, and maps the
 * device's RESPONSE document back into engine response types. SendToDal refuses to send before
 * pairing. Otherwise it calls IncrAndReturnCounter and stamps the outbound message with a MAC
 * label, that counter and a MAC over the counter. Purchase, refund, void and last-transaction
 * lookups share ProcessBaseResponse for amounts, receipts, signature and result codes. Failures
 * are logged: EngineException and its subclasses propagate unchanged, and anything else is wrapped
 * as EFTException with code Unknown.
 */
using MelveDex.Engine.Domain;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    partial class EFT : IEFT
    {
        /// <summary>
        /// Concrete management object taken from the constructor. Every device send, the pairing
        /// data, the message counter and the encryption setting are reached through it.
        /// </summary>
        private EAManagement eaManagement = null;
        /// <summary>
        /// Upper bound on the INVOICE text sent by StartSessionAsync. Longer ids keep only their
        /// last six characters.
        /// </summary>
        private const int clientReferenceIdMaxLength = 6;
        /// <summary>
        /// Custom format with exactly two decimals, always used with the invariant culture. For
        /// example 12.5M becomes "12.50", and 0.5M becomes ".50" because '#' writes nothing for a
        /// zero integer part.
        /// </summary>
        private const string decimalFormatSpecifier = "#.00";
        /// <summary>
        /// Used only when parsing amounts out of device responses, so a period is read as the
        /// decimal separator whatever the machine's current culture is.
        /// </summary>
        private readonly CultureInfo cultureInfoUS = new CultureInfo("en-US");

        /// <summary>
        /// Raised with plain-text status messages. PublishProgressUpdate skips the call when there
        /// are no subscribers.
        /// </summary>
        public event EFTProgressUpdate ProgressUpdate;

        /// <summary>
        /// Only an EAManagement instance or subclass is accepted. Any other IEAManagement
        /// implementation, and null (for which the is test is false), throws EAException, so every
        /// later use can rely on the concrete type.
        /// </summary>
        public EFT(IEAManagement eaManagement)
        {
            if (eaManagement is EAManagement)
                this.eaManagement = eaManagement as EAManagement;
            else
                throw new EAException(EAException.EAErrorCode.Unknown, "Unknown EA management");
        }

        public bool HasJournalScreen
        {
            // Always false; this terminal reports no journal screen.
            get { return false; }
        }

        /// <summary>
        /// Sends CAPTURE under the PAYMENT function. Validation runs before any XML is built, so an
        /// invalid request never reaches SendToDal and never advances the message counter. An
        /// ArgumentException from validation becomes EFTException InvalidRequest.
        /// </summary>
        public async Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
        {
            PublishProgressUpdate("Processing purchase request");

            try
            {
                // check and correct incoming data
                VerifyBaseRequestData(paymentRequest);
            }
            catch (ArgumentException ae)
            {
                throw new EFTException(EFTException.EFTErrorCode.InvalidRequest, ae.Message, ae);
            }

            XDocument requestXml = new XDocument(
                    new XElement("TRANSACTION",
                        new XElement("FUNCTION_TYPE", FunctionTypes.PAYMENT.ToString()),
                        new XElement("COMMAND", CommandTypes.CAPTURE.ToString())
                    )
                );
            // The total is always sent. Cashback and tip are added only when positive, and
            // validation has already rejected negative values for them, so a zero simply leaves
            // the element out.
            requestXml.Element("TRANSACTION").Add(new XElement("TRANS_AMOUNT", paymentRequest.AmountBreakdown.TotalAmount.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture)));
            if (paymentRequest.AmountBreakdown.CashbackAmount > 0)
                requestXml.Element("TRANSACTION").Add(new XElement("CASHBACK_AMNT", paymentRequest.AmountBreakdown.CashbackAmount.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture)));
            if (paymentRequest.AmountBreakdown.TipAmount > 0)
                requestXml.Element("TRANSACTION").Add(new XElement("TIP_AMOUNT", paymentRequest.AmountBreakdown.TipAmount.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture)));
            // MANUAL_ENTRY is written only as TRUE; when entry is not manual the element is absent
            // rather than FALSE.
            if (paymentRequest.ManualEntry)
                requestXml.Element("TRANSACTION").Add(new XElement("MANUAL_ENTRY", "TRUE"));

            try
            {
                // SendToDal appends MAC_LABEL, COUNTER and MAC to the TRANSACTION element of this
                // same document, so the request must be complete before this call.
                XDocument responseXml = await SendToDal(requestXml);

                PublishProgressUpdate("Processing purchase response");

                var response = new PaymentResponse();
                // ProcessBaseResponse takes a ref BaseResponse, so the typed response passes
                // through a base-typed local. It only sets properties and never reassigns the
                // reference, so everything it fills is visible on response.
                BaseResponse responseAsBase = response;
                ProcessBaseResponse(ref responseAsBase, responseXml, paymentRequest.TransactionId);

                // Overrides the TransactionType that ProcessBaseResponse derived from the response
                // COMMAND, so the result is always Payment here.
                response.TransactionType = TransactionType.Payment;

                // ProcessBaseResponse sets AmountBreakdown only when a result or status code is
                // present; on the error branch the request's breakdown is used instead. The
                // currency always comes from the request because response parsing sets none.
                if (response.AmountBreakdown == null)
                    response.AmountBreakdown = paymentRequest.AmountBreakdown;
                response.AmountBreakdown.CurrencyCode = paymentRequest.AmountBreakdown.CurrencyCode;

                return response;
            }
            catch (Exception ex)
            {
                // Catches failures of the send and of parsing alike, including the NoActiveSession
                // EFTException that ProcessResultCode throws for result code 59004. The full
                // exception text is logged before it is rethrown or wrapped.
                Logger.Log(LoggingLevel.Error, string.Format("Purchase exception: {0}", ex));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends CREDIT under PAYMENT with the total amount. Validation is the same as for
        /// purchases, so cashback and tip are checked even though they are not sent. With an EFT
        /// transaction id, the original CTROUTD and payment type are attached; without one, the
        /// refund carries neither.
        /// </summary>
        public async Task<RefundResponse> RefundAsync(RefundRequest refundRequest)
        {
            PublishProgressUpdate("Processing refund request");

            try
            {
                VerifyBaseRequestData(refundRequest);
            }
            catch (ArgumentException ae)
            {
                throw new EFTException(EFTException.EFTErrorCode.InvalidRequest, ae.Message, ae);
            }

            XDocument requestXml = new XDocument(
                    new XElement("TRANSACTION",
                        new XElement("FUNCTION_TYPE", FunctionTypes.PAYMENT.ToString()),
                        new XElement("COMMAND", CommandTypes.CREDIT.ToString()),
                        new XElement("TRANS_AMOUNT", refundRequest.AmountBreakdown.TotalAmount.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture))
                    )
                );

            if (string.IsNullOrEmpty(refundRequest.EFTTransactionId) == false)
            {
                requestXml.Element("TRANSACTION").Add(new XElement("CTROUTD", refundRequest.EFTTransactionId));
                // GetTenderString returns an empty string for tenders other than credit, debit and
                // gift, so PAYMENT_TYPE can be present but empty.
                requestXml.Element("TRANSACTION").Add(new XElement("PAYMENT_TYPE", GetTenderString(refundRequest.TenderType)));
            }

            try
            {
                XDocument responseXml = await SendToDal(requestXml);

                PublishProgressUpdate("Processing refund response");

                var response = new RefundResponse();
                BaseResponse responseAsBase = response;
                ProcessBaseResponse(ref responseAsBase, responseXml, refundRequest.TransactionId);

                // As in PurchaseAsync, the fixed type overrides the COMMAND parsed from the
                // response.
                response.TransactionType = TransactionType.Refund;

                if (response.AmountBreakdown == null)
                    response.AmountBreakdown = refundRequest.AmountBreakdown;
                response.AmountBreakdown.CurrencyCode = refundRequest.AmountBreakdown.CurrencyCode;

                return response;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, string.Format("Refund exception: {0}", ex));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }
        }

        /// <summary>
        /// A void needs the client reference, the terminal reference and a known tender. Amounts
        /// are neither validated nor sent; only CTROUTD and PAYMENT_TYPE identify the target
        /// transaction.
        /// </summary>
        public async Task<VoidResponse> VoidAsync(VoidRequest voidRequest)
        {
            PublishProgressUpdate("Processing void request");

            try
            {
                if (string.IsNullOrEmpty(voidRequest.TransactionId))
                    throw new ArgumentException("Client reference ID must have value.", "TransactionId");
                if (string.IsNullOrEmpty(voidRequest.EFTTransactionId))
                    throw new ArgumentException("Terminal reference ID must have value.", "EFTTransactionId");
                // Unlike refunds, an Unknown tender is rejected here instead of being sent as an
                // empty PAYMENT_TYPE.
                if (voidRequest.TenderType == TenderType.Unknown)
                    throw new ArgumentException("Tender type is required when voiding.", "TenderType");
            }
            catch (ArgumentException ae)
            {
                throw new EFTException(EFTException.EFTErrorCode.InvalidRequest, ae.Message, ae);
            }

            XDocument requestXml = new XDocument(
                    new XElement("TRANSACTION",
                        new XElement("FUNCTION_TYPE", FunctionTypes.PAYMENT.ToString()),
                        new XElement("COMMAND", CommandTypes.VOID.ToString()),
                        new XElement("CTROUTD", voidRequest.EFTTransactionId),
                        new XElement("PAYMENT_TYPE", GetTenderString(voidRequest.TenderType))
                    )
                );

            try
            {
                XDocument responseXml = await SendToDal(requestXml);

                PublishProgressUpdate("Processing void response");

                var response = new VoidResponse();
                BaseResponse responseAsBase = response;
                // The client reference from the request is used as TransactionId only when the
                // response has no INVOICE element.
                ProcessBaseResponse(ref responseAsBase, responseXml, voidRequest.TransactionId);

                response.TransactionType = TransactionType.Void;
                // As in purchases, the request's breakdown is used when the response branch left
                // none, and the currency is always copied from the request.
                if (response.AmountBreakdown == null)
                    response.AmountBreakdown = voidRequest.AmountBreakdown;
                response.AmountBreakdown.CurrencyCode = voidRequest.AmountBreakdown.CurrencyCode;

                return response;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, string.Format("Void exception: {0}", ex));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends CANCEL under the SECONDARYPORT function; the true argument routes it through the
        /// secondary port. Nothing is returned, and the outcome reaches callers only as a progress
        /// message.
        /// </summary>
        public async Task CancelAsync()
        {
            PublishProgressUpdate("Canceling");

            XDocument requestXml = new XDocument(
                    new XElement("TRANSACTION",
                        new XElement("FUNCTION_TYPE", FunctionTypes.SECONDARYPORT.ToString()),
                        new XElement("COMMAND", CommandTypes.CANCEL.ToString())
                    )
                );

            XDocument responseXml;
            try
            {
                responseXml = await SendToDal(requestXml, true);
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, string.Format("Cancel exception: {0}", ex));

                // A pairing failure becomes an EngineException and leaves before the main port is
                // force-disconnected.
                if (ex is EAException)
                {
                    if ((ex as EAException).ErrorCode.Equals(EAException.EAErrorCode.DevicePairingNeeded))
                    {
                        PublishProgressUpdate("Device not paired, cancel not allowed");
                        throw new EngineException("Device not paired, cancel not allowed", ex);
                    }
                }

                // For every other failure the main port is forcibly disconnected before the
                // exception is rethrown or wrapped.
                PublishProgressUpdate("Failed to cancel");

                // reset state cancel fallback
                eaManagement.ForceDisconnectMainPort();

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }

            // Only a RESULT_CODE of -1 with a recognised SECONDARY_DATA yields specific text;
            // every other case is reported as "Cancel error".
            string responseDisplayString = GetCancelResponseDisplayString(responseXml);
            PublishProgressUpdate(responseDisplayString);
        }

        /// <summary>
        /// Only the lookup without an argument is supported. A null or empty reference fetches the
        /// last transaction, and any other value is logged and rejected with BadDataProvided,
        /// without contacting the device.
        /// </summary>
        public async Task<BaseResponse> GetTransactionAsync(string terminalReferenceID = "")
        {
            // GET_LAST
            if (string.IsNullOrEmpty(terminalReferenceID))
                return await GetLastTransactionAsync();

            // non GET_LAST
            else
            {
                Logger.Log(LoggingLevel.Error, "Unsupported operation: Searching for transactions");

                throw new EFTException(EFTException.EFTErrorCode.BadDataProvided, "Ixdara Point does not support searching for transactions");
            }
        }

        /// <summary>
        /// Sends the same REPORT/LAST_TRAN request as GetLastTransactionAsync but returns the
        /// response as XML text without parsing it. The third SendToDal argument disconnects
        /// afterwards.
        /// </summary>
        public async Task<string> GetLastRawTransactionDataAsync()
        {
            XDocument lastTranRequest = new XDocument();
            // Disposing the writer at the end of the using block completes the document, so the
            // send comes after this block.
            using (XmlWriter writer = lastTranRequest.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.REPORT.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.LAST_TRAN.ToString());
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // send request
            try
            {
                XDocument response = await SendToDal(lastTranRequest, false, true);
                return response.ToString();
            }
            catch (Exception ex)
            {
                // Unlike the other operations, only the exception message is logged here, not the
                // full exception.
                Logger.Log(LoggingLevel.Error, string.Format("Get last raw transaction exception: {0}", ex.Message));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }
        }

        /// <summary>
        /// Length is read directly, so a null id throws NullReferenceException before anything is
        /// sent.
        /// </summary>
        public async Task<SessionResponse> StartSessionAsync(string clientReferenceId)
        {
            // Ixdara can't have clientReferenceId longer than 6 characters
            // shorten it if needed - i.e. coming from the POS as a ten digit number
            if (clientReferenceId.Length > clientReferenceIdMaxLength)
            {
                // Keeps the trailing characters. For example, a ten-character id 1234567890
                // becomes 567890, and the warning logs the shortened value.
                clientReferenceId = clientReferenceId.Substring(clientReferenceId.Length - clientReferenceIdMaxLength);
                Logger.Log(LoggingLevel.Warning, string.Format("The client reference id is too long and will be shortened to {0}", clientReferenceId));
            }

            // INVOICE carries the possibly shortened id; responses later echo it back through the
            // INVOICE element.
            XDocument requestXml = new XDocument(
                    new XElement("TRANSACTION",
                        new XElement("FUNCTION_TYPE", FunctionTypes.SESSION.ToString()),
                        new XElement("COMMAND", CommandTypes.START.ToString()),
                        new XElement("INVOICE", clientReferenceId)
                    )
                );

            XDocument responseXml;
            try
            {
                // not/encrypted & use main port
                responseXml = await SendToDal(requestXml, false, false);
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, string.Format("Start session exception: {0}", ex));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }

            // res code
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            // A RESULT_CODE of -1 means Started and 59003 means DeviceBusy. Any other code, a
            // missing RESULT_CODE or a null response returns Error instead of throwing.
            if (resultCode != null)
                switch (resultCode)
                {
                    case "-1":
                        return SessionResponse.Started;
                    case "59003":
                        return SessionResponse.DeviceBusy;
                }

            return SessionResponse.Error;
        }

        /// <summary>
        /// Sends SESSION FINISH and disconnects afterwards. Result -1 gives Finished and 59004
        /// gives NoActiveSession; every other outcome, including a missing code, gives NotFinished.
        /// </summary>
        public async Task<SessionResponse> FinishSessionAsync()
        {
            XDocument requestXml = new XDocument(
                    new XElement("TRANSACTION",
                        new XElement("FUNCTION_TYPE", FunctionTypes.SESSION.ToString()),
                        new XElement("COMMAND", CommandTypes.FINISH.ToString())
                    )
                );

            XDocument responseXml;
            try
            {
                // not/encrypted & disconnect on exit
                responseXml = await SendToDal(requestXml, false, true);
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, string.Format("Finish session exception: {0}", ex));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }

            // process finish session response
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCode != null)
                switch (resultCode)
                {
                    case "-1":
                        return SessionResponse.Finished;
                    case "59004":
                        return SessionResponse.NoActiveSession;
                }

            return SessionResponse.NotFinished;
        }

        private void PublishProgressUpdate(string message)
        {
            // Subscribers run synchronously on the calling thread before the operation continues.
            if (ProgressUpdate != null)
                ProgressUpdate(message);
        }

        /// <summary>
        /// Checks shared by purchases and refunds. TransactionId must contain a non-whitespace
        /// character, then the three amounts are checked with VerifyAmount.
        /// </summary>
        private void VerifyBaseRequestData(BaseRequest request)
        {
            var paramName = "TransactionId";
            if (string.IsNullOrWhiteSpace(request.TransactionId))
                throw new ArgumentException("Client reference id must have value.", paramName);

            // The total is required, so zero fails. For cashback and tip a zero means not set and
            // passes.
            VerifyAmount(request.AmountBreakdown.TotalAmount, "AmountBreakdown.TotalAmount", true);
            VerifyAmount(request.AmountBreakdown.CashbackAmount, "AmountBreakdown.CashbackAmount");
            VerifyAmount(request.AmountBreakdown.TipAmount, "AmountBreakdown.TipAmount");
        }

        /// <summary>
        /// Accepts positive amounts up to 999999.99 with at most two decimal places, and zero only
        /// when not required. For example 10M passes, -5M fails the sign check, 1000000M is too big
        /// and 0.001M has too many decimals.
        /// </summary>
        private void VerifyAmount(decimal amount, string paramName, bool isRequired = false)
        {
            if (isRequired)
            {
                if (amount == 0)
                    throw new ArgumentOutOfRangeException(paramName, amount, "Required amount can't be 0.");
            }
            else
            {
                // case when its 0 is treated as not set
                if (amount == 0)
                    return;
            }

            // The last check reads the decimal scale. Element 3 of GetBits holds the flags, with
            // the scale in bits 16 to 23, which is byte 2 of BitConverter's little-endian bytes.
            // The scale counts written digits, so 1.23M (scale 2) passes but 1.230M (scale 3) is
            // rejected.
            if (amount <= 0.0M)
                throw new ArgumentOutOfRangeException(paramName, amount, "Amount can't be zero or less.");
            else if (amount > 999999.99M)
                throw new ArgumentOutOfRangeException(paramName, amount, "Amount is too big, can only be 6 digits.");
            else if (BitConverter.GetBytes(Decimal.GetBits(amount)[3])[2] > 2)
                throw new ArgumentOutOfRangeException(paramName, amount, "Amount has too many decimal digits, max two.");
        }

        /// <summary>
        /// Every device exchange in this class goes through here. A missing MAC throws
        /// DevicePairingNeeded before the counter moves. Otherwise the counter is incremented and a
        /// MAC is computed over its decimal text. The integrity elements are appended and the
        /// request is forwarded with the port and disconnect flags.
        /// </summary>
        private async Task<XDocument> SendToDal(XDocument requestXml, bool useSecondaryPort = false, bool disconnectOnExit = false)
        {
            // check if pairing completed
            if (string.IsNullOrEmpty(eaManagement.IxdaraPoint.MAC))
                throw new EAException(EAException.EAErrorCode.DevicePairingNeeded, "Pairing is needed to perform this action");

            // start of message integrity routines
            string nextCounter = eaManagement.IxdaraPoint.IncrAndReturnCounter().ToString(); // first message should be counter 1
            // The MAC covers only the counter text, not the message body. The label, counter and
            // MAC are then appended in that order.
            string base64Mac = eaManagement.IxdaraPoint.CalculateMacOfCounterReturnBase64String(nextCounter);

            // add mac integrity items in outbound message
            requestXml.Element("TRANSACTION")?.Add(new XElement("MAC_LABEL", eaManagement.IxdaraPoint.MacLabel));
            // The null-conditional calls mean a document whose root is not TRANSACTION is sent
            // without the integrity elements.
            requestXml.Element("TRANSACTION")?.Add(new XElement("COUNTER", nextCounter));
            requestXml.Element("TRANSACTION")?.Add(new XElement("MAC", base64Mac));
            // end of message integrity routines

            bool useEncryption = eaManagement.GetSettingsService().GetValueBool(SettingType.UseEncryption);

            // UseEncryption is read from settings on every send, so a changed setting applies to
            // the next message.
            var responseXml = await eaManagement.SendToDal(requestXml, useSecondaryPort, useEncryption, disconnectOnExit);

            return responseXml;
        }

        /// <summary>
        /// Reads the RESPONSE root. With a result or status code present, it fills amounts,
        /// signature, receipts, ids, statuses and message from the response. Otherwise only the
        /// client id, Error, Unsuccessful and an error message are set.
        /// </summary>
        private void ProcessBaseResponse(ref BaseResponse response, XDocument responseXml, string clientId)
        {
            // res code
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            // An empty RESULT_CODE falls back to STATUS_CODE. An empty STATUS_CODE still passes
            // the null check below and is then mapped to Error and Unsuccessful.
            if (string.IsNullOrEmpty(resultCode))
                resultCode = responseXml?.Element("RESPONSE")?.Element("STATUS_CODE")?.Value; // i.e. PAIR_DEVICE's status code

            if (resultCode != null)
            {
                // Result code 59004 throws here before any property of the response is set.
                ProcessResultCode(resultCode);

                var amountBreakdown = new AmountBreakdown();

                // approved amount defaulting to trans amount
                string str = responseXml?.Element("RESPONSE")?.Element("APPROVED_AMOUNT")?.Value ?? responseXml?.Element("RESPONSE")?.Element("TRANS_AMOUNT")?.Value ?? string.Empty;
                decimal amount;
                // APPROVED_AMOUNT wins over TRANS_AMOUNT, and a missing or unparsable value leaves
                // TotalAmount untouched. NumberStyles.Float allows a sign, a decimal point and an
                // exponent, so "12.50" and "1.25E1" parse, but a thousands separator as in
                // "1,250.00" does not.
                if (decimal.TryParse(str, NumberStyles.Float, cultureInfoUS, out amount))
                    amountBreakdown.TotalAmount = amount;

                str = responseXml?.Element("RESPONSE")?.Element("CASHBACK_AMNT")?.Value ?? string.Empty;
                if (decimal.TryParse(str, NumberStyles.Float, cultureInfoUS, out amount))
                    amountBreakdown.CashbackAmount = amount;

                str = responseXml?.Element("RESPONSE")?.Element("TIP_AMOUNT")?.Value ?? string.Empty;
                if (decimal.TryParse(str, NumberStyles.Float, cultureInfoUS, out amount))
                    amountBreakdown.TipAmount = amount;

                // A new breakdown always replaces the response's on this branch, so the callers'
                // null fallback takes effect only on the error branch.
                response.AmountBreakdown = amountBreakdown;

                string mimeType = responseXml?.Element("RESPONSE")?.Element("MIME_TYPE")?.Value ?? string.Empty;
                // A signature is attached only when MIME_TYPE is non-empty; its data defaults to
                // an empty string when SIGNATUREDATA is absent.
                if (mimeType.Length > 0)
                {
                    var signature = new Signature(responseXml?.Element("RESPONSE")?.Element("SIGNATUREDATA")?.Value ?? string.Empty, mimeType);
                    response.CustomerSignature = signature;
                }

                // receipts
                List<Receipt> receipts = ParseReceipts(responseXml);
                // FirstOrDefault leaves a receipt null when ParseReceipts produced none of that
                // type.
                response.MerchantReceipt = receipts.Where(x => x.GetReceiptType() == Receipt.ReceiptType.Merchant).FirstOrDefault();
                response.CustomerReceipt = receipts.Where(x => x.GetReceiptType() == Receipt.ReceiptType.Customer).FirstOrDefault();

                // An echoed INVOICE wins over clientId. Last-transaction lookups pass an empty
                // clientId, so TransactionId is empty when INVOICE is missing.
                response.TransactionId = responseXml?.Element("RESPONSE")?.Element("INVOICE")?.Value ?? clientId;
                response.EFTTransactionId = responseXml?.Element("RESPONSE")?.Element("CTROUTD")?.Value ?? string.Empty;
                response.AuthorizationStatus = MapIxdaraResultCodeToAuthorizationStatus(resultCode);
                response.ResultCode = MapIxdaraResultCodeToResultCode(resultCode);
                response.TenderType = GetTenderType(responseXml?.Element("RESPONSE")?.Element("PAYMENT_TYPE")?.Value);
                response.TransactionType = GetTransactionType(responseXml?.Element("RESPONSE")?.Element("COMMAND")?.Value);
                response.MaskedCardNumber = responseXml?.Element("RESPONSE")?.Element("ACCT_NUM")?.Value ?? string.Empty;
                // Set to CardPresent for every response parsed on this branch.
                response.VerificationMethod = EFTVerificationMethod.CardPresent;
                // The message is the code in parentheses followed by RESPONSE_TEXT; for example,
                // code 59049 with text DECLINED gives "(59049) DECLINED".
                response.EftMessage = string.Format("({0}) ", resultCode);
                response.EftMessage += responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value;
            }
            else
            {
                // exception or unknown problem
                string responseMessage = responseXml?.Element("Error")?.Element("Message")?.Value
                    ?? responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value
                    ?? "MelveDexIxdaRaPoint PairDevice POINT response was NULL or malformed";

                // The message prefers Error/Message, then RESPONSE_TEXT, then fixed text. Amounts,
                // receipts and tender are not set on this branch.
                response.TransactionId = clientId;
                response.AuthorizationStatus = AuthorizationStatus.Error;
                response.ResultCode = ResultCode.Unsuccessful;
                response.EftMessage = responseMessage;
            }
        }

        /// <summary>
        /// Only 59004 is treated as a failure here. Every other code returns normally and is
        /// classified by the two mapping methods.
        /// </summary>
        private void ProcessResultCode(string resultCode)
        {
            switch (resultCode)
            {
                case "59004":
                    throw new EFTException(EFTException.EFTErrorCode.NoActiveSession, "No active session"); // unhappy path
            }
        }

        private string GetCancelResponseDisplayString(XDocument responseXml)
        {
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (string.IsNullOrEmpty(resultCode) == false)
            {
                if (resultCode.Equals("-1"))
                {
                    string secondaryData = responseXml?.Element("RESPONSE")?.Element("SECONDARY_DATA")?.Value;
                    if (string.IsNullOrEmpty(secondaryData) == false)
                    {
                        switch (secondaryData)
                        {
                            case "0":
                                return "Cancelled";
                            case "1":
                                return "Cancel not allowed";
                            case "2":
                                return "No transaction to cancel";
                            default:
                                return "Cancel error";
                        }
                    }
                }
            }

            return "Cancel error";
        }

        /// <summary>
        /// Receipt order decides type. With two or more RECEIPT elements the first is the merchant
        /// copy and the second the customer copy, and any further ones are ignored. A single
        /// RECEIPT is the customer copy, and missing RECEIPT_DATA gives an empty list.
        /// </summary>
        private List<Receipt> ParseReceipts(XDocument responseXml)
        {
            var receipts = new List<Receipt>();
            IEnumerable<XElement> itemElements = responseXml?.Element("RESPONSE")?.Element("RECEIPT_DATA")?.Elements("RECEIPT");
            if (itemElements == null)
                return receipts; // empty
            var elements = itemElements.ToList();
            if (elements.Count() == 0)
                return receipts; // empty

            if (elements.Count() > 1)
            {
                var merchantReceiptElement = elements.ElementAt(0); // merchant
                Receipt merchantReceipt = ConstructReceipt(Receipt.ReceiptType.Merchant, merchantReceiptElement.Elements("TEXTLINE"));
                receipts.Add(merchantReceipt);

                var customerReceiptElement = elements.ElementAt(1); // customer
                Receipt customerReceipt = ConstructReceipt(Receipt.ReceiptType.Customer, customerReceiptElement.Elements("TEXTLINE"));
                receipts.Add(customerReceipt);
            }
            else
            {
                var customerReceiptElement = elements.ElementAt(0); // customer
                Receipt customerReceipt = ConstructReceipt(Receipt.ReceiptType.Customer, customerReceiptElement.Elements("TEXTLINE"));
                receipts.Add(customerReceipt);
            }
            return receipts;
        }

        private Receipt ConstructReceipt(Receipt.ReceiptType receiptType, IEnumerable<XElement> receiptLinesXML)
        {
            Receipt receipt = new Receipt(receiptType);
            foreach (var lineXML in receiptLinesXML)
            {
                // XElement.Value joins all descendant text, so any markup inside a TEXTLINE is
                // flattened into one string line, kept in document order.
                receipt.Lines.Add(lineXML.Value);
            }
            return receipt;
        }

        /// <summary>
        /// Sends REPORT/LAST_TRAN and disconnects afterwards, then parses the reply by its COMMAND.
        /// </summary>
        private async Task<BaseResponse> GetLastTransactionAsync()
        {
            PublishProgressUpdate("Getting last transaction");

            XDocument lastTranRequest = new XDocument();
            using (XmlWriter writer = lastTranRequest.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.REPORT.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.LAST_TRAN.ToString());
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // send request
            XDocument xmlResponse;
            try
            {
                xmlResponse = await SendToDal(lastTranRequest, false, true);
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, string.Format("Get last transaction exception: {0}", ex));

                if (ex is EngineException)
                    throw;
                else
                    throw new EFTException(EFTException.EFTErrorCode.Unknown, ex.Message, ex);
            }

            return ProcessGetTransactionResponse(xmlResponse);
        }

        /// <summary>
        /// SALE, CREDIT and VOID choose the concrete response type; any other or missing COMMAND
        /// gives a plain BaseResponse. TransactionType is left as parsed from COMMAND, and the
        /// empty client id means TransactionId comes only from INVOICE.
        /// </summary>
        private BaseResponse ProcessGetTransactionResponse(XDocument deviceResponse)
        {
            switch (deviceResponse.Element("RESPONSE")?.Element("COMMAND")?.Value)
            {
                case "SALE":
                    var response = new PaymentResponse();
                    BaseResponse responseAsBase = response;
                    ProcessBaseResponse(ref responseAsBase, deviceResponse, "");
                    return response;
                case "CREDIT":
                    var refund = new RefundResponse();
                    BaseResponse refundAsBase = refund;
                    ProcessBaseResponse(ref refundAsBase, deviceResponse, "");
                    return refund;
                case "VOID":
                    var vod = new VoidResponse();
                    BaseResponse voidAsBase = vod;
                    ProcessBaseResponse(ref voidAsBase, deviceResponse, "");
                    return vod;
                default:
                    var unknown = new BaseResponse();
                    ProcessBaseResponse(ref unknown, deviceResponse, "");
                    return unknown;
            }
        }

        /// <summary>
        /// Only -1, 4, 5, 7 and 10 count as Success; 6 is AVSFailed, 59001 is DeviceBusy and 59049
        /// is Declined. Every other code, including 1 (declined) and 21 (canceled), maps to Error.
        /// </summary>
        private AuthorizationStatus MapIxdaraResultCodeToAuthorizationStatus(string resultCode)
        {
            switch (resultCode)
            {
                case "-1":      // Successful
                case "4":       // Success
                case "5":       // Success
                case "7":       // Success
                case "10":      // Success
                    return AuthorizationStatus.Success;
                case "6":       // Address not verified
                    return AuthorizationStatus.AVSFailed;
                case "59001":   // Device busy
                    return AuthorizationStatus.DeviceBusy;
                case "59049":   // Payment declined
                    return AuthorizationStatus.Declined;
                default:
                    return AuthorizationStatus.Error;
            }
        }

        /// <summary>
        /// Independent of the authorization status: listed outcomes such as declines, cancels and a
        /// busy device count as Successful, while aborts, timeouts and unlisted codes are
        /// Unsuccessful. For example 59049 gives Declined with Successful, and 2099 gives Error
        /// with Unsuccessful.
        /// </summary>
        private ResultCode MapIxdaraResultCodeToResultCode(string resultCode)
        {
            switch (resultCode)
            {
                case "-2":      // Aborted
                case "0":
                case "23":      // Aborted
                case "24":      // Aborted
                case "25":      // Aborted
                case "93":      // Report will not print card swipe was not expected
                case "97":      // Communication error
                case "1010":    // Incompatible versions found
                case "2098":    // Voice offline timeout.
                case "2099":    // Host timeout.
                case "2029999": // A communication error occurred
                    return ResultCode.Unsuccessful;
                case "-1":      // Successful
                case "1":       // Declined
                case "2":       // Need Call
                case "4":       // Success
                case "5":       // Success
                case "6":       // Address not verified
                case "7":       // Success
                case "10":      // Success
                case "17":      // Zip code mismatch
                case "21":      // Canceled
                case "22":      // Second port disconnected
                case "59001":   // Device busy
                case "59049":   // Payment declined
                case "59050":   // Transaction terminated
                case "61001":   // Missing credit
                    return ResultCode.Successful;
                default:
                    return ResultCode.Unsuccessful;
            }
        }

        /// <summary>
        /// Inverse of GetTenderType for credit, debit and gift. Every other tender, including
        /// Unknown, yields an empty string.
        /// </summary>
        private string GetTenderString(TenderType tenderType)
        {
            switch (tenderType)
            {
                case TenderType.Credit:
                    return "CREDIT";
                case TenderType.Debit:
                    return "DEBIT";
                case TenderType.Gift:
                    return "GIFT";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive; null or any other text gives Unknown.
        /// </summary>
        private TenderType GetTenderType(string paymentType)
        {
            switch (paymentType)
            {
                case "CREDIT":
                    return TenderType.Credit;
                case "DEBIT":
                    return TenderType.Debit;
                case "GIFT":
                    return TenderType.Gift;
                default:
                    return TenderType.Unknown;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and a null command gives Unknown.
        /// </summary>
        private TransactionType GetTransactionType(string transactionType)
        {
            // Only SALE, REFUND/CREDIT and VOID are mapped; any other command text gives Unknown.
            switch (transactionType)
            {
                case "SALE":
                    return TransactionType.Payment;
                case "REFUND":
                case "CREDIT":
                    return TransactionType.Refund;
                case "VOID":
                    return TransactionType.Void;
                default:
                    return TransactionType.Unknown;
            }
        }
    }
}
