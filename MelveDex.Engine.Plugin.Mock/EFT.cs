/*
 * Simulates a card-payment terminal. Purchase, void, refund and transaction lookup each follow the
 * same sequence: raise a progress message, wait, build a response, raise a second progress
 * message, log the response and wait again, so each call takes about twice delayTime. Purchase,
 * void and refund take authorization status and verification method from MockData, keyed on the
 * request's total amount, so a caller picks the simulated outcome by choosing the amount. All four
 * report ResultCode.Success. Each of the first three records its kind in lastTransaction, which
 * GetTransactionAsync echoes back. Session, cancel and raw-data calls complete at once with fixed
 * results.
 */
namespace MelveDex.Engine.Plugin.Mock
{
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.Services;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Mock EFT Implementation
    /// </summary>
    /// <seealso cref="IEFT" />
    internal class EFT : IEFT
    {
        /// <summary>
        /// The last transaction recorded.
        /// </summary>
        public TransactionType lastTransaction;
        /// <summary>
        /// Milliseconds awaited both before and after each response is built, so changing it scales
        /// both waits of every transaction call.
        /// </summary>
        private int delayTime = 3000;


        /// <summary>
        /// Occurs when [progress update].
        /// </summary>
        public event EFTProgressUpdate ProgressUpdate;

        public bool HasJournalScreen => false;

        /// <summary>
        /// Publishes the progress update.
        /// </summary>
        /// <param name="message">The message.</param>
        private void PublishProgressUpdate(string message)
        {
            // With no subscriber, the null-conditional invoke drops the message, so progress
            // updates never need a listener.
            this.ProgressUpdate?.Invoke(message);
        }


        /// <summary>
        /// Asynchronously Purchases the specified payment request.
        /// </summary>
        /// <param name="paymentRequest">The payment request.</param>
        /// <returns>Result of request.</returns>
        public async Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest)
        {
            // The progress event fires before the first delay, so a listener hears about the
            // request at once rather than after the wait.
            this.PublishProgressUpdate("Processing purchase request");
            Logger.Log(LoggingLevel.Verbose, "PurchaseAsync()");

            // Wait the default wait time                
            await Task.Delay(this.delayTime);

            // Set before the response is built because the response's TransactionType reads this
            // field. The value also stays on the instance for later GetTransactionAsync calls.
            // Before any transaction it holds the enum's default value.
            this.lastTransaction = TransactionType.Purchase;

            // EFTTransactionId is a random number from 0 to 9998, padded to four digits, so 7
            // becomes "0007". A TotalAmount of 2 gives ManuallyAuthorized with Signature, and 9
            // gives NotAuthorized with PIN. paymentRequest.AmountBreakdown must be non-null:
            // TotalAmount is read from it here, and both receipt builders read it too.
            var response = new PaymentResponse
            {
                TransactionId = paymentRequest.TransactionId,
                EFTTransactionId = new Random().Next(0, 9999).ToString("D4"),
                AmountBreakdown = paymentRequest.AmountBreakdown,
                AuthorizationStatus = MockData.CreateMockAuthStatus(paymentRequest.AmountBreakdown.TotalAmount),
                VerificationMethod = MockData.CreateMockEFTVerificationMethod(paymentRequest.AmountBreakdown.TotalAmount),
                ResultCode = ResultCode.Success,
                MerchantReceipt = MockData.CreateMockMerchantReceipt(paymentRequest),
                CustomerReceipt = MockData.CreateMockCustomerReceipt(paymentRequest),
                TenderType = TenderType.Credit,
                TransactionType = this.lastTransaction,
                MaskedCardNumber = "455262******0000"
            };

            // The second progress message comes only after the first delay, giving listeners a
            // two-step sequence per call.
            this.PublishProgressUpdate("Processing purchase response");
            Logger.Log(LoggingLevel.Info, "Response:\n" + response.ToString());

            // The trailing delay means the caller receives the response about one delayTime after
            // the second progress message and the log entry.
            await Task.Delay(this.delayTime);

            return response;
        }

        /// <summary>
        /// Asynchronously Voids the specified payment void request.
        /// </summary>
        /// <param name="voidRequest">The payment void request.</param>
        /// <returns>Returns the result of making a void request.</returns>
        public async Task<VoidResponse> VoidAsync(VoidRequest voidRequest)
        {
            this.PublishProgressUpdate("Processing void request");
            Logger.Log(LoggingLevel.Verbose, "VoidAsync()");

            // Wait the default wait time                
            await Task.Delay(this.delayTime);

            this.lastTransaction = TransactionType.Void;

            // A null or non-positive total is replaced by a fresh AmountBreakdown. That new
            // breakdown is also written back onto the caller's voidRequest, so the caller sees the
            // change. The receipt builders read voidRequest.AmountBreakdown, so after this step
            // they never meet a null breakdown. Otherwise the request's own breakdown is used
            // unchanged. For example, a total of 0 takes the first branch, and the status and
            // method then come from the new breakdown's TotalAmount.
            AmountBreakdown amountBreakdown = new AmountBreakdown();
            if (voidRequest.AmountBreakdown == null || voidRequest.AmountBreakdown.TotalAmount <= 0)
            {
                voidRequest.AmountBreakdown = amountBreakdown;
            }
            else
            {
                amountBreakdown = voidRequest.AmountBreakdown;
            }



            // MaskedCardNumber is empty for voids, while purchase and refund responses carry a
            // masked number.
            var response = new VoidResponse
            {
                TransactionId = voidRequest.TransactionId,
                EFTTransactionId = new Random().Next(0, 9999).ToString("D4"),
                AmountBreakdown = amountBreakdown,
                AuthorizationStatus = MockData.CreateMockAuthStatus(amountBreakdown.TotalAmount),
                VerificationMethod = MockData.CreateMockEFTVerificationMethod(amountBreakdown.TotalAmount),
                ResultCode = ResultCode.Success,
                MerchantReceipt = MockData.CreateMockMerchantReceipt(voidRequest),
                CustomerReceipt = MockData.CreateMockCustomerReceipt(voidRequest),
                TenderType = TenderType.Credit,
                TransactionType = this.lastTransaction,
                MaskedCardNumber = ""
            };

            this.PublishProgressUpdate("Processing void response");
            Logger.Log(LoggingLevel.Info, "Response:\n" + response.ToString());

            await Task.Delay(this.delayTime);

            return response;
        }

        /// <summary>
        /// Asynchronously Refunds the specified transaction refund request.
        /// </summary>
        /// <param name="refundRequest">The transaction refund request.</param>
        /// <returns>Returns the results of making a refund.</returns>
        public async Task<RefundResponse> RefundAsync(RefundRequest refundRequest)
        {
            this.PublishProgressUpdate("Processing refund request");
            Logger.Log(LoggingLevel.Verbose, "RefundAsync()");

            // Wait the default wait time                
            await Task.Delay(this.delayTime);

            this.lastTransaction = TransactionType.Refund;

            // Same shape as the purchase response. refundRequest.AmountBreakdown must be non-null
            // for the same reasons.
            var response = new RefundResponse
            {
                TransactionId = refundRequest.TransactionId,
                EFTTransactionId = new Random().Next(0, 9999).ToString("D4"),
                AmountBreakdown = refundRequest.AmountBreakdown,
                AuthorizationStatus = MockData.CreateMockAuthStatus(refundRequest.AmountBreakdown.TotalAmount),
                VerificationMethod = MockData.CreateMockEFTVerificationMethod(refundRequest.AmountBreakdown.TotalAmount),
                ResultCode = ResultCode.Success,
                MerchantReceipt = MockData.CreateMockMerchantReceipt(refundRequest),
                CustomerReceipt = MockData.CreateMockCustomerReceipt(refundRequest),
                TenderType = TenderType.Credit,
                TransactionType = this.lastTransaction,
                MaskedCardNumber = "455262******0000"
            };

            this.PublishProgressUpdate("Processing refund response");
            Logger.Log(LoggingLevel.Info, "Response:\n" + response.ToString());

            await Task.Delay(this.delayTime);

            return response;
        }

        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <returns></returns>
        public async Task<BaseResponse> GetTransactionAsync(string clientReferenceId = "")
        {
            // Nothing from earlier calls is looked up except lastTransaction. The amounts,
            // receipts and IDs are fabricated anew on each call.
            this.PublishProgressUpdate("Getting last transaction");
            Logger.Log(LoggingLevel.Verbose, "RefundAsync()");

            // Wait the default wait time                
            await Task.Delay(this.delayTime);

            // A fixed total of 1, placed in a BaseRequest so the receipt builders have a request
            // to read. clientReferenceId defaults to an empty string and is copied into both
            // TransactionId fields.
            var amountBreakdown = new AmountBreakdown
            {
                TotalAmount = 1M,
            };

            var request = new BaseRequest()
            {
                AmountBreakdown = amountBreakdown,
                TransactionId = clientReferenceId
            };

            // Authorization and verification are set directly rather than through MockData. So
            // although the total is 1, the result is NotAuthorized with Signature.
            var response = new BaseResponse
            {
                TransactionId = clientReferenceId,
                EFTTransactionId = new Random().Next(0, 9999).ToString("D4"),
                AmountBreakdown = amountBreakdown,
                AuthorizationStatus = AuthorizationStatus.NotAuthorized,
                VerificationMethod = EFTVerificationMethod.Signature,
                ResultCode = ResultCode.Success,
                TenderType = TenderType.Credit,
                MerchantReceipt = MockData.CreateMockMerchantReceipt(request),
                CustomerReceipt = MockData.CreateMockCustomerReceipt(request),
                TransactionType = this.lastTransaction,
                MaskedCardNumber = "455262******0000"
            };

            this.PublishProgressUpdate("Processing refund response");
            Logger.Log(LoggingLevel.Info, "Response:\n" + response.ToString());

            await Task.Delay(this.delayTime);

            return response;
        }


        /// <summary>
        /// Gets the last raw transaction data.
        /// </summary>
        /// <returns>Returns the last raw transaction data.</returns>
        public Task<string> GetLastRawTransactionDataAsync()
        {
            // Completes synchronously with an empty string; this class keeps no raw transaction
            // data.
            Logger.Log(LoggingLevel.Verbose, "GetTransactionAsync()");

            // Done as a default, but simplified. 
            // Not using the await ... async.
            return Task.FromResult(string.Empty);
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        /// <returns>Async task.</returns>
        public Task CancelAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "CancelAsync()");
            // Cancel only logs and raises a progress message. It holds no reference to calls in
            // progress, so they keep waiting and still return their responses.
            PublishProgressUpdate("Canceling");
            return Task.FromResult(0);
        }

        /// <summary>
        /// Starts the session asynchronous.
        /// </summary>
        /// <param name="clientReferenceId">The client reference identifier.</param>
        /// <returns></returns>
        public Task<SessionResponse> StartSessionAsync(string clientReferenceId)
        {
            Logger.Log(LoggingLevel.Verbose, "StartSessionAsync()");
            // Both session calls return SessionResponse.Processing at once and keep no session
            // state. clientReferenceId is not used.
            return Task.FromResult(SessionResponse.Processing);
        }

        /// <summary>
        /// Finishes the session asynchronous.
        /// </summary>
        /// <returns></returns>
        public Task<SessionResponse> FinishSessionAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "FinishSessionAsync()");
            return Task.FromResult(SessionResponse.Processing);
        }
    }
}
