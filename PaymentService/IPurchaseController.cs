/*
 * Declares the operations a purchase flow calls on its host: receipt printing, transaction
 * recovery, voiding by EFT transaction id, error handling, signature screen and status check.
 */
using System;
using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;

namespace PaymentService
{
    public interface IPurchaseController
    {
        Task PrintReceipts(AuthorizationStatus authorizationStatus);
        Task RecoverTransaction();
        void Void(String eftTransactionId);
        Task HandleError(Exception exception);
        void SignatureScreen();
        void CheckTransactionStatus();
    }
}
