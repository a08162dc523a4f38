using System;
using System.Linq;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions
{
    /// <summary>
    /// Keeps the offline record of a sale (OFFLINE_TRANSACTIONS): the e-mail for its receipt and
    /// whether it is posted and the e-mail sent. The sale itself is kept by TransactionProvider as
    /// an Offline sale.
    /// </summary>
    public class OfflineTransactionProvider
    {
        /// <summary>
        /// Stores the offline record, and when recursive the sale with its lines.
        /// </summary>
        public void Save(Connection conn, OffLineTransaction transaction, bool recursive)
        {
            // The sale goes first: replacing it also deletes its offline record.
            if (recursive)
                new TransactionProvider().Save(conn, transaction.RetailTransaction, true, TransactionRepository.SavedTransactionType.Offline);
            SqliteHelper.Execute(conn, "INSERT OR REPLACE INTO OFFLINE_TRANSACTIONS (ID, EMAIL, POSTED, EMAILSENT) VALUES (@p0, @p1, @p2, @p3)",
                transaction.RetailTransaction.Id, transaction.Email, transaction.Posted ? 1 : 0, transaction.EmailSent ? 1 : 0);
        }

        public bool Exists(Connection conn, string id)
        {
            return Convert.ToInt64(SqliteHelper.Scalar(conn, "SELECT COUNT(*) FROM OFFLINE_TRANSACTIONS WHERE ID=@p0", id)) > 0;
        }

        public void UpdateEmail(Connection conn, string id, string email)
        {
            SqliteHelper.Execute(conn, "UPDATE OFFLINE_TRANSACTIONS SET EMAIL=@p1 WHERE ID=@p0", id, email);
        }

        public void MarkEmailAsSent(Connection conn, string id)
        {
            SqliteHelper.Execute(conn, "UPDATE OFFLINE_TRANSACTIONS SET EMAILSENT=1 WHERE ID=@p0", id);
        }

        /// <summary>
        /// The offline record of the sale; null for no sale. A sale without a record counts as not
        /// posted unless the sale says so, with no e-mail.
        /// </summary>
        public OffLineTransaction Get(Connection conn, RetailTransaction transaction)
        {
            if (transaction == null)
                return null;

            return SqliteHelper.Query(conn, r => new OffLineTransaction(transaction, Convert.ToInt32(r["POSTED"]) != 0, Convert.ToInt32(r["EMAILSENT"]) != 0) { Email = r["EMAIL"].ToString() },
                "SELECT EMAIL, POSTED, EMAILSENT FROM OFFLINE_TRANSACTIONS WHERE ID=@p0", transaction.Id).FirstOrDefault()
                ?? new OffLineTransaction(transaction, transaction.OfflinePosted, false);
        }
    }
}
