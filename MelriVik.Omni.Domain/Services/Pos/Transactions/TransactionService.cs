using System.Collections.Generic;
using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    /// <summary>
    /// Transaction operations for the app; store calls run on a task so the caller is not blocked.
    /// </summary>
    public class TransactionService
    {
        private readonly ITransactionRepository transactionRepository;

        public TransactionService(ITransactionRepository transactionRepository)
        {
            this.transactionRepository = transactionRepository;
        }

        /// <summary>
        /// Adds an income/expense line in the store currency and recalculates the sale.
        /// </summary>
        public void AddIncomeExpenseToRetailTransaction(RetailTransaction transaction, string accountNumber, decimal amount, string tenderLineReference)
        {
            transaction.IncomeExpenseLines.Add(new IncomeExpenseLine
            {
                LineNumber = transaction.IncomeExpenseLines.Count + 1,
                AccountNumber = accountNumber,
                Amount = new Money(amount, transaction.Terminal?.Store?.Currency),
                TenderLineReference = tenderLineReference
            });
            transaction.Calculate(false);
        }

        public Task SaveUnfinishedTransactionAsync(RetailTransaction transaction)
        {
            return Task.Run(() => transactionRepository.SaveUnfinishedTransaction(transaction));
        }

        public Task DeleteUnfinishedTransactionAsync(string id)
        {
            return Task.Run(() => transactionRepository.DeleteUnfinishedTransaction(id));
        }

        /// <summary>
        /// Has the back office print a card slip; returns the name of the printer it used.
        /// </summary>
        public Task<string> PrintTenderReceiptAsync(IRemoteTransactionRepository remoteRepository, PaymentLine tenderLine, bool printAsCopy, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            return Task.Run(() => remoteRepository.PrintTenderReceipt(tenderLine, printAsCopy, printCustomerPaymentReceiptCopy, printMerchantPaymentReceiptCopy));
        }

        /// <summary>
        /// The receipt lines of a posted sale, from the back office, for a mobile printer.
        /// </summary>
        public Task<List<string>> PrintBufferAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string transactionNumber)
        {
            return Task.Run(() => remoteRepository.PrintBuffer(storeId, terminalId, transactionNumber));
        }

        /// <summary>
        /// Has the back office print the receipt of a posted sale.
        /// </summary>
        public Task<string> PrintReceiptAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            return Task.Run(() => remoteRepository.PrintReceipt(storeId, terminalId, transactionNumber, printCustomerPaymentReceiptCopy, printMerchantPaymentReceiptCopy));
        }

        /// <summary>
        /// The lines of the X (isXReport) or Z report from the back office.
        /// </summary>
        public Task<List<string>> PrintXZReportAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, bool isXReport)
        {
            return Task.Run(() => remoteRepository.PrintXZReport(storeId, terminalId, staffId, isXReport));
        }

        /// <summary>
        /// Books a float entry (isFloatEntry) or a tender declaration with the back office.
        /// </summary>
        public Task<bool> ShiftChangeAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, decimal amount, bool isFloatEntry, TenderTypeName tenderTypeName)
        {
            return Task.Run(() => remoteRepository.ShiftChange(storeId, terminalId, staffId, amount, isFloatEntry, tenderTypeName));
        }
    }
}
