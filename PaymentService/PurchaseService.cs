/*
 * Runs a card purchase for a POS transaction. It builds a payment request with a tax and cashback
 * breakdown and sends it through the configured EFT device inside a start/finish session. When no
 * provider is configured, it creates an approved response locally instead.
 * HandlePurchaseResponseAsync then records the result as a card tender, saves retail transactions
 * and leaves receipts, signature, errors and the final status check to the IPurchaseController.
 * The handler is public because RecoveryService replays terminal responses through it. Two pieces
 * of state are shared with RecoveryService: the transaction's CouldHaveLostPaymentData flag and
 * the last EFT transaction id kept in CrossSettings.
 */
using System;
using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using Plugin.Settings;
using TenderType = MelriVik.Omni.Domain.DataModel.Pos.TenderTypes.TenderType;

namespace PaymentService
{
    public class PurchaseService : BaseService
    {
        /// <summary>
        /// Held weakly so this service does not keep the controller alive. Once the controller is
        /// collected, PurchaseController returns null and any call on it throws
        /// NullReferenceException.
        /// </summary>
        private readonly WeakReference<IPurchaseController> purchaseController;
        private readonly SettingsService settingsService;
        private readonly Terminal terminal;
        private readonly TransactionService transactionService;

        private IPurchaseController PurchaseController
        {
            get
            {
                IPurchaseController retVal = null;
                purchaseController.TryGetTarget(out retVal);
                return retVal;
            }
        }

        public PurchaseService(TransactionService transactionService, IPurchaseController purchaseController, SettingsService settingsService, Terminal terminal)
        {
            this.settingsService = settingsService;
            this.transactionService = transactionService;
            this.purchaseController = new WeakReference<IPurchaseController>(purchaseController);
            this.terminal = terminal;
        }

        /// <summary>
        /// amount is the total to charge on the card and may exceed the balance; the excess is sent
        /// as cashback.
        /// </summary>
        public async Task PurchaseAsync(PayableTransaction transaction, TenderType cardTenderType, decimal amount)
        {
            // A flag left by an earlier interrupted request sends the flow to recovery instead of
            // starting a new charge, so the terminal's earlier outcome is reconciled first.
            if (transaction.CouldHaveLostPaymentData)
            {
                await PurchaseController.RecoverTransaction();
                return;
            }
            CurrencyCode posCurrency = CurrencyCodeService.Instance.GetCurrencyCode(terminal.Store.Currency.Id);
            PaymentRequest paymentRequest = new PaymentRequest();
            MelveDex.Engine.Domain.EFT.AmountBreakdown amountBreakdown = new MelveDex.Engine.Domain.EFT.AmountBreakdown();
            // Only retail transactions get tax and cashback figures; any other PayableTransaction
            // sends just the total and currency.
            if (transaction is RetailTransaction)
            {
                RetailTransaction transactionR = (RetailTransaction)transaction;
                // Tax share of the taxable gross, excluding income/expense lines. Example: tax 20,
                // gross 130, income/expense 10 gives 20/120, about 0.1667. A zero denominator
                // gives a rate of zero.
                decimal taxableGross = transactionR.GrossAmount.Value - transactionR.IncomeExpenseAmount.Value;
                decimal taxRate = taxableGross == 0 ? 0m : transactionR.TaxAmount.Value / taxableGross;
                // Math.Abs makes the sign of the balance irrelevant. Example with taxRate 0.2 and
                // balance -50: an amount of 70 gives cashback 20 and tax 0.2 × 50 = 10; an amount
                // of 30 gives tax 6 and no cashback.
                if (amount > Math.Abs(transactionR.BalanceAmount.Value))
                {
                    amountBreakdown.CashbackAmount = amount - Math.Abs(transactionR.BalanceAmount.Value);
                    amountBreakdown.TaxAmount = taxRate * Math.Abs(transactionR.BalanceAmount.Value);
                }
                else
                {
                    amountBreakdown.TaxAmount = taxRate * Math.Abs(amount);
                }
            }
            amountBreakdown.TotalAmount = amount;
            amountBreakdown.CurrencyCode = posCurrency;
            paymentRequest.AmountBreakdown = amountBreakdown;
            // The request id is a constant literal, the same for every purchase and equal to the
            // id passed to StartSessionAsync.
            paymentRequest.TransactionId = "123456";
            PaymentResponse paymentResponse = null;
            // With provider NONE no device is contacted at all.
            if (settingsService.GetPaymentServiceProvider() != ExternalAccessoryType.NONE) 
            {
                IEAManagement eaManagement = settingsService.GetEaManagement();
                IEFT eft = eaManagement.GetEFT();
                try
                {
                    await eft.StartSessionAsync("123456");
                }
                catch (Exception ex3)
                {
                    // If the session cannot start, the error is reported and nothing is sent or
                    // recorded.
                    await PurchaseController.HandleError(ex3);
                    return;
                }
                try
                {
                    paymentResponse = await eft.PurchaseAsync(paymentRequest);
                }
                catch (Exception ex2)
                {
                    // Only an interrupted connection marks possible lost data, because the
                    // terminal may have completed the charge without the answer arriving. The next
                    // PurchaseAsync then routes to RecoverTransaction. Other errors are just
                    // reported.
                    if (ex2 is EAException && ((EAException) ex2).ErrorCode == EAException.EAErrorCode.CONNECTION_INTERRUPTED)
                    {
                        transaction.CouldHaveLostPaymentData = true;
                    }
                    await PurchaseController.HandleError(ex2);
                    return;
                }
                try
                {
                    // Errors while closing the session are ignored, so a response already received
                    // is still processed.
                    await eft.FinishSessionAsync();
                }
                catch (Exception) { }
            }
            else 
            {
                // Without a provider, a response is made up locally: approved, credit card, with
                // the request's own breakdown and no receipts.
                paymentResponse = new PaymentResponse();
                paymentResponse.AmountBreakdown = paymentRequest.AmountBreakdown;
                paymentResponse.TenderType = MelveDex.Engine.Domain.EFT.TenderType.CREDIT_CARD;
                paymentResponse.EFTTransactionId = "";
                paymentResponse.AuthorizationStatus = MelveDex.Engine.Domain.EFT.AuthorizationStatus.APPROVED;
            }
            await HandlePurchaseResponseAsync(paymentResponse, transaction, cardTenderType);
        }

        /// <summary>
        /// RecoveryService passes acceptSignature false to skip the signature screen when replaying
        /// an approved result that had no receipts.
        /// </summary>
        public async Task HandlePurchaseResponseAsync(PaymentResponse paymentResponse, PayableTransaction transaction, TenderType cardTenderType, bool acceptSignature = true)
        {
            if (paymentResponse == null || paymentResponse.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.FAILED_TO_CONNECT)
            {
                // A null response or a failed connection records nothing; the ?. operator lets the
                // error be built even when the response is null.
                await PurchaseController.HandleError(new EAException(EAException.EAErrorCode.OPERATION_FAILED, paymentResponse?.EftMessage));
                return;
            }
            // The id is stored before the tender is added. RecoveryService compares it with the
            // terminal's last transaction to decide whether that transaction already reached the
            // POS.
            CrossSettings.Current.AddOrUpdateValue(Constants.LastEftTransactionIdKey, paymentResponse.EFTTransactionId);
            try
            {
                // A tender line is added for every status that reaches here, including declined
                // and referral results. The amount is the response total, which includes any
                // cashback. The card type is the enum name of the response tender type, such as
                // CREDIT_CARD.
                AddCardTender(new Money(paymentResponse.AmountBreakdown.TotalAmount, terminal.Store.Currency), transaction, terminal, cardTenderType,
                    "", paymentResponse.MaskedCardNumber, Enum.GetName(typeof(MelveDex.Engine.Domain.EFT.TenderType), paymentResponse.TenderType), "", paymentResponse.EFTTransactionId,
                    paymentResponse.VerificationMethod, paymentResponse.AuthorizationStatus, MelriVik.Omni.Domain.DataModel.Pos.Payments.PaymentTransactionType.PURCHASE, 
                    paymentResponse.CustomerReceipt, paymentResponse.MerchantReceipt);
            }
            catch (Exception ex)
            {
                // If recording fails, the terminal transaction is voided through the controller by
                // its EFT id, so a card charge is not left without a matching tender line.
                await PurchaseController.HandleError(ex);
                PurchaseController.Void(paymentResponse.EFTTransactionId);
                return;
            }
            // Declined and referral results print receipts and save the transaction, with no
            // surcharge and no signature step. Any status not handled below, such as UNKNOWN,
            // stops after the tender line.
            if (paymentResponse.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.DECLINED)
            {
                await PurchaseController.PrintReceipts(MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus.DECLINED);
                if (transaction is RetailTransaction)
                {
                    await SaveTransaction((RetailTransaction)transaction, transactionService);
                }
            } 
            else if (paymentResponse.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.REFERRAL)
            {
                await PurchaseController.PrintReceipts(MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus.REFERRAL);
                if (transaction is RetailTransaction)
                {
                    await SaveTransaction((RetailTransaction)transaction, transactionService);
                }
            }
            else if (paymentResponse.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.APPROVED)
            {
                await PurchaseController.PrintReceipts(MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus.APPROVED);
                // A positive surcharge becomes an income/expense line on account "1", linked to
                // the EFT id. That helper casts to RetailTransaction, unlike the type-checked save
                // that follows.
                if (paymentResponse.AmountBreakdown.SurchargeAmount > 0)
                {
                    AddIncomeExpenseToTransaction(transaction, transactionService, "1", paymentResponse.AmountBreakdown.SurchargeAmount, paymentResponse.EFTTransactionId);
                }
                if (transaction is RetailTransaction)
                {
                    // Saved after the surcharge line, so the stored copy includes it.
                    await SaveTransaction((RetailTransaction)transaction, transactionService);
                }
                if (acceptSignature)
                {
                    // These three verification methods need the signature screen. The method
                    // returns there, and OnSignatureDone is not called from this path.
                    if (paymentResponse.VerificationMethod == EFTVerificationMethod.SIGNATURE_NEEDED ||
                        paymentResponse.VerificationMethod == EFTVerificationMethod.READ_HEARTEARTBEAT_FIRST ||
                        paymentResponse.VerificationMethod == EFTVerificationMethod.BYPASS_ONLY)
                    {
                        PurchaseController.SignatureScreen();
                        return;
                    }
                }
                await OnSignatureDone(true);
            }
            else if (paymentResponse.AuthorizationStatus == MelveDex.Engine.Domain.EFT.AuthorizationStatus.MANUAL_VERIFICATION_REQUIRED)
            {
                // Manual verification prints receipts with the DECLINED status and saves the
                // transaction, without a surcharge or signature step.
                await PurchaseController.PrintReceipts(MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus.DECLINED);
                if (transaction is RetailTransaction)
                {
                    await SaveTransaction((RetailTransaction)transaction, transactionService);
                }
            }
        }

        /// <summary>
        /// Ends an approved purchase by asking the controller to check the transaction status.
        /// </summary>
        public async Task OnSignatureDone(bool success)
        {
            PurchaseController.CheckTransactionStatus();
        }
    }
}
