using System;
using System.Threading.Tasks;

namespace Presentation.Models
{
    public partial class TransactionModel
    {
        /// <summary>
        /// Posts each offline sale not yet posted to the back office, marks it posted under the
        /// id and number the back office gave, and sends its receipt e-mail if one was asked for.
        /// Returns how many were posted; a failure stops there.
        /// </summary>
        public async Task<int> PostOffLineTransactionsAsync()
        {
            int count = 0;
            try
            {
                foreach (var offLine in await Task.Run(() => localTransactionRepository.GetOffLineTransactions(false)))
                {
                    if (offLine.Posted)
                        continue;

                    await Task.Run(() =>
                    {
                        var sale = localTransactionRepository.GetOffLineTransaction(offLine.RetailTransaction.Id).RetailTransaction;
                        var posted = remoteTransactionRepository.PostOffLineRetailTransaction(sale).Transaction;
                        localTransactionRepository.MarkOffLineTransactionAsPosted(sale.Id, posted.Id, posted.TransactionNumber);

                        if (!string.IsNullOrEmpty(offLine.Email) && !offLine.EmailSent)
                        {
                            remoteTransactionRepository.EmailReceipt(sale.Terminal.Store.Id, sale.Terminal.Id, posted.Id, offLine.Email);
                            localTransactionRepository.MarkOffLineTransactionEmailAsSent(posted.Id);
                        }
                    });
                    count++;
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "The offline sales could not be posted");
            }
            return count;
        }
    }
}
