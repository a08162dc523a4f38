/*
 * Stores point-of-sale transactions on the device in SQLite, in three stores: unfinished, offline
 * and journal. It also supplies item prices and tax rates, so it can act as the data source for
 * the calculators it attaches to reloaded transactions. Most methods create a TransactionProvider
 * or OfflineTransactionProvider for one call. They either open their own Connection or reuse the
 * connection of a passed ServiceContext, and they dispose only the connections they opened.
 * Journal reads and GetOffLineTransaction pass each loaded transaction through
 * RecoverRetailTransaction, which rebuilds its calculators and replaces stored terminal, staff,
 * store, currency, item and tender references with copies fetched from their repositories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using Infrastructure.Data.SQLite;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Calculation;
using System.Data.Common;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions
{
    /// <summary>
    /// Implementing the three calculation repository interfaces lets RecoverRetailTransaction pass
    /// this same instance as the price, tax and discount source for restored transactions.
    /// </summary>
    public class TransactionRepository : Omni.Domain.Services.Pos.Transactions.ILocalTransactionRepository, ITransactionRepository, ICalcTaxRepository, ICalcPriceRepository, ICalcDiscountRepository
    {
        /// <summary>
        /// Age limit passed to DeleteOlderThan on every journal save, so the journal is pruned each
        /// time a transaction is added to it.
        /// </summary>
        private static readonly int daysToKeepJournal = 30;
        /// <summary>
        /// Reads every tax setup row; GetTaxSetup keys each row by its business and product tax
        /// groups.
        /// </summary>
        private static readonly string getTaxSetupCommandText = "Select * From TaxSetup";

        /// <summary>
        /// Passed to each TransactionProvider call to choose which of the three stores it reads,
        /// writes, counts or deletes in.
        /// </summary>
        public enum SavedTransactionType
        {
            Unfinished,
            Offline,
            Journal
        };

        #region ICalcPriceRepository Members
        /// <summary>
        /// Opens a connection for each call and delegates the lookup to PriceProvider. Any
        /// exception is wrapped in POSSQLException with GetItemPriceError, so callers deal with one
        /// error type.
        /// </summary>
        public decimal GetItemPrice(string storeId, string itemId, string variantId, string uomId, string customerDiscountGroup, string loyaltySchemeCode)
        {
            try
            {
                using (var conn = new Connection())
                {
                    global::Infrastructure.Data.SQLite.Items.PriceProvider priceProvider = new global::Infrastructure.Data.SQLite.Items.PriceProvider();
                    return priceProvider.GetItemPrice(conn, storeId, itemId, variantId, uomId, customerDiscountGroup, loyaltySchemeCode);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetItemPriceError, ex);
            }
        }

        /// <summary>
        /// Only storeId, itemId, varId and uomId reach the price lookup; salesType, curId and
        /// dateValid are not used. Empty strings are passed for customer discount group and loyalty
        /// scheme, and the result is always flagged as including VAT.
        /// </summary>
        public ReplPrice PriceGetByCodes(string storeId, int salesType, string itemId, string curId, string varId, string uomId, DateTime dateValid)
        {
            ReplPrice replPrice = new ReplPrice();
            replPrice.UnitPrice = GetItemPrice(storeId, itemId, varId, uomId, "", "");
            replPrice.PriceInclVat = true;
            return replPrice;
        }
        #endregion

        #region ICalcTaxRepository Members
        /// <summary>
        /// The key is built exactly as GetTaxSetup builds it, so business group "A" and VAT code
        /// "B" look up "A;B". The whole table is re-read on every call. An unknown pair throws
        /// KeyNotFoundException from the indexer, and Convert.ToDecimal parses the stored percent
        /// text using the current culture.
        /// </summary>
        public decimal VATGet(string busCode, string vatCode)
        {
            return Convert.ToDecimal(GetTaxSetup()[busCode + ";" + vatCode]);
        }

        /// <summary>
        /// Builds a map from "business;product" tax group pairs to the tax percent, kept as text;
        /// conversion to a number is left to VATGet.
        /// </summary>
        public Dictionary<string, string> GetTaxSetup()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            try
            {
                // The connection comes from SqliteHelper and is released through CloseDBConnection
                // after reading, not through a using block.
                SqliteConnection conn = DB.SqliteHelper.DatabaseConnection();
                SqliteCommand _command = new SqliteCommand(getTaxSetupCommandText, conn);
                SqliteDataReader dataReader = _command.ExecuteReader();

                string BusinessTaxGroup = "";
                string ProductTaxGroup = "";
                string TaxPercent = "";

                while (dataReader.Read())
                {
                    BusinessTaxGroup = dataReader["BusinessTaxGroup"].ToString();
                    ProductTaxGroup = dataReader["ProductTaxGroup"].ToString();
                    TaxPercent = dataReader["TaxPercent"].ToString();
                    // Dictionary.Add throws on a repeated business and product pair, and that
                    // error surfaces as POSSQLException with GetTaxSetupError.
                    dictionary.Add(BusinessTaxGroup + ";" + ProductTaxGroup, TaxPercent);
                }

                dataReader.Close();
                _command.Dispose();
                DB.SqliteHelper.CloseDBConnection(conn);

                return dictionary;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetTaxSetupError, ex);
            }
        }
        #endregion

        #region ICalcDiscountRepository Members

        /// <summary>
        /// Always returns an empty list, so calculators using this repository find no store
        /// discounts for any item.
        /// </summary>
        public List<ReplDiscount> DiscountsGetByStore(string storeid, string itemid)
        {
            return new List<ReplDiscount>();
        }

        /// <summary>
        /// Returns null for every offer id, so no discount validation data is ever supplied.
        /// </summary>
        public ReplDiscountValidation GetDiscountValidationByOfferId(string offerId)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Transactions already posted are skipped. Otherwise the transaction is saved with the
        /// recursive flag set into the unfinished store, on a connection that is disposed when the
        /// save ends.
        /// </summary>
        public void SaveUnfinishedTransaction(RetailTransaction transaction)
        {
            if (transaction.Posted) return;

            var transactionProvider = new TransactionProvider();
            using (var conn = new Connection())
                transactionProvider.Save(conn, transaction, true, SavedTransactionType.Unfinished);
        }

        /// <summary>
        /// With a context, its connection is used and left open for the caller. Without one, a new
        /// Connection is created here and disposed after the delete. The same pattern recurs in the
        /// methods below that take a context.
        /// </summary>
        public void DeleteUnfinishedTransaction(string id, ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

            transactionProvider.Delete(conn, id, true, SavedTransactionType.Unfinished);

            if (context == null)
                conn.Dispose();
        }

        /// <summary>
        /// The loaded transaction is returned as stored; it is not passed through
        /// RecoverRetailTransaction, so its calculators and references are not restored here.
        /// </summary>
        public RetailTransaction GetFirstUnfinishedTransaction(ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            var result = transactionProvider.GetFirst(conn, true, SavedTransactionType.Unfinished);

            if (context == null)
                conn.Dispose();

            return result;
        }

        #region ILocalTransactionRepository Members

        /// <summary>
        /// Saves the offline transaction with the recursive flag set, on a connection opened and
        /// disposed for this call.
        /// </summary>
        public void PostOffLineTransaction(OffLineTransaction transaction)
        {
            var offlineTransactionProvider = new OfflineTransactionProvider();
            using (var conn = new Connection())
                offlineTransactionProvider.Save(conn, transaction, true);
        }

        /// <summary>
        /// If an offline record already exists for the transaction id, only its email is updated.
        /// Otherwise a new OffLineTransaction is built from the retail transaction, given the email
        /// and saved. Either way the address ends up stored.
        /// </summary>
        public void UpdateTransactionEmail(RetailTransaction transaction, string email, ILocalServiceContext context = null)
        {
            var offlineTransactionProvider = new OfflineTransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

            if (offlineTransactionProvider.Exists(conn, transaction.Id))
                offlineTransactionProvider.UpdateEmail(conn, transaction.Id, email);
            else
            {
                var offlineTransaction = new OffLineTransaction(transaction, true, false);
                offlineTransaction.Email = email;
                offlineTransactionProvider.Save(conn, offlineTransaction, true);
            }

            if (context == null)
                conn.Dispose();
        }

        public void MarkOffLineTransactionEmailAsSent(string transactionID, ILocalServiceContext context = null)
        {
            var offlineTransactionProvider = new OfflineTransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

            offlineTransactionProvider.MarkEmailAsSent(conn, transactionID);

            if (context == null)
                conn.Dispose();
        }

        /// <summary>
        /// Both steps share one connection. The offline copy is marked posted under newID and
        /// newTransactionNumber, then the journal copy of the same transaction has its id and
        /// number rewritten to the same new values, so later journal lookups use the posted
        /// identifiers.
        /// </summary>
        public void MarkOffLineTransactionAsPosted(string transactionID, string newID, string newTransactionNumber, ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            transactionProvider.MarkAsPosted(conn, transactionID, newID, newTransactionNumber, SavedTransactionType.Offline);
            transactionProvider.UpdateTransactionId(conn, transactionID, newID, newTransactionNumber, SavedTransactionType.Journal);

            if (context == null)
                conn.Dispose();
        }

        /// <summary>
        /// Counts only the transactions in the offline store.
        /// </summary>
        public long GetOffLineTransactonCount(ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            var result = transactionProvider.Count(conn, SavedTransactionType.Offline);

            if (context == null)
                conn.Dispose();

            return result;
        }

        /// <summary>
        /// Unlike the overload taking a RetailTransaction, this only updates an existing record and
        /// never creates one.
        /// </summary>
        public void UpdateTransactionEmail(string transactionID, string email, ILocalServiceContext context = null)
        {
            var offlineTransactionProvider = new OfflineTransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            offlineTransactionProvider.UpdateEmail(conn, transactionID, email);

            if (context == null)
                conn.Dispose();
        }

        /// <summary>
        /// The first stored offline transaction is handed to OfflineTransactionProvider.Get, which
        /// builds the OffLineTransaction on the same connection. Unlike GetOffLineTransaction, no
        /// RecoverRetailTransaction step runs here.
        /// </summary>
        public OffLineTransaction GetFirstOffLineTransaction(bool recursive, ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            var offLineTransactionBase = transactionProvider.GetFirst(conn, recursive, SavedTransactionType.Offline);
            var offlineTransactionProvider = new OfflineTransactionProvider();
            var offLineTransaction = offlineTransactionProvider.Get(conn, offLineTransactionBase);

            if (context == null)
                conn.Dispose();

            return offLineTransaction;
        }

        public OffLineTransaction GetOffLineTransaction(string id, ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            // The transaction is loaded with the recursive flag set and restored before it is
            // wrapped, so the returned offline transaction carries fresh calculators and
            // references.
            var transactionBase = transactionProvider.GetById(conn, true, id, SavedTransactionType.Offline);
            RecoverRetailTransaction(transactionBase);

            var offlineTransactionProvider = new OfflineTransactionProvider();
            var offLineTransaction = offlineTransactionProvider.Get(conn, transactionBase);

            if (context == null)
                conn.Dispose();

            return offLineTransaction;
        }

        /// <summary>
        /// All offline transactions are loaded first, then each is wrapped by
        /// OfflineTransactionProvider.Get over the same connection. Nothing is restored through
        /// RecoverRetailTransaction.
        /// </summary>
        public List<OffLineTransaction> GetOffLineTransactions(bool recursive, ILocalServiceContext context = null)
        {
            var result = new List<OffLineTransaction>();

            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            var transactions = transactionProvider.Get(conn, recursive, SavedTransactionType.Offline);
            var offlineTransactionProvider = new OfflineTransactionProvider();

            foreach (var transaction in transactions)
            {
                result.Add(offlineTransactionProvider.Get(conn, transaction));
            }

            if (context == null)
                conn.Dispose();

            return result;
        }

        public void DeleteOffLineTransaction(string id, bool recursive, ILocalServiceContext context = null)
        {
            var transactionProvider = new TransactionProvider();
            var conn = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

            transactionProvider.Delete(conn, id, recursive, SavedTransactionType.Offline);

            if (context == null)
                conn.Dispose();
        }

        /// <summary>
        /// Entries older than daysToKeepJournal (30) are deleted before the new one is saved, on
        /// the same connection. The transaction just saved is kept, and older entries drop out on
        /// later saves.
        /// </summary>
        public void SaveTransactionToJournal(RetailTransaction transaction)
        {
            var transactionProvider = new TransactionProvider();
            using (var conn = new Connection())
            {
                transactionProvider.DeleteOlderThan(conn, daysToKeepJournal, true, SavedTransactionType.Journal);
                transactionProvider.Save(conn, transaction, true, SavedTransactionType.Journal);
            }
        }

        /// <summary>
        /// Entries are loaded without the recursive flag, and each one is restored in place. The
        /// returned list holds those same restored objects.
        /// </summary>
        public List<RetailTransaction> LoadTransactionsFromJournal()
        {
            var transactionProvider = new TransactionProvider();
            using (var conn = new Connection())
            {
                var journals = transactionProvider.Get(conn, false, SavedTransactionType.Journal);

                foreach (var journal in journals)
                {
                    RecoverRetailTransaction(journal);
                }

                return journals;
            }
        }

        /// <summary>
        /// A single entry is loaded with the recursive flag set and restored before it is returned.
        /// </summary>
        public RetailTransaction LoadTransactionFromJournal(string id)
        {
            var transactionProvider = new TransactionProvider();
            using (var conn = new Connection())
            {
                var journal = transactionProvider.GetById(conn, true, id, SavedTransactionType.Journal);
                RecoverRetailTransaction(journal);
                return journal;
            }
        }

        /// <summary>
        /// Restores a transaction read from storage so it can be used and recalculated again. It
        /// attaches new price, tax and calculation objects that use this repository as their data
        /// source. It replaces the terminal, staff, store, items and tender types with copies
        /// fetched from their repositories by the stored ids. It also points every amount at the
        /// freshly loaded currency objects.
        /// </summary>
        public void RecoverRetailTransaction(RetailTransaction transaction)
        {
            //Recover
            TerminalRepository terminalRepository = new TerminalRepository();
            UserRepository userRepository = new UserRepository();
            CurrencyRepository curRepos = new CurrencyRepository();
            TenderTypeRepository tenderRepos = new TenderTypeRepository();
            ItemRepository itemRepos = new ItemRepository();

            transaction.PriceCalculator = new DefaultPriceCalculator(this);
            transaction.TaxCalculator = new VATTaxCalculator(this);
            transaction.TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(this, this, this);

            // The stored Store and Staff are copied onto the fetched terminal because the next
            // lines need their ids to fetch fresh copies. Otherwise the terminal's own values
            // would replace them first.
            var tempTerminal = terminalRepository.GetTerminal(transaction.Terminal.Id);
            tempTerminal.Store = transaction.Terminal.Store;
            tempTerminal.Staff = transaction.Terminal.Staff;
            transaction.Terminal = tempTerminal;

            transaction.Terminal.Staff = userRepository.GetUser(transaction.Terminal.Staff.Id);
            transaction.Terminal.Store = terminalRepository.GetStore(transaction.Terminal.Store.Id);
            // The currency is fetched after the store is replaced, using the currency id carried
            // by the newly loaded store.
            transaction.Terminal.Store.Currency = curRepos.GetCurrency(transaction.Terminal.Store.Currency.Id);

            // All header amounts share the single store currency object loaded above.
            transaction.PaymentAmount.Currency = transaction.Terminal.Store.Currency;
            transaction.BalanceAmount.Currency = transaction.Terminal.Store.Currency;
            transaction.GrossAmount.Currency = transaction.Terminal.Store.Currency;
            transaction.NetAmount.Currency = transaction.Terminal.Store.Currency;
            transaction.TaxAmount.Currency = transaction.Terminal.Store.Currency;
            transaction.IncomeExpenseAmount.Currency = transaction.Terminal.Store.Currency;
            transaction.TotalDiscount.Currency = transaction.Terminal.Store.Currency;
            transaction.ManualDiscount.Amount.Currency = transaction.Terminal.Store.Currency;

            foreach (var transactionSaleLine in transaction.SaleLines)
            {
                transactionSaleLine.PriceCalculator = new DefaultPriceCalculator(this);
                // Each item is reloaded by item id and unit of measure. If the fresh item has no
                // selected variant but has variants, the variant whose id matches the stored
                // item's selected variant is chosen; when none matches, FirstOrDefault leaves it
                // null. The stored item is cast to RetailItem to read that variant.
                var item = itemRepos.GetRetailItemById(transactionSaleLine.Item.Id, transactionSaleLine.Item.UnitOfMeasure.Id);
                if (item.SelectedVariant == null)
                {
                    if ((item.Variants?.Count ?? 0) > 0)
                    {
                        item.SelectedVariant = item.Variants.FirstOrDefault(x => x.Id == ((RetailItem)transactionSaleLine.Item).SelectedVariant.Id);
                    }
                }
                transactionSaleLine.Item = item;
                transactionSaleLine.UnitPrice.Currency = transaction.Terminal.Store.Currency;
                transactionSaleLine.UnitPriceWithTax.Currency = transaction.Terminal.Store.Currency;
                transactionSaleLine.GrossAmount.Currency = transaction.Terminal.Store.Currency;
                transactionSaleLine.NetAmount.Currency = transaction.Terminal.Store.Currency;
                transactionSaleLine.TaxAmount.Currency = transaction.Terminal.Store.Currency;
                transactionSaleLine.LineDiscount.Amount.Currency = transaction.Terminal.Store.Currency;
                transactionSaleLine.ManualDiscount.Amount.Currency = transaction.Terminal.Store.Currency;
                foreach (Discount discount in transactionSaleLine.Discounts)
                {
                    discount.Amount.Currency = transaction.Terminal.Store.Currency;
                }
                // Each line is marked dirty after its item, prices and discounts are pointed at
                // the reloaded data.
                transactionSaleLine.Dirty = true;
            }

            // Income and expense lines keep their own currency, which is fetched by its id instead
            // of being set to the store currency.
            foreach (var c in transaction.IncomeExpenseLines)
            {
                c.Amount.Currency = curRepos.GetCurrency(c.Amount.Currency.Id);
            }

            // Each tender type is reloaded for the store. The payment currency is reloaded by id,
            // and the exchange rate from that currency to the store currency is looked up again.
            foreach (var c in transaction.TenderLines)
            {
                c.Payment.TenderType = tenderRepos.GetTenderById(c.Payment.TenderType.Id, transaction.Terminal.Store.Id, true);
                c.Payment.Amount.Currency = curRepos.GetCurrency(c.Payment.Amount.Currency.Id);
                c.Payment.CurrencyExchRate = curRepos.GetCurrencyExchRate(c.Payment.Amount.Currency.Id, transaction.Terminal.Store.Currency.Id);
            }
        }
        #endregion
    }
}
