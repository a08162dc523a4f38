/*
 * Contract for the back-office calls; TransactionService wraps the print, report and shift-change
 * calls in tasks. Calculation, refund calculation, posting and loading a suspended sale also take
 * the local repository, so the implementation can reach sales kept on the device. Posting an
 * offline sale takes only the sale.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Loyalty.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    /// <summary>
    /// The sale operations of the back-office service: calculation, posting, suspending, search,
    /// reports, shift entries and printing.
    /// </summary>
    public interface IRemoteTransactionRepository
    {
        /// <summary>
        /// Each calculation and posting call returns a RetailTransactionActionResult rather than
        /// the sale itself.
        /// </summary>
        RetailTransactionActionResult CalculateRefundTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository);

        RetailTransactionActionResult RetailTransactionCalc(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository);

        RetailTransactionActionResult PostRetailTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository);

        RetailTransactionActionResult PostOffLineRetailTransaction(RetailTransaction retailTransaction);

        /// <summary>
        /// The identifier given here labels the suspended sale; GetAllSuspendedTransactions lists
        /// them per store and GetSuspendedRetailTransaction loads one back by id.
        /// </summary>
        void SuspendRetailTransaction(RetailTransaction retailTransaction, string identifier);

        List<SuspendedTransaction> GetAllSuspendedTransactions(string storeId);

        RetailTransaction GetSuspendedRetailTransaction(string id, ILocalTransactionRepository localTransactionRepository);

        LoyTransaction GetTransactionByReceiptNumber(string receiptNumber);

        /// <summary>
        /// Any of card, account or free search key can narrow the search; results are loyalty
        /// transactions, not retail ones.
        /// </summary>
        List<LoyTransaction> TransactionSearch(string cardId, string accountId, string searchKey);

        string PrintReceipt(string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy);

        List<string> PrintXZReport(string storeId, string terminalId, string staffId, bool isXreport);

        bool ShiftChange(string storeId, string terminalId, string staffId, decimal amount, bool IsFloatEntry, TenderTypeName tenderTypeName);

        List<string> PrintBuffer(string storeId, string terminalId, string transactionNumber);

        /// <summary>
        /// Receipts are addressed by transaction number for printing and the print buffer, but by
        /// transaction id for e-mail and slips.
        /// </summary>
        bool EmailReceipt(string storeId, string terminalId, string transactionId, string eMail);

        string PrintTenderReceipt(PaymentLine tenderLine, bool printAsCopy, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy);

        bool SendSlip(string storeId, string terminalId, string receiptId, string transactionId, List<SlipPayment> slipPayments);

        void PrintSettlement(string storeId, string terminalId, string staffId, Dictionary<string, string> receiptInfo);
    }
}
