using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using Presentation.Utils;
using LocalTransactionRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions.TransactionRepository;
using RemoteTransactionRepository = MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions.TransactionRepository;

namespace Presentation.Models
{
    /// <summary>
    /// Sales for the screens: the open sale's calculation by the back office, suspended sales,
    /// the local journal and offline sales, shift entries and X/Z reports. Store and service calls
    /// run on a task; a failure is logged and shown, and the call returns without a result.
    /// </summary>
    public partial class TransactionModel : BaseModel
    {
        private readonly IRemoteTransactionRepository remoteTransactionRepository = new RemoteTransactionRepository();
        private readonly LocalTransactionRepository localTransactionRepository = new LocalTransactionRepository();

        public TransactionModel(Context context, ILocalServiceContext serviceContext) : base(context, serviceContext)
        {
        }

        /// <summary>
        /// The back office calculates the open sale, which is replaced by the calculated one.
        /// </summary>
        public async Task CalculateRetailTransactionRemotelyAsync()
        {
            try
            {
                var transaction = AppData.Transaction;
                var result = await Task.Run(() => remoteTransactionRepository.RetailTransactionCalc(transaction, localTransactionRepository));
                AppData.Transaction = result.Transaction;
            }
            catch (Exception ex)
            {
                LogError(ex, "The sale could not be calculated");
            }
        }

        public async Task<List<SuspendedTransaction>> GetSuspendedTransactionsAsync(string storeId)
        {
            try
            {
                return await Task.Run(() => remoteTransactionRepository.GetAllSuspendedTransactions(storeId));
            }
            catch (Exception ex)
            {
                LogError(ex, "The suspended sales could not be read");
                return null;
            }
        }

        public async Task<List<RetailTransaction>> GetJournalTransactionsAsync()
        {
            try
            {
                return await Task.Run(() => localTransactionRepository.LoadTransactionsFromJournal());
            }
            catch (Exception ex)
            {
                LogError(ex, "The journal could not be read");
                return null;
            }
        }

        /// <summary>
        /// The journal's sale with this id, or null.
        /// </summary>
        public async Task<RetailTransaction> GetJournalTransactionAsync(string id)
        {
            try
            {
                return await Task.Run(() => localTransactionRepository.LoadTransactionFromJournal(id));
            }
            catch (Exception ex)
            {
                LogError(ex, "The sale could not be read");
                return null;
            }
        }

        public async Task<List<OffLineTransaction>> GetOffLineTransactionsAsync()
        {
            try
            {
                return await Task.Run(() => localTransactionRepository.GetOffLineTransactions(false));
            }
            catch (Exception ex)
            {
                LogError(ex, "The offline sales could not be read");
                return null;
            }
        }

        /// <summary>
        /// Books a counted amount with the back office: a float entry opens the shift, otherwise
        /// it is the tender declaration that closes it.
        /// </summary>
        public async Task<bool> ShiftChange(string storeId, string terminalId, string staffId, decimal amount, bool isFloatEntry, TenderTypeName tenderTypeName)
        {
            try
            {
                return await Task.Run(() => remoteTransactionRepository.ShiftChange(storeId, terminalId, staffId, amount, isFloatEntry, tenderTypeName));
            }
            catch (Exception ex)
            {
                LogError(ex, "The amount could not be booked");
                return false;
            }
        }

        /// <summary>
        /// Gets the X (isXReport) or Z report from the back office and prints it.
        /// </summary>
        public async Task PrintXZReport(string storeId, string terminalId, string staffId, bool isXReport)
        {
            try
            {
                var lines = await Task.Run(() => remoteTransactionRepository.PrintXZReport(storeId, terminalId, staffId, isXReport));
                PrintReport(lines);
            }
            catch (Exception ex)
            {
                LogError(ex, "The report could not be printed");
            }
        }

        /// <summary>
        /// Prints the report's lines; implemented with the print model.
        /// </summary>
        partial void PrintReport(List<string> lines);
    }
}
