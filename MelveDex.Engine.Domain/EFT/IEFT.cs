/*
 * Contract a payment terminal driver fulfils: purchase, refund and void take the request models
 * and return typed responses, and progress comes through ProgressUpdate.
 */
namespace MelveDex.Engine.Domain.EFT
{
    using System.Threading.Tasks;

    /// <summary>
    /// The payment operations of a terminal.
    /// </summary>
    public interface IEFT
    {
        event EFTProgressUpdate ProgressUpdate;

        bool HasJournalScreen { get; }

        Task<PaymentResponse> PurchaseAsync(PaymentRequest paymentRequest);

        Task<RefundResponse> RefundAsync(RefundRequest refundRequest);

        Task<VoidResponse> VoidAsync(VoidRequest voidRequest);

        Task<BaseResponse> GetTransactionAsync(string id = "");

        Task<string> GetLastRawTransactionDataAsync();

        Task CancelAsync();

        Task<SessionResponse> StartSessionAsync(string clientReferenceId);

        /// <summary>
        /// Takes no reference, so the implementation keeps the session StartSessionAsync opened.
        /// </summary>
        Task<SessionResponse> FinishSessionAsync();
    }
}
