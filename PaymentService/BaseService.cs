/*
 * Shared helpers for payment services that turn an EFT terminal result into POS records.
 * AddCardTender builds a Payment from the terminal's answer and the terminal's store and staff,
 * converting the EFT enums through MapAuthStatus and MapVerificationMethod, then adds it to the
 * transaction as a tender line. AddIncomeExpenseToTransaction and SaveTransaction pass straight
 * through to the supplied TransactionService. The class holds no fields, so derived services such
 * as PurchaseService pass in their own TransactionService and Terminal on every call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelveDex.Engine.Domain.EFT;
using TenderType = MelriVik.Omni.Domain.DataModel.Pos.TenderTypes.TenderType;
using AuthorizationStatus = MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus;

namespace PaymentService
{
    public abstract class BaseService
    {
        /// <summary>
        /// Adds an income/expense line, used by PurchaseService for a card surcharge.
        /// </summary>
        protected void AddIncomeExpenseToTransaction(PayableTransaction transaction, TransactionService transactionService, string accountNumber, decimal amount, string tenderLineReference)
        {
            // Callers must pass a RetailTransaction: the explicit cast throws InvalidCastException
            // for any other kind of PayableTransaction.
            transactionService.AddIncomeExpenseToRetailTransaction((RetailTransaction) transaction, accountNumber, amount, tenderLineReference);
        }

        /// <summary>
        /// Stores the current state of a retail transaction as its unfinished copy.
        /// </summary>
        protected async Task SaveTransaction(RetailTransaction transaction, TransactionService transactionService)
        {
            try
            {
                // The stored unfinished copy with this Id is deleted before the current state is
                // saved, so the two calls run in this order.
                await transactionService.DeleteUnfinishedTransactionAsync(transaction.Id);
                await transactionService.SaveUnfinishedTransactionAsync(transaction);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Records one card payment on the transaction. terminal.Store and terminal.Staff are
        /// dereferenced, so both must be set.
        /// </summary>
        protected void AddCardTender(Money amount, PayableTransaction transaction, Terminal terminal, TenderType cardTenderType, string authCode, string cardNumber, string cardType, string eftMessage, string eftTransactionId,
            EFTVerificationMethod eftVerificationMethod, MelveDex.Engine.Domain.EFT.AuthorizationStatus authorizationStatus, PaymentTransactionType paymentTransactionType, Receipt customerReceipt, Receipt merchantReceipt)
        {
            Payment payment = new Payment();
            payment.Amount = amount;
            payment.TenderType = cardTenderType;
            // The payment time is stored in UTC, not local time.
            payment.DateTime = DateTime.UtcNow;
            payment.StoreId = terminal.Store.Id;
            payment.TerminalId = terminal.Id;
            payment.StaffId = terminal.Staff.Id;
            payment.AuthenticationCode = authCode;
            payment.CardNumber = cardNumber;
            payment.CardType = cardType;
            payment.EFTMessage = eftMessage;
            payment.EFTTransactionId = eftTransactionId;
            payment.VerificationMethod = MapVerificationMethod(eftVerificationMethod);
            payment.AuthorizationStatus = MapAuthStatus(authorizationStatus);
            payment.TransactionType = paymentTransactionType;
            // Both receipt entries are always added, in customer-then-merchant order, with an
            // empty text when that receipt is null.
            payment.ReceiptInfo = new List<ReceiptInfo>();
            string customerReceiptStr = string.Empty;
            string merchantReceiptStr = string.Empty;
            if (customerReceipt != null)
            {
                // Every line, including the last, is followed by Environment.NewLine, so a receipt
                // with lines "A" and "B" becomes "A", newline, "B", newline.
                foreach (string line in customerReceipt.Lines)
                {
                    customerReceiptStr += line + Environment.NewLine;
                }
            }
            if (merchantReceipt != null)
            {
                foreach (string line in merchantReceipt.Lines)
                {
                    merchantReceiptStr += line + Environment.NewLine;
                }
            }
            payment.ReceiptInfo.Add(new ReceiptInfo("CustomerReceiptInfo", customerReceiptStr));
            payment.ReceiptInfo.Add(new ReceiptInfo("MerchantReceiptInfo", merchantReceiptStr));
            transaction.AddTenderLine(payment);
        }

        /// <summary>
        /// Converts the EFT-side authorization status to the POS enum. APPROVED, DECLINED, REFERRAL
        /// and MANUAL_VERIFICATION_REQUIRED map by name; any other value, such as
        /// FAILED_TO_CONNECT, becomes UNKNOWN.
        /// </summary>
        protected AuthorizationStatus MapAuthStatus(MelveDex.Engine.Domain.EFT.AuthorizationStatus authorizationStatus)
        {
            AuthorizationStatus status = AuthorizationStatus.UNKNOWN;
            switch (authorizationStatus)
            {
                case MelveDex.Engine.Domain.EFT.AuthorizationStatus.APPROVED:
                    status = AuthorizationStatus.APPROVED;
                    break;
                case MelveDex.Engine.Domain.EFT.AuthorizationStatus.DECLINED:
                    status = AuthorizationStatus.DECLINED;
                    break;
                case MelveDex.Engine.Domain.EFT.AuthorizationStatus.REFERRAL:
                    status = AuthorizationStatus.REFERRAL;
                    break;
                case MelveDex.Engine.Domain.EFT.AuthorizationStatus.MANUAL_VERIFICATION_REQUIRED:
                    status = AuthorizationStatus.MANUAL_VERIFICATION_REQUIRED;
                    break;
            }
            return status;
        }

        /// <summary>
        /// Converts the EFT verification method to the POS enum by name for the six listed values;
        /// every other value becomes UNKNOWN.
        /// </summary>
        protected VerificationMethod MapVerificationMethod(EFTVerificationMethod verificationMethod)
        {
            VerificationMethod vm = VerificationMethod.UNKNOWN;
            switch (verificationMethod)
            {
                case EFTVerificationMethod.SIGNATURE_IS_CORRECT:
                    vm = VerificationMethod.SIGNATURE_IS_CORRECT;
                    break;
                case EFTVerificationMethod.UNATTENDED_WILL_FORCE_OFFLINE:
                    vm = VerificationMethod.UNATTENDED_WILL_FORCE_OFFLINE;
                    break;
                case EFTVerificationMethod.BYPASS_ONLY:
                    vm = VerificationMethod.BYPASS_ONLY;
                    break;
                case EFTVerificationMethod.PIN_IS_CORRECT:
                    vm = VerificationMethod.PIN_IS_CORRECT;
                    break;
                case EFTVerificationMethod.READ_HEARTEARTBEAT_FIRST:
                    vm = VerificationMethod.READ_HEARTEARTBEAT_FIRST;
                    break;
                case EFTVerificationMethod.SIGNATURE_NEEDED:
                    vm = VerificationMethod.SIGNATURE_NEEDED;
                    break;
            }
            return vm;
        }
    }
}
