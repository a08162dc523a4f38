/*
 * Refunds a card payment on a payable transaction. RefundAsync builds a refund request, splitting
 * tax and cashback out of the amount for retail transactions. If a payment provider is selected in
 * SettingsService, the request goes through that provider's EFT session; if not, an authorized
 * response is built from the request. HandleRefundResponseAsync then records a negative card
 * tender and branches on the authorization status to print receipts, add any surcharge and save.
 * Each outcome and error is passed to an IRefundController held through a weak reference.
 */
using System;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using MelveDex.Engine.Domain.Services;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using Plugin.Settings;
using AuthorizationStatus = MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus;
using EftAuthorizationStatus = MelveDex.Engine.Domain.EFT.AuthorizationStatus;
using EftTenderType = MelveDex.Engine.Domain.EFT.TenderType;
using TenderType = MelriVik.Omni.Domain.DataModel.Pos.TenderTypes.TenderType;

namespace PaymentService
{
    /// <summary>
    /// Callbacks the refund flow uses for receipts, voiding an EFT transaction whose tender could
    /// not be recorded, errors, and a status check after an authorized refund.
    /// </summary>
    public interface IRefundController
    {
        Task PrintReceipts(AuthorizationStatus authorizationStatus);
        void Void(String eftTransactionId);
        Task HandleError(Exception exception);
        void CheckTransactionStatus();
    }

    public class RefundService : BaseService
    {
        private readonly SettingsService settingsService;

        /// <summary>
        /// Held weakly, so this service does not keep the controller alive; RefundController
        /// resolves it on each use and yields null once it has been collected.
        /// </summary>
        private readonly WeakReference<IRefundController> refundController;

        private IRefundController RefundController => refundController.TryGetTarget(out var t) ? t : null;

        private readonly Terminal terminal;

        private readonly TransactionService transactionService;

        public RefundService(TransactionService transactionService, IRefundController refundController, SettingsService settingsService, Terminal terminal)
        {
            this.settingsService = settingsService;
            this.transactionService = transactionService;
            this.refundController = new WeakReference<IRefundController>(refundController);
            this.terminal = terminal;
        }

        /// <summary>
        /// The amount is sent as the request total, and HandleRefundResponseAsync later records the
        /// negated total as the tender. Any error ends the refund after HandleError, without
        /// handling a response.
        /// </summary>
        public async Task RefundAsync(PayableTransaction transaction, TenderType cardTenderType, decimal amount)
        {
            var currencyCode = CurrencyCodeService.Instance.GetCurrencyCode(terminal.Store.Currency.Id);
            var refundRequest = new RefundRequest();

            AmountBreakdown amountBreakdown = new AmountBreakdown();
            if (transaction is RetailTransaction retailTransaction)
            {
                // Tax share of the taxable gross, excluding income/expense lines; e.g. tax 20 on
                // gross 120 with income/expense 0 gives 0.1666. A gross equal to the
                // income/expense amount gives a share of 0.
                decimal taxableGross = retailTransaction.GrossAmount.Value - retailTransaction.IncomeExpenseAmount.Value;
                decimal taxPercentage = taxableGross != 0 ? retailTransaction.TaxAmount.Value / taxableGross : 0;
                // An amount above the outstanding balance is split: the excess is cashback and tax
                // applies only to the balance. For example, balance -50, amount 60 and share 0.1
                // give cashback 10 and tax 5.
                if (amount > Math.Abs(retailTransaction.BalanceAmount.Value))
                {
                    amountBreakdown.CashbackAmount = amount - Math.Abs(retailTransaction.BalanceAmount.Value);
                    amountBreakdown.TaxAmount = taxPercentage * Math.Abs(retailTransaction.BalanceAmount.Value);
                }
                else
                {
                    // Within the balance, tax is the share of the amount; amount 30 at share 0.1
                    // gives tax 3 and no cashback.
                    amountBreakdown.TaxAmount = taxPercentage * Math.Abs(amount);
                }
            }
            // Non-retail transactions get only the total and currency, with no tax or cashback.
            amountBreakdown.TotalAmount = amount;
            amountBreakdown.CurrencyCode = currencyCode;
            refundRequest.AmountBreakdown = amountBreakdown;
            // The request carries a fixed transaction id, the same one passed to StartSessionAsync
            // below.
            refundRequest.TransactionId = "123456";

            RefundResponse refundResponse = null;
            if (settingsService.GetPaymentServiceProvider() != ExternalAccessoryType.Undefined)
            {
                // GetEaManagement returns the accessory object that SettingsService caches for the
                // selected provider.
                var ea = settingsService.GetEaManagement();
                var eft = ea.GetEFT();

                try
                {
                    await eft.StartSessionAsync("123456");
                }
                catch (Exception e)
                {
                    await RefundController.HandleError(e);
                    return;
                }

                try
                {
                    refundResponse = await eft.RefundAsync(refundRequest);
                }
                catch (Exception e)
                {
                    // A device connection error marks the transaction with
                    // CouldHaveLostPaymentData before it is reported; other errors are only
                    // reported.
                    if (e is EAException eae)
                    {
                        if (eae.ErrorCode == EAException.EAErrorCode.DeviceConnectionError)
                        {
                            transaction.CouldHaveLostPaymentData = true;
                        }
                    }
                    await RefundController.HandleError(e);
                    return;
                }

                try
                {
                    // A failure to finish the session is ignored, so the response already received
                    // is still handled.
                    await eft.FinishSessionAsync();
                }
                catch (Exception) { }
            }
            else
            {
                // With no provider, the response echoes the request's breakdown as authorized; no
                // EFT id, card number or receipts are set.
                refundResponse = new RefundResponse();
                refundResponse.AmountBreakdown = refundRequest.AmountBreakdown;
                refundResponse.AuthorizationStatus = EftAuthorizationStatus.Authorized;
            }

            await HandleRefundResponseAsync(refundResponse, transaction, cardTenderType);

        }

        /// <summary>
        /// A null response or an Undefined status becomes a TransactionAbortedOnPhoneError carrying
        /// the response's EFT message, and nothing is recorded.
        /// </summary>
        public async Task HandleRefundResponseAsync(RefundResponse refundResponse, PayableTransaction transaction, TenderType cardTenderType, Boolean acceptSignature = true)
        {
            if (refundResponse == null || refundResponse.AuthorizationStatus == EftAuthorizationStatus.Undefined)
            {
                await RefundController.HandleError(new EAException(EAException.EAErrorCode.TransactionAbortedOnPhoneError, refundResponse?.EftMessage));
                return;
            }

            // The EFT id is stored under the same settings key that VoidService writes, before the
            // tender is recorded, whatever the status.
            CrossSettings.Current.AddOrUpdateValue("LastEftTransactionIdKey", refundResponse.EFTTransactionId);

            try
            {
                // The total is negated, so a 60 refund becomes a -60 card tender of type Refund.
                // Declined and not-authorized responses are recorded too.
                AddCardTender(new Money(refundResponse.AmountBreakdown.TotalAmount * -1, terminal.Store.Currency), transaction, terminal, cardTenderType, "", refundResponse.MaskedCardNumber, Enum.GetName(typeof(EftTenderType), refundResponse.TenderType), "", refundResponse.EFTTransactionId, refundResponse.VerificationMethod, refundResponse.AuthorizationStatus, PaymentTransactionType.Refund, refundResponse.CustomerReceipt, refundResponse.MerchantReceipt);

            }
            catch (Exception e)
            {
                // If the tender cannot be added, the error is reported and the controller is asked
                // to void the EFT transaction.
                await RefundController.HandleError(e);
                RefundController.Void(refundResponse.EFTTransactionId);
                return;
            }

            // Declined and NotAuthorized print receipts and save retail transactions, but skip
            // surcharges and the status check.
            if (refundResponse.AuthorizationStatus == EftAuthorizationStatus.Declined)
            {
                await RefundController.PrintReceipts(AuthorizationStatus.Declined);

                if (transaction is RetailTransaction retailTransaction)
                {
                    await SaveTransaction(retailTransaction, transactionService);
                }
            }
            else if (refundResponse.AuthorizationStatus == EftAuthorizationStatus.NotAuthorized)
            {
                await RefundController.PrintReceipts(AuthorizationStatus.NotAuthorized);

                if (transaction is RetailTransaction retailTransaction)
                {
                    await SaveTransaction(retailTransaction, transactionService);
                }
            }
            else if (refundResponse.AuthorizationStatus == EftAuthorizationStatus.Authorized)
            {

                // Any status other than the three handled here leaves the recorded tender without
                // receipts or a save.
                await RefundController.PrintReceipts(AuthorizationStatus.Authorized);

                if (refundResponse.AmountBreakdown.SurchargeAmount > 0)
                {
                    // A positive surcharge is added as an income/expense line with code "1" and
                    // the EFT transaction id.
                    AddIncomeExpenseToTransaction(transaction, transactionService, "1", refundResponse.AmountBreakdown.SurchargeAmount, refundResponse.EFTTransactionId);
                }

                if (transaction is RetailTransaction retailTransaction)
                {
                    await SaveTransaction(retailTransaction, transactionService);
                }

                // Called only for authorized refunds, after the transaction has been saved.
                RefundController.CheckTransactionStatus();
            }

        }


    }
}
