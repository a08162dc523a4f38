/*
 * Sale rows are keyed by id together with a SavedTransactionType tag, so one sale id can be stored
 * once per kind and every query, delete and update filters on that tag. Save deletes any stored
 * copy and then inserts the header; when recursive it also inserts sale lines, their discounts,
 * income/expense lines and tender lines. Load reads headers through ReadTransaction and then lets
 * LoadLines fill each sale with one query per child table, plus one discount query per sale line.
 * Every public method works on a Connection the caller owns and passes in; none opens or closes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Mono.Data.Sqlite;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using SavedTransactionType = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions.TransactionRepository.SavedTransactionType;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions
{
    /// <summary>
    /// Reads and writes sales in TRANSACTIONS and, when recursive, their sale lines (with their
    /// discounts), income/expense lines and tender lines, each row tagged with the kind of store.
    /// Referenced objects (terminal, store, staff, currency, item, tender type) are stored by id
    /// and read back holding only that id.
    /// </summary>
    public class TransactionProvider
    {
        /// <summary>
        /// Child tables keyed by TRANSACTIONID and TRANSACTIONTYPE, shared by Delete and
        /// UpdateTransactionId. TRANSACTIONDISCOUNTS is not listed because its rows hang off a sale
        /// line id, so it gets its own statement in Delete and needs no change when the sale id
        /// moves.
        /// </summary>
        private static readonly string[] childTables = { "TRANSACTIONLINE", "TRANSACTIONINCOMEEXPENSELINE", "TRANSACTIONTENDERLINES" };

        /// <summary>
        /// Replaces any stored copy of the sale of this kind.
        /// </summary>
        public void Save(Connection conn, RetailTransaction transaction, bool recursive, SavedTransactionType type)
        {
            // Deleting first lets the INSERTs below write fresh rows for the same id and kind. For
            // the Offline kind this also removes the OFFLINE_TRANSACTIONS row, so an offline
            // record has to be written after the sale.
            Delete(conn, transaction.Id, recursive, type);

            // Terminal, its Store, Staff and the store's Currency must be set, or the parameter
            // list below throws. The store's currency code is the fallback for lines that carry no
            // currency of their own.
            var store = transaction.Terminal.Store;
            // @p12 is used twice, so MANUALTOTALDISCAMOUNT and HEADDISCOUNTAMOUNT both get the
            // manual discount amount. MANUALTOTALDISCTYPE is 1 when the manual discount has a
            // percent, else 0. NUMBEROFITEMS sums the quantities of non-voided lines and truncates
            // to int: lines of 1.5 and 2 plus a voided 3 give 3.5, stored as 3. ISVOIDED and the
            // customer columns are fixed literals.
            SqliteHelper.Execute(conn,
                "INSERT INTO TRANSACTIONS (ID, TRANSACTIONNO, STOREID, TERMINALID, STAFFID, RECEIPTNO, BEGINDATE, ENDDATE, ISVOIDED, CURRENCYCODE, BUSINESSTAXCODE, CUSTOMERID, CUSTDISCGROUP, MEMBERCARDNO, " +
                "MANUALTOTALDISCTYPE, MANUALTOTALDISCPERCENT, MANUALTOTALDISCAMOUNT, NETAMOUNT, GROSSAMOUNT, INCOMEEXPENSEAMOUNT, BALANCEAMOUNT, NUMBEROFITEMS, HEADDISCOUNTAMOUNT, TOTALDISCOUNTAMOUNT, PAYMENTAMOUNT, TAXAMOUNT, TRANSACTIONTYPE, OFFLINEPOSTED) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 0, @p8, @p9, '', '', '', @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p12, @p18, @p19, @p20, @p21, @p22)",
                transaction.Id, transaction.TransactionNumber, store.Id, transaction.Terminal.Id, transaction.Terminal.Staff.Id, transaction.ReceiptNumber,
                SqliteHelper.ToText(transaction.BeginDateTime), SqliteHelper.ToText(transaction.EndDateTime), store.Currency.Id, store.TaxGroup,
                transaction.ManualDiscount.Percent != 0 ? 1 : 0, transaction.ManualDiscount.Percent, transaction.ManualDiscount.Amount.Value,
                transaction.NetAmount.Value, transaction.GrossAmount.Value, transaction.IncomeExpenseAmount.Value, transaction.BalanceAmount.Value,
                (int)transaction.SaleLines.Where(x => !x.Voided).Sum(x => x.Quantity), transaction.TotalDiscount.Value, transaction.PaymentAmount.Value, transaction.TaxAmount.Value,
                (int)type, transaction.OfflinePosted ? 1 : 0);

            // A non-recursive save writes only the header row.
            if (!recursive)
                return;

            foreach (var line in transaction.SaleLines)
            {
                // The variant is only available on a RetailItem; for any other item type, or when
                // no variant is selected, null is passed for VARIANTCODE.
                var item = line.Item as RetailItem;
                // NETPRICE receives UnitPrice and PRICE receives UnitPriceWithTax, and LoadLines
                // maps them back the same way. LINETYPE, ITEMTYPE and DISCOUNTPERCENT are written
                // as 0, and BARCODE as an empty string.
                SqliteHelper.Execute(conn,
                    "INSERT INTO TRANSACTIONLINE (TRANSACTIONID, ID, DESCRIPTION, LINENO, LINETYPE, NUMBER, ITEMTYPE, BARCODE, VARIANTCODE, UOMID, CURRENCYCODE, NETPRICE, PRICE, QUANTITY, DISCOUNTAMOUNT, DISCOUNTPERCENT, " +
                    "NETAMOUNT, GROSSAMOUNT, TAXAMOUNT, TAXPRODUCTCODE, ISVOIDED, MANUALDISCOUNTAMOUNT, MANUALDISCOUNTPERCENT, TRANSACTIONTYPE) " +
                    "VALUES (@p0, @p1, @p2, @p3, 0, @p4, 0, '', @p5, @p6, @p7, @p8, @p9, @p10, @p11, 0, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)",
                    transaction.Id, line.Id, line.Item.Description, line.LineNumber, line.Item.Id, item?.SelectedVariant?.Id, line.Item.UnitOfMeasure?.Id, store.Currency.Id,
                    line.UnitPrice.Value, line.UnitPriceWithTax.Value, line.Quantity, line.LineDiscount.Amount.Value, line.NetAmount.Value, line.GrossAmount.Value, line.TaxAmount.Value,
                    line.Item.TaxItemGroupId, line.Voided ? 1 : 0, line.ManualDiscount.Amount.Value, line.ManualDiscount.Percent, (int)type);

                // Numbers the line's discounts 1, 2, 3 as they are inserted; LoadLines orders by
                // this LINENO, so the discount order survives a round trip. Discount rows point at
                // the sale line id, not at the sale id.
                int discountNumber = 0;
                foreach (var discount in line.Discounts)
                    SqliteHelper.Execute(conn,
                        "INSERT INTO TRANSACTIONDISCOUNTS (LINEID, LINENO, DISCOUNTAMOUNT, DISCOUNTPERCENT, DISCOUNTDESCRIPTION, TRANSACTIONTYPE, DISCOUNTTYPE) VALUES (@p0, @p1, @p2, @p3, '', @p4, 0)",
                        line.Id, ++discountNumber, discount.Amount.Value, discount.Percent, (int)type);
            }

            // @p1 appears twice, so the line number fills both ID and LINENO. When the amount has
            // no currency, the store currency is stored.
            foreach (var line in transaction.IncomeExpenseLines)
                SqliteHelper.Execute(conn,
                    "INSERT INTO TRANSACTIONINCOMEEXPENSELINE (TRANSACTIONID, ID, LINENO, ISVOIDED, ACCOUNTNUMBER, AMOUNT, CURRENCYCODE, TENDERLINEREFERENCE, TRANSACTIONTYPE) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    transaction.Id, line.LineNumber, line.Voided ? 1 : 0, line.AccountNumber, line.Amount.Value, line.Amount.Currency?.Id ?? store.Currency.Id, line.TenderLineReference, (int)type);

            // @p0 appears twice, so the tender line number is used as both ID and LINENO.
            // ReceiptInfo is written as a JSON array of key/value pairs, the shape LoadLines
            // deserializes. The payment time uses the round-trip "o" format, which LoadLines
            // parses with RoundtripKind. Enums are stored as their int values, and EFTCARDNAME is
            // written empty.
            foreach (var line in transaction.TenderLines)
            {
                var payment = line.Payment;
                SqliteHelper.Execute(conn,
                    "INSERT INTO TRANSACTIONTENDERLINES (ID, TRANSACTIONID, LINENO, TENDERTYPEID, STOREID, TERMINALID, STAFFID, AMOUNT, CURRENCYCODE, VOIDED, EFTCARDNUMBER, EFTCARDNAME, EFTCARDTYPE, EFTAUTHCODE, " +
                    "EFTMESSAGE, EFTTRANSACTIONID, EFTVERIFICATIONMETHOD, RECEIPTINFODICT, PAYMENTTRANSACTIONTYPE, AUTHORIZATIONSTATUS, UTCDATETIME, TRANSACTIONTYPE) " +
                    "VALUES (@p0, @p1, @p0, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, '', @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)",
                    line.LineNumber, transaction.Id, payment.TenderType.Id, payment.StoreId, payment.TerminalId, payment.StaffId, payment.Amount.Value, payment.Amount.Currency?.Id ?? store.Currency.Id,
                    line.Voided ? 1 : 0, payment.CardNumber, payment.CardType, payment.AuthenticationCode, payment.EFTMessage, payment.EFTTransactionId, (int)payment.VerificationMethod,
                    JsonSerializer.Serialize(payment.ReceiptInfo.Select(x => new KeyValuePair<string, string>(x.Key, x.Value))),
                    (int)payment.TransactionType, (int)payment.AuthorizationStatus, payment.DateTime.ToString("o"), (int)type);
            }
        }

        /// <summary>
        /// Deletes the sale of this kind, and when recursive its lines. Deleting an offline sale
        /// also deletes its offline record.
        /// </summary>
        public void Delete(Connection conn, string id, bool recursive, SavedTransactionType type)
        {
            // Discounts go first because their subquery finds the sale's lines through
            // TRANSACTIONLINE; if the lines were deleted first, those discount rows could no
            // longer be reached by this statement.
            if (recursive)
            {
                SqliteHelper.Execute(conn, "DELETE FROM TRANSACTIONDISCOUNTS WHERE TRANSACTIONTYPE=@p1 AND LINEID IN (SELECT ID FROM TRANSACTIONLINE WHERE TRANSACTIONID=@p0 AND TRANSACTIONTYPE=@p1)", id, (int)type);
                foreach (var table in childTables)
                    SqliteHelper.Execute(conn, "DELETE FROM " + table + " WHERE TRANSACTIONID=@p0 AND TRANSACTIONTYPE=@p1", id, (int)type);
            }
            // The header row is deleted whether or not recursive is set.
            SqliteHelper.Execute(conn, "DELETE FROM TRANSACTIONS WHERE ID=@p0 AND TRANSACTIONTYPE=@p1", id, (int)type);
            // OFFLINE_TRANSACTIONS has no kind column, so its row is matched by id alone.
            if (type == SavedTransactionType.Offline)
                SqliteHelper.Execute(conn, "DELETE FROM OFFLINE_TRANSACTIONS WHERE ID=@p0", id);
        }

        /// <summary>
        /// The earliest started sale of this kind, or null when there is none.
        /// </summary>
        public RetailTransaction GetFirst(Connection conn, bool recursive, SavedTransactionType type)
        {
            // The rows are sorted by the stored BEGINDATE value, as written by
            // SqliteHelper.ToText.
            return Load(conn, recursive, type, "SELECT * FROM TRANSACTIONS WHERE TRANSACTIONTYPE=@p0 ORDER BY BEGINDATE LIMIT 1", (int)type).FirstOrDefault();
        }

        /// <summary>
        /// The sale of this kind with this id, or null when there is none.
        /// </summary>
        public RetailTransaction GetById(Connection conn, bool recursive, string id, SavedTransactionType type)
        {
            // The parameters are ordered kind first (@p0), then id (@p1), to match the SQL.
            return Load(conn, recursive, type, "SELECT * FROM TRANSACTIONS WHERE TRANSACTIONTYPE=@p0 AND ID=@p1", (int)type, id).FirstOrDefault();
        }

        /// <summary>
        /// All sales of this kind, earliest started first.
        /// </summary>
        public List<RetailTransaction> Get(Connection conn, bool recursive, SavedTransactionType type)
        {
            return Load(conn, recursive, type, "SELECT * FROM TRANSACTIONS WHERE TRANSACTIONTYPE=@p0 ORDER BY BEGINDATE", (int)type);
        }

        /// <summary>
        /// Counts header rows of this kind only; the lines are not looked at.
        /// </summary>
        public long Count(Connection conn, SavedTransactionType type)
        {
            return Convert.ToInt64(SqliteHelper.Scalar(conn, "SELECT COUNT(*) FROM TRANSACTIONS WHERE TRANSACTIONTYPE=@p0", (int)type));
        }

        /// <summary>
        /// Marks the sale posted under the id and number the back office gave it. For an offline
        /// sale its offline record moves to the new id and is marked posted too.
        /// </summary>
        public void MarkAsPosted(Connection conn, string id, string newId, string newTransactionNumber, SavedTransactionType type)
        {
            // Renaming comes first so that the OFFLINEPOSTED update below can match on newId.
            // OFFLINE_TRANSACTIONS is not touched by UpdateTransactionId, so its row is still
            // found under the old id.
            UpdateTransactionId(conn, id, newId, newTransactionNumber, type);
            SqliteHelper.Execute(conn, "UPDATE TRANSACTIONS SET OFFLINEPOSTED=1 WHERE ID=@p0 AND TRANSACTIONTYPE=@p1", newId, (int)type);
            if (type == SavedTransactionType.Offline)
                SqliteHelper.Execute(conn, "UPDATE OFFLINE_TRANSACTIONS SET ID=@p1, POSTED=1 WHERE ID=@p0", id, newId);
        }

        /// <summary>
        /// Moves the sale of this kind and its lines to a new id and transaction number.
        /// </summary>
        public void UpdateTransactionId(Connection conn, string id, string newId, string newTransactionNumber, SavedTransactionType type)
        {
            // Discount rows need no change here, because they are keyed by sale line ids, which
            // stay the same.
            SqliteHelper.Execute(conn, "UPDATE TRANSACTIONS SET ID=@p1, TRANSACTIONNO=@p2 WHERE ID=@p0 AND TRANSACTIONTYPE=@p3", id, newId, newTransactionNumber, (int)type);
            foreach (var table in childTables)
                SqliteHelper.Execute(conn, "UPDATE " + table + " SET TRANSACTIONID=@p1 WHERE TRANSACTIONID=@p0 AND TRANSACTIONTYPE=@p2", id, newId, (int)type);
        }

        /// <summary>
        /// Deletes the sales of this kind started more than the given number of days ago.
        /// </summary>
        public void DeleteOlderThan(Connection conn, int days, bool recursive, SavedTransactionType type)
        {
            // The ids are collected first and then deleted one by one through Delete, so the child
            // rows and offline record go too when applicable. The cutoff is local time now minus
            // days, in the same text form as BEGINDATE: with days = 0, every sale that began
            // before now matches.
            var ids = SqliteHelper.Query(conn, r => r["ID"].ToString(), "SELECT ID FROM TRANSACTIONS WHERE TRANSACTIONTYPE=@p0 AND BEGINDATE<@p1",
                (int)type, SqliteHelper.ToText(DateTime.Now.AddDays(-days)));
            foreach (var id in ids)
                Delete(conn, id, recursive, type);
        }

        /// <summary>
        /// Fills the lines into the same objects that the header query returned, so a recursive
        /// load runs several queries per sale on the one connection.
        /// </summary>
        private List<RetailTransaction> Load(Connection conn, bool recursive, SavedTransactionType type, string sql, params object[] values)
        {
            var transactions = SqliteHelper.Query(conn, ReadTransaction, sql, values);
            if (recursive)
            {
                foreach (var transaction in transactions)
                    LoadLines(conn, transaction, type);
            }
            return transactions;
        }

        /// <summary>
        /// A single Currency instance, carrying only the header's CURRENCYCODE, is shared by the
        /// store and every amount. The store's TaxGroup is read from BUSINESSTAXCODE. Terminal,
        /// store and staff come back holding only their ids. NUMBEROFITEMS and HEADDISCOUNTAMOUNT
        /// are not read back.
        /// </summary>
        private static RetailTransaction ReadTransaction(SqliteDataReader r)
        {
            var currency = new Currency { Id = r["CURRENCYCODE"].ToString() };
            var transaction = new RetailTransaction
            {
                Id = r["ID"].ToString(),
                TransactionNumber = r["TRANSACTIONNO"].ToString(),
                ReceiptNumber = r["RECEIPTNO"].ToString(),
                BeginDateTime = SqliteHelper.ToDateTime(r["BEGINDATE"]),
                EndDateTime = SqliteHelper.ToDateTime(r["ENDDATE"]),
                OfflinePosted = Convert.ToInt32(r["OFFLINEPOSTED"]) != 0,
                Terminal = new Terminal
                {
                    Id = r["TERMINALID"].ToString(),
                    Store = new Store { Id = r["STOREID"].ToString(), Currency = currency, TaxGroup = r["BUSINESSTAXCODE"].ToString() },
                    Staff = new Staff { Id = r["STAFFID"].ToString() }
                },
                ManualDiscount = new Discount(ReadMoney(r, "MANUALTOTALDISCAMOUNT", currency)) { Percent = SqliteHelper.ToDecimal(r["MANUALTOTALDISCPERCENT"]) },
                NetAmount = ReadMoney(r, "NETAMOUNT", currency),
                GrossAmount = ReadMoney(r, "GROSSAMOUNT", currency),
                IncomeExpenseAmount = ReadMoney(r, "INCOMEEXPENSEAMOUNT", currency),
                BalanceAmount = ReadMoney(r, "BALANCEAMOUNT", currency),
                TotalDiscount = ReadMoney(r, "TOTALDISCOUNTAMOUNT", currency),
                PaymentAmount = ReadMoney(r, "PAYMENTAMOUNT", currency),
                TaxAmount = ReadMoney(r, "TAXAMOUNT", currency)
            };
            return transaction;
        }

        /// <summary>
        /// Sale lines and their discounts use the header currency. Income/expense and tender lines
        /// build a currency from their own CURRENCYCODE column, which Save filled with the line
        /// currency or the store currency.
        /// </summary>
        private static void LoadLines(Connection conn, RetailTransaction transaction, SavedTransactionType type)
        {
            var currency = transaction.Terminal.Store.Currency;
            transaction.SaleLines.AddRange(SqliteHelper.Query(conn, r =>
            {
                // An empty VARIANTCODE gives no variant; DBNull also turns into an empty string
                // through ToString.
                string variantId = r["VARIANTCODE"].ToString();
                var line = new SaleLine
                {
                    Id = r["ID"].ToString(),
                    LineNumber = Convert.ToInt32(r["LINENO"]),
                    Item = new RetailItem
                    {
                        Id = r["NUMBER"].ToString(),
                        Description = r["DESCRIPTION"].ToString(),
                        TaxItemGroupId = r["TAXPRODUCTCODE"].ToString(),
                        UnitOfMeasure = new UnitOfMeasure { Id = r["UOMID"].ToString() },
                        SelectedVariant = variantId == "" ? null : new Variant { Id = variantId }
                    },
                    Quantity = SqliteHelper.ToDecimal(r["QUANTITY"]),
                    UnitPrice = ReadMoney(r, "NETPRICE", currency),
                    UnitPriceWithTax = ReadMoney(r, "PRICE", currency),
                    GrossAmount = ReadMoney(r, "GROSSAMOUNT", currency),
                    NetAmount = ReadMoney(r, "NETAMOUNT", currency),
                    TaxAmount = ReadMoney(r, "TAXAMOUNT", currency),
                    LineDiscount = new Discount(ReadMoney(r, "DISCOUNTAMOUNT", currency)),
                    ManualDiscount = new Discount(ReadMoney(r, "MANUALDISCOUNTAMOUNT", currency)) { Percent = SqliteHelper.ToDecimal(r["MANUALDISCOUNTPERCENT"]) },
                    Voided = Convert.ToInt32(r["ISVOIDED"]) != 0,
                    Dirty = false
                };
                return line;
            }, "SELECT * FROM TRANSACTIONLINE WHERE TRANSACTIONID=@p0 AND TRANSACTIONTYPE=@p1 ORDER BY LINENO", transaction.Id, (int)type));

            // Discounts are fetched per sale line, after all lines are loaded, in the 1-based
            // order Save gave them.
            foreach (var line in transaction.SaleLines)
                line.Discounts.AddRange(SqliteHelper.Query(conn, r => new Discount(ReadMoney(r, "DISCOUNTAMOUNT", currency)) { Percent = SqliteHelper.ToDecimal(r["DISCOUNTPERCENT"]) },
                    "SELECT * FROM TRANSACTIONDISCOUNTS WHERE LINEID=@p0 AND TRANSACTIONTYPE=@p1 ORDER BY LINENO", line.Id, (int)type));

            transaction.IncomeExpenseLines.AddRange(SqliteHelper.Query(conn, r => new IncomeExpenseLine
            {
                LineNumber = Convert.ToInt32(r["LINENO"]),
                AccountNumber = r["ACCOUNTNUMBER"].ToString(),
                Amount = ReadMoney(r, "AMOUNT", new Currency { Id = r["CURRENCYCODE"].ToString() }),
                TenderLineReference = r["TENDERLINEREFERENCE"].ToString(),
                Voided = Convert.ToInt32(r["ISVOIDED"]) != 0
            }, "SELECT * FROM TRANSACTIONINCOMEEXPENSELINE WHERE TRANSACTIONID=@p0 AND TRANSACTIONTYPE=@p1 ORDER BY LINENO", transaction.Id, (int)type));

            // The tender ID column is not read; the line number comes from LINENO, which Save
            // filled with the same value.
            transaction.TenderLines.AddRange(SqliteHelper.Query(conn, r =>
            {
                var payment = new Payment
                {
                    TenderType = new TenderType { Id = r["TENDERTYPEID"].ToString() },
                    Amount = ReadMoney(r, "AMOUNT", new Currency { Id = r["CURRENCYCODE"].ToString() }),
                    StoreId = r["STOREID"].ToString(),
                    TerminalId = r["TERMINALID"].ToString(),
                    StaffId = r["STAFFID"].ToString(),
                    CardNumber = r["EFTCARDNUMBER"].ToString(),
                    CardType = r["EFTCARDTYPE"].ToString(),
                    AuthenticationCode = r["EFTAUTHCODE"].ToString(),
                    EFTMessage = r["EFTMESSAGE"].ToString(),
                    EFTTransactionId = r["EFTTRANSACTIONID"].ToString(),
                    VerificationMethod = (VerificationMethod)Convert.ToInt32(r["EFTVERIFICATIONMETHOD"]),
                    TransactionType = (PaymentTransactionType)Convert.ToInt32(r["PAYMENTTRANSACTIONTYPE"]),
                    AuthorizationStatus = (AuthorizationStatus)Convert.ToInt32(r["AUTHORIZATIONSTATUS"]),
                    DateTime = DateTime.Parse(r["UTCDATETIME"].ToString(), null, System.Globalization.DateTimeStyles.RoundtripKind),
                    ReceiptInfo = JsonSerializer.Deserialize<List<KeyValuePair<string, string>>>(r["RECEIPTINFODICT"].ToString()).Select(x => new ReceiptInfo(x.Key, x.Value)).ToList()
                };
                return new PaymentLine(payment, Convert.ToInt32(r["LINENO"])) { Voided = Convert.ToInt32(r["VOIDED"]) != 0 };
            }, "SELECT * FROM TRANSACTIONTENDERLINES WHERE TRANSACTIONID=@p0 AND TRANSACTIONTYPE=@p1 ORDER BY LINENO", transaction.Id, (int)type));
        }

        /// <summary>
        /// Converts the column with SqliteHelper.ToDecimal and pairs it with the given currency.
        /// Callers may pass a shared Currency instance.
        /// </summary>
        private static Money ReadMoney(SqliteDataReader r, string column, Currency currency)
        {
            return new Money(SqliteHelper.ToDecimal(r[column]), currency);
        }
    }
}
