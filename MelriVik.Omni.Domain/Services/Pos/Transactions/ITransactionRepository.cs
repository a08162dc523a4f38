/*
 * Contract for the store of the sale in progress, saved, fetched and deleted by id, and the
 * journal of finished sales, read whole or by id. The optional context defaults to null.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    /// <summary>
    /// Keeps the sale in progress and the journal of finished sales.
    /// </summary>
    public interface ITransactionRepository
    {
        void SaveUnfinishedTransaction(RetailTransaction transaction);

        void DeleteUnfinishedTransaction(string id, ILocalServiceContext context = null);

        RetailTransaction GetFirstUnfinishedTransaction(ILocalServiceContext context = null);

        void SaveTransactionToJournal(RetailTransaction transaction);

        List<RetailTransaction> LoadTransactionsFromJournal();

        RetailTransaction LoadTransactionFromJournal(string id);
    }
}
