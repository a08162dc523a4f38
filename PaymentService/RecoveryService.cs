/*
 * Reconciles a transaction whose payment data may have been lost against the EFT terminal's record
 * of its last operation. Recover fetches that operation and compares its EFT id with the id
 * PurchaseService stored in CrossSettings. When they differ, it replays the response through
 * PurchaseService, RefundService or VoidService so the POS catches up. The result sets
 * transaction.CouldHaveLostPaymentData, which makes PurchaseService route back to recovery while
 * it stays true. CreateResponse converts the fetched generic response into the type each handler
 * takes, and errors go to a weakly held IRecoveryController.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Base;
using Plugin.Settings;
using MelveDex.Engine.Domain.EFT;
using System.Linq;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using TenderType = MelriVik.Omni.Domain.DataModel.Pos.TenderTypes.TenderType;

namespace PaymentService
{
    public class RecoveryService
    {
        /// <summary>
        /// The only callback recovery needs is error reporting.
        /// </summary>
        public interface IRecoveryController
        {
            Task HandleError(Exception exception);
        }

        /// <summary>
        /// Weak, like the purchase controller: once the target is collected, RecoveryController
        /// returns null.
        /// </summary>
        private readonly WeakReference<IRecoveryController> recoveryController;
        private SettingsService settingsService;
        private PurchaseService purchaseService;
        private RefundService refundService;
        private VoidService voidService;

        private IRecoveryController RecoveryController
        {
            get
            {
                IRecoveryController retVal = null;
                recoveryController.TryGetTarget(out retVal);
                return retVal;
            }
        }

        public RecoveryService(IRecoveryController recoveryController, SettingsService settingsService, PurchaseService purchaseService, RefundService refundService, VoidService voidService)
        {
            this.recoveryController = new WeakReference<IRecoveryController>(recoveryController);
            this.settingsService = settingsService;
            this.purchaseService = purchaseService;
            this.voidService = voidService;
            this.refundService = refundService;
        }

        /// <summary>
        /// Returns true when nothing is left to reconcile. False keeps the lost-data flag set, so
        /// the next purchase attempt asks for recovery again.
        /// </summary>
        public async Task<bool> Recover(PayableTransaction transaction, Terminal terminal, TenderType cardTenderType)
        {
            // With no provider there is no terminal to query, so the flag is cleared and recovery
            // counts as done.
            if (settingsService.GetPaymentServiceProvider() == ExternalAccessoryType.NONE)
            {
                transaction.CouldHaveLostPaymentData = false;
                return true;
            }
            bool success = false;
            string lastEftTransactionId = CrossSettings.Current.GetValueOrDefault(Constants.LastEftTransactionIdKey, string.Empty);
            // With no stored id, the terminal query is skipped and the method reports success.
            if (!string.IsNullOrEmpty(lastEftTransactionId))
            {
                BaseResponse lastPayment = null;
                try
                {
                    lastPayment = await (settingsService.GetEaManagement().GetEFT()).GetTransactionAsync("");
                }
                catch (Exception exception)
                {
                    // A failed query returns false before the flag is assigned, so the flag keeps
                    // its current value.
                    await RecoveryController.HandleError(exception);
                    return false;
                }
                if (lastPayment == null)
                {
                    // No record from the terminal counts as unresolved, so the flag is set.
                    success = false;
                }
                else if (lastPayment.TransactionType == TransactionType.PURCHASE)
                {
                    // A different EFT id means the terminal's last purchase never reached the POS
                    // and must be replayed; the same id means it was already recorded.
                    if (lastPayment.EFTTransactionId != lastEftTransactionId)
                    {
                        PaymentResponse purchaseResponse = CreateResponse<PaymentResponse>(lastPayment);
                        // An approved purchase with neither receipt is recorded without the
                        // signature screen and then reversed by voiding the transaction's last
                        // tender line. Success is reported only if a matching EFT tender line is
                        // found after the replay.
                        if (lastPayment.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.APPROVED && lastPayment.CustomerReceipt == null && lastPayment.MerchantReceipt == null)
                        {
                            await purchaseService.HandlePurchaseResponseAsync(purchaseResponse, transaction, cardTenderType, false);
                            if (transaction.TenderLines.FirstOrDefault(x => x.Payment.TenderType.Function == TenderTypeFunction.FUNCTION_EFT && x.Payment.EFTTransactionId == lastPayment.EFTTransactionId) != null)
                            {
                                await voidService.Void(transaction, terminal, transaction.TenderLines.Last(), true);
                                success = true;
                            }
                        }
                        else 
                        {
                            // Any other result is replayed as normal, including the signature
                            // screen, and counts as reconciled whatever its status.
                            await purchaseService.HandlePurchaseResponseAsync(purchaseResponse, transaction, cardTenderType, true);
                            success = true;
                        }
                    }
                    else
                    {
                        success = true;
                    }
                }
                else if (lastPayment.TransactionType == TransactionType.REFUND)
                {
                    // Refunds follow the same rules as purchases, replayed through RefundService.
                    if (lastPayment.EFTTransactionId != lastEftTransactionId)
                    {
                        RefundResponse refundResponse = CreateResponse<RefundResponse>(lastPayment);
                        if (lastPayment.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.APPROVED && lastPayment.CustomerReceipt == null && lastPayment.MerchantReceipt == null)
                        {
                            await refundService.HandleRefundResponseAsync(refundResponse, transaction, cardTenderType, false);
                            if (transaction.TenderLines.FirstOrDefault(x => x.Payment.TenderType.Function == TenderTypeFunction.FUNCTION_EFT && x.Payment.EFTTransactionId == lastPayment.EFTTransactionId) != null)
                            {
                                await voidService.Void(transaction, terminal, transaction.TenderLines.Last(), true);
                                success = true;
                            }
                        }
                        else
                        {
                            await refundService.HandleRefundResponseAsync(refundResponse, transaction, cardTenderType, true);
                            success = true;
                        }
                    }
                    else
                    {
                        success = true;
                    }
                }
                else if (lastPayment.TransactionType == TransactionType.VOID)
                {
                    // For a void, the matching EFT purchase or refund tender line with the same
                    // EFT id is looked up. If it exists and is not yet voided, the void is
                    // applied. A missing or already-voided line also counts as reconciled.
                    PaymentLine paymentLine = transaction.TenderLines.FirstOrDefault(x => x.Payment.EFTTransactionId == lastPayment.EFTTransactionId && 
                        x.Payment.TenderType.Function == TenderTypeFunction.FUNCTION_EFT && (x.Payment.TransactionType == PaymentTransactionType.PURCHASE || x.Payment.TransactionType == PaymentTransactionType.REFUND));
                    if (paymentLine != null && !paymentLine.Voided)
                    {
                        VoidResponse voidResponse = CreateResponse<VoidResponse>(lastPayment);
                        await voidService.HandleVoidResponseAsync(voidResponse, transaction, terminal, paymentLine, true);
                        success = true;
                    }
                    else
                    {
                        success = true;
                    }
                }
            }
            else
            {
                success = true;
            }
            // The flag is always the inverse of the result, so a successful recovery clears it and
            // a failed one sets it.
            transaction.CouldHaveLostPaymentData = !success;
            return success;
        }

        /// <summary>
        /// Copies the thirteen BaseResponse properties into a new instance of the handler's type;
        /// members specific to T keep their defaults.
        /// </summary>
        private static T CreateResponse<T>(BaseResponse baseResponse) where T : BaseResponse, new()
        {
            T response = new T();
            response.AmountBreakdown = baseResponse.AmountBreakdown;
            response.CustomerReceipt = baseResponse.CustomerReceipt;
            response.MerchantReceipt = baseResponse.MerchantReceipt;
            response.TransactionId = baseResponse.TransactionId;
            response.AuthorizationStatus = baseResponse.AuthorizationStatus;
            response.VerificationMethod = baseResponse.VerificationMethod;
            response.EFTTransactionId = baseResponse.EFTTransactionId;
            response.MaskedCardNumber = baseResponse.MaskedCardNumber;
            response.TenderType = baseResponse.TenderType;
            response.TransactionType = baseResponse.TransactionType;
            response.ResultCode = baseResponse.ResultCode;
            response.CustomerSignature = baseResponse.CustomerSignature;
            response.EftMessage = baseResponse.EftMessage;
            return response;
        }
    
    }
}
