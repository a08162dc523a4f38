using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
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
    }
}
