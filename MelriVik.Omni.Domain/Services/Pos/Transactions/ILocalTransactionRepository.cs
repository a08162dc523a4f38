/*
 * Contract for the local store of offline sales, set up so that a sale saved while offline can be
 * counted, read, e-mailed and deleted by its id. The optional context defaults to null on every
 * member except PostOffLineTransaction and RecoverRetailTransaction.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    /// <summary>
    /// Keeps the sales made offline until they are posted and their receipts e-mailed, and rebuilds
    /// the references of a sale from the local store.
    /// </summary>
    public interface ILocalTransactionRepository
    {
        void PostOffLineTransaction(OffLineTransaction transaction);

        /// <summary>
        /// Two overloads set the receipt e-mail, one given the sale itself and one only its
        /// transaction id.
        /// </summary>
        void UpdateTransactionEmail(RetailTransaction transaction, string email, ILocalServiceContext context = null);

        void UpdateTransactionEmail(string transactionID, string email, ILocalServiceContext context = null);

        void MarkOffLineTransactionEmailAsSent(string transactionID, ILocalServiceContext context = null);

        /// <summary>
        /// Besides the posted flag, it takes the id and transaction number the sale got when
        /// posted.
        /// </summary>
        void MarkOffLineTransactionAsPosted(string transactionID, string newID, string newTransactionNumber, ILocalServiceContext context = null);

        long GetOffLineTransactonCount(ILocalServiceContext context = null);

        OffLineTransaction GetFirstOffLineTransaction(bool recursive, ILocalServiceContext context = null);

        OffLineTransaction GetOffLineTransaction(string id, ILocalServiceContext context = null);

        List<OffLineTransaction> GetOffLineTransactions(bool recursive, ILocalServiceContext context = null);

        void DeleteOffLineTransaction(string id, bool recursive, ILocalServiceContext context = null);

        void RecoverRetailTransaction(RetailTransaction transaction);
    }
}
