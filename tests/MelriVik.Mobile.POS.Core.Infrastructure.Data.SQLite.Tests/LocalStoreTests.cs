/*
 * Tests the SQLite transaction repository against a real database file. The constructor points the
 * static SqliteHelper at a fresh temporary file and seeds it with raw SQL. NewSale builds a
 * priced, partly paid sale through the domain calculator. Each test then stores that sale in one
 * area (unfinished sales, the offline queue or the journal) and reads it back. The database path
 * is a static shared by all tests, so parallel runs are turned off, and xUnit's new instance per
 * test gives each test its own file, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Tests
{
    /// <summary>
    /// Each test runs on its own temporary database file holding one store (tax group DOM,
    /// currency ISK), terminal, staff member, card tender and two items: I1 (VAT group STD 24 %,
    /// store price 1240) and I2 (VAT group RED 11 %, no store price, item price 1110).
    /// </summary>
    public class LocalStoreTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in the name keeps each test's file apart, so rows written by one test never
        /// reach another.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "pos-" + Guid.NewGuid() + ".db3");
        private readonly TransactionRepository repository = new TransactionRepository();

        public LocalStoreTests()
        {
            // This is set before any connection is opened, because the helper reads this static
            // path. Setting it in every constructor also undoes the path that the broken-database
            // test switches to.
            SqliteHelper.DatabasePath = path;
            var conn = SqliteHelper.DatabaseConnection();
            // None of the INSERTs names its columns, so each row's values must match its table's
            // columns in number and order. I2 has no PRICE row, so its price must come from its
            // ITEM row (1110).
            using (var command = new SqliteCommand(@"
INSERT INTO CURRENCY VALUES ('ISK','Krona',0,0,0,0,'kr','','',0);
INSERT INTO STORE VALUES ('S1','Main street','','','','','','','','ISK','is-IS','','DOM','',0,0,0,0);
INSERT INTO TERMINAL VALUES ('T1','Till 1','S1',0,0,'','','','','','',0,'','',0,0);
INSERT INTO STAFF VALUES ('U1','Anna A','S1','pw',0,'Anna','A',0,'2020-01-01','Anna',0);
INSERT INTO ITEM VALUES ('I1','Coffee','','','PCS','STD',0,0,0,0,0,0,'2020-01-01',0,'2020-01-01',0,1000,0);
INSERT INTO ITEM VALUES ('I2','Book','','','PCS','RED',0,0,0,0,0,0,'2020-01-01',0,'2020-01-01',0,1110,0);
INSERT INTO PRICE VALUES ('S1','I1','PCS','','','','ISK',1240,0);
INSERT INTO TAXSETUP VALUES ('DOM','STD',24,0), ('DOM','RED',11,0);
INSERT INTO STORETENDERTYPE VALUES ('S1','3','Card',2,0,'','',0,0,0,1,0,0,0,0,1,1,0,0);", conn))
                command.ExecuteNonQuery();
            SqliteHelper.CloseDBConnection(conn);
        }

        public void Dispose()
        {
            // Removes only this test's seeded file; the broken-database test deletes its own extra
            // file in its finally block.
            File.Delete(path);
        }

        /// <summary>
        /// A sale of 2 x I1 and 1 x I2 priced and taxed from the store, with a card payment and a
        /// surcharge line.
        /// </summary>
        private RetailTransaction NewSale()
        {
            var currency = new Currency { Id = "ISK" };
            var transaction = new RetailTransaction { Terminal = new Terminal { Id = "T1", Store = new Store { Id = "S1", Currency = currency, TaxGroup = "DOM" }, Staff = new Staff { Id = "U1" } } };
            // The repository is passed in all three places, so every price, tax rate and other
            // lookup the calculator makes reads the seeded file.
            transaction.TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(repository, repository, repository);
            // The items carry no price; Calculate(true) below fills them from the store, 1240 for
            // I1 from PRICE and 1110 for I2 from ITEM, as the totals asserted later show.
            transaction.SaleLines.Add(new SaleLine { LineNumber = 1, Quantity = 2, Item = new RetailItem { Id = "I1", Description = "Coffee", TaxItemGroupId = "STD", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
            transaction.SaleLines.Add(new SaleLine { LineNumber = 2, Quantity = 1, Item = new RetailItem { Id = "I2", Description = "Book", TaxItemGroupId = "RED", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
            transaction.Calculate(true);
            // The card pays only 1000 of the total, so the sale keeps an open balance that the
            // tests compare after reloading.
            var payment = new Payment { Amount = new Money(1000, currency), TenderType = new TenderType { Id = "3" }, CardNumber = "****1234", CardType = "VISA", EFTTransactionId = "E1",
                AuthorizationStatus = AuthorizationStatus.APPROVED, TransactionType = PaymentTransactionType.PURCHASE, DateTime = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc) };
            payment.ReceiptInfo.Add(new ReceiptInfo("CustomerReceiptInfo", "cust\n"));
            payment.ReceiptInfo.Add(new ReceiptInfo("MerchantReceiptInfo", "merch\n"));
            transaction.AddTenderLine(payment);
            // Adds a 50 surcharge line referencing E1, which raises the gross by 50 but adds no
            // tax, as the asserted totals show.
            new TransactionService(repository).AddIncomeExpenseToRetailTransaction(transaction, "1", 50, "E1");
            return transaction;
        }

        [Fact]
        public async Task UnfinishedSaleIsSavedReadBackRecomputedAndDeleted()
        {
            var service = new TransactionService(repository);
            var sale = NewSale();
            // Prices include VAT: 2 × 1240 + 1110 + 50 = 4640, and the tax is the VAT inside the
            // item prices, 2480 × 24/124 = 480 plus 1110 × 11/111 = 110.
            Assert.Equal(2 * 1240 + 1110 + 50, sale.GrossAmount.Value);
            Assert.Equal(480 + 110, sale.TaxAmount.Value);

            await service.SaveUnfinishedTransactionAsync(sale);
            var loaded = repository.GetFirstUnfinishedTransaction();
            // Recovery fills in details from the seeded tables: the sale built in NewSale held
            // only Ids, yet the store description, staff first name and tender function are
            // asserted below.
            repository.RecoverRetailTransaction(loaded);
            // Totals are recomputed after recovery, so the amount checks compare fresh results
            // with those of the original sale.
            loaded.Calculate(false);

            Assert.Equal(sale.Id, loaded.Id);
            Assert.Equal(new[] { "I1", "I2" }, loaded.SaleLines.Select(x => x.Item.Id));
            Assert.Equal("Coffee", loaded.SaleLines[0].Item.Description);
            Assert.Equal(sale.GrossAmount.Value, loaded.GrossAmount.Value);
            Assert.Equal(sale.TaxAmount.Value, loaded.TaxAmount.Value);
            Assert.Equal(sale.BalanceAmount.Value, loaded.BalanceAmount.Value);
            Assert.Equal("Main street", loaded.Terminal.Store.Description);
            Assert.Equal("Anna", loaded.Terminal.Staff.FirstName);
            var payment = loaded.TenderLines.Single().Payment;
            // The function comes from the STORETENDERTYPE row for tender 3, because the payment
            // was saved with only the tender Id.
            Assert.Equal(TenderTypeFunction.MelveDex, payment.TenderType.Function);
            Assert.Equal(new[] { "cust\n", "merch\n" }, payment.ReceiptInfo.Select(x => x.Value));
            Assert.Equal("E1", loaded.IncomeExpenseLines.Single().TenderLineReference);

            await service.DeleteUnfinishedTransactionAsync(sale.Id);
            Assert.Null(repository.GetFirstUnfinishedTransaction());
        }

        [Fact]
        public void OfflineSaleIsListedEmailedAndMarkedPostedUnderItsNewId()
        {
            var sale = NewSale();
            // The sale is queued with a first address, which the update below replaces.
            repository.PostOffLineTransaction(new OffLineTransaction(sale, false, false) { Email = "a@example.com" });
            Assert.Equal(1, repository.GetOffLineTransactonCount());
            Assert.False(repository.GetOffLineTransactions(true).Single().Posted);

            repository.UpdateTransactionEmail(sale.Id, "b@example.com");
            repository.MarkOffLineTransactionEmailAsSent(sale.Id);
            // Posting renames the entry: it is found below under N1, its new Id, and its sale
            // carries TN1 as its transaction number and is flagged offline-posted.
            repository.MarkOffLineTransactionAsPosted(sale.Id, "N1", "TN1");

            var offline = repository.GetOffLineTransaction("N1");
            Assert.True(offline.Posted);
            Assert.True(offline.EmailSent);
            Assert.Equal("b@example.com", offline.Email);
            Assert.True(offline.RetailTransaction.OfflinePosted);
            Assert.Equal("TN1", offline.RetailTransaction.TransactionNumber);
            Assert.Equal(2, offline.RetailTransaction.SaleLines.Count);

            // The delete uses the new Id N1; afterwards the queue is empty both by count and by
            // first-entry lookup.
            repository.DeleteOffLineTransaction("N1", true);
            Assert.Equal(0, repository.GetOffLineTransactonCount());
            Assert.Null(repository.GetFirstOffLineTransaction(true));
        }

        [Fact]
        public void JournalKeepsRecentSalesAndPurgesOldOnes()
        {
            var old = NewSale();
            // Dated 31 days back, so the journal leaves it out and the recent sale saved just
            // after is the only one listed.
            old.BeginDateTime = DateTime.Now.AddDays(-31);
            repository.SaveTransactionToJournal(old);
            var recent = NewSale();
            repository.SaveTransactionToJournal(recent);

            Assert.Equal(recent.Id, repository.LoadTransactionsFromJournal().Single().Id);
            var loaded = repository.LoadTransactionFromJournal(recent.Id);
            Assert.Equal(2, loaded.SaleLines.Count);
            // The 1000 payment amount survives the round trip along with both sale lines.
            Assert.Equal(recent.PaymentAmount.Value, loaded.PaymentAmount.Value);
        }

        [Fact]
        public void LookUpsFindStorePriceOrItemPriceAndVat()
        {
            // I1 resolves to its store PRICE row (1240) rather than its ITEM row value (1000); I2
            // has no PRICE row and falls back to its ITEM row (1110).
            Assert.Equal(1240m, repository.GetItemPrice("S1", "I1", "", "PCS", "", ""));
            Assert.Equal(1110m, repository.GetItemPrice("S1", "I2", "", "PCS", "", ""));
            Assert.Equal(11m, repository.VATGet("DOM", "RED"));
            // An unknown item raises POSSQLException with GetItemPriceError instead of returning a
            // price.
            Assert.Equal(SQLStatusCode.GetItemPriceError, POSSQLExceptionCode(() => repository.GetItemPrice("S1", "NONE", "", "PCS", "", "")));
        }

        [Fact]
        public void LookUpsOnABrokenDatabaseThrowPOSSQLException()
        {
            // Points the static path at a plain text file, so each lookup fails when it opens or
            // queries the file.
            SqliteHelper.DatabasePath = path + ".broken";
            File.WriteAllText(SqliteHelper.DatabasePath, "this is not a database, just some text that is long enough to be read as a header");
            try
            {
                // Each lookup wraps the SQLite failure in a POSSQLException whose code names the
                // lookup that failed, price or tax setup.
                Assert.Equal(SQLStatusCode.GetItemPriceError, POSSQLExceptionCode(() => repository.GetItemPrice("S1", "I1", "", "PCS", "", "")));
                Assert.Equal(SQLStatusCode.GetTaxSetupError, POSSQLExceptionCode(() => repository.GetTaxSetup()));
            }
            finally
            {
                File.Delete(SqliteHelper.DatabasePath);
            }
        }

        [Fact]
        public void CalculationAppliesDiscountsVatIncomeExpenseAndPayments()
        {
            var sale = NewSale();
            sale.SaleLines[0].ManualDiscount.Percent = 10;   // 2480 - 248
            sale.SaleLines[0].Dirty = true;
            sale.ManualDiscount.Amount = new Money(334.2m, null); // 10 % of the lines, 2232 + 1110
            sale.Calculate(false);

            // The total discount is the line discount plus the transaction discount: 248 + 334.2 =
            // 582.2.
            Assert.Equal(248m + 334.2m, sale.TotalDiscount.Value);
            // Gross: 2232 + 1110 − 334.2 + 50 = 3057.8; the 50 surcharge is not discounted.
            Assert.Equal(2232m + 1110m - 334.2m + 50m, sale.GrossAmount.Value);
            // The VAT inside the discounted lines is 2232 × 24/124 = 432 plus 110, cut by the 10 %
            // transaction discount: 542 × 0.9 = 487.8.
            Assert.Equal(Math.Round((432m + 110m) * 0.9m, 2), sale.TaxAmount.Value);
            // The 1000 card payment still stands, so the balance is 3057.8 − 1000 = 2057.8.
            Assert.Equal(sale.GrossAmount.Value - 1000m, sale.BalanceAmount.Value);

            sale.IncomeExpenseLines[0].Void();
            sale.VoidTenderLine(1);
            Assert.Equal(0m, sale.PaymentAmount.Value);
            Assert.Equal(2232m + 1110m - 334.2m, sale.BalanceAmount.Value);
        }

        private static SQLStatusCode POSSQLExceptionCode(Action action)
        {
            // Assert.Throws matches the exact exception type and fails the test if the action
            // returns normally or throws anything else; the status code then tells which lookup
            // failed.
            return Assert.Throws<POSSQLException>(action).StatusCode;
        }
    }
}
