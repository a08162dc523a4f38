/*
 * Drives PurchaseService, RefundService, VoidService and RecoveryService end to end, over a SQLite
 * database and settings file made for each test, with the payment provider chosen through
 * SettingsService. The constructor points CrossSettings and SqliteHelper at fresh temp paths,
 * seeds one item and a tax row, and builds a calculated ISK sale holding that item. Dispose
 * deletes both files. RecordingController turns every callback into a string, so the tests can
 * assert the exact sequence of screen requests the services make. Scenarios cover the mock
 * provider, no provider, a sale of only an income/expense line, refunds, voids, and recovery after
 * a lost answer from the switch server.
 */
namespace PaymentService.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
    using MelriVik.Omni.Domain.DataModel.Base.Retail;
    using MelriVik.Omni.Domain.DataModel.Base.Setup;
    using MelriVik.Omni.Domain.DataModel.Pos.Items;
    using MelriVik.Omni.Domain.DataModel.Pos.Payments;
    using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
    using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
    using MelriVik.Omni.Domain.Services.Pos.Transactions;
    using MelveDex.Engine.Factory;
    using Mono.Data.Sqlite;
    using Plugin.Settings;
    using Xunit;

    /// <summary>
    /// Records what the services ask of the screen.
    /// </summary>
    public class RecordingController : IPurchaseController, IRefundController, IVoidController, RecoveryService.IRecoveryController
    {
        /// <summary>
        /// A public field, so tests can compare the whole call sequence with Assert.Equal. Each
        /// entry is the method name plus the status, transaction id or exception message it
        /// received.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        public Task PrintReceipts(AuthorizationStatus authorizationStatus) { Calls.Add("PrintReceipts " + authorizationStatus); return Task.CompletedTask; }
        public Task PrintVoidReceipts(AuthorizationStatus authorizationStatus, PaymentLine paymentLine) { Calls.Add("PrintVoidReceipts " + authorizationStatus); return Task.CompletedTask; }
        public Task RecoverTransaction() { Calls.Add("RecoverTransaction"); return Task.CompletedTask; }
        public void Void(string eftTransactionId) { Calls.Add("Void " + eftTransactionId); }
        public Task HandleError(Exception exception) { Calls.Add("HandleError " + exception.Message); return Task.CompletedTask; }
        public void SignatureScreen() { Calls.Add("SignatureScreen"); }
        public void CheckTransactionStatus() { Calls.Add("CheckTransactionStatus"); }
    }

    /// <summary>
    /// Runs the payment services as the app joins them: a local store on a temp file, the provider
    /// chosen in the settings, the terminal created by the factory.
    /// </summary>
    public class PaymentServiceTests : IDisposable
    {
        /// <summary>
        /// One random base name per test instance; ".json" and ".db3" are appended for settings and
        /// database, so Dispose can remove both.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "pay-" + Guid.NewGuid());
        private readonly TransactionRepository repository = new TransactionRepository();
        private readonly RecordingController controller = new RecordingController();
        private readonly SettingsService settings = new SettingsService(new LogRepository());
        private readonly TenderType card = new TenderType { Id = "3", Function = TenderTypeFunction.FUNCTION_EFT };
        private readonly RetailTransaction sale;

        public PaymentServiceTests()
        {
            // Points settings and the database at this test's own files; later connections opened
            // through SqliteHelper use this path.
            CrossSettings.FilePath = path + ".json";
            SqliteHelper.DatabasePath = path + ".db3";
            // The ITEM and TAXSETUP tables must exist on this connection for the INSERTs below to
            // succeed.
            var conn = SqliteHelper.DatabaseConnection();
            using (var command = new SqliteCommand(@"
INSERT INTO ITEM VALUES ('I1','Coffee','','','PCS','STD',0,0,0,0,0,0,'2020-01-01',0,'2020-01-01',0,1240,0);
INSERT INTO TAXSETUP VALUES ('DOM','STD',24,0);", conn))
                command.ExecuteNonQuery();
            SqliteHelper.CloseDBConnection(conn);

            var currency = new Currency { Id = "ISK" };
            sale = new RetailTransaction { Terminal = new Terminal { Id = "T1", Store = new Store { Id = "S1", Currency = currency, TaxGroup = "DOM" }, Staff = new Staff { Id = "U1" } } };
            // The calculator gets the repository for all three of its sources, so it reads the
            // rows seeded above.
            sale.TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(repository, repository, repository);
            // Only the item id, tax group and unit are set on the line. The rest is left to
            // Calculate, which works from the seeded database; the no-provider test shows a gross
            // of 1240.
            sale.SaleLines.Add(new SaleLine { LineNumber = 1, Quantity = 1, Item = new RetailItem { Id = "I1", TaxItemGroupId = "STD", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
            sale.Calculate(true);
        }

        public void Dispose()
        {
            File.Delete(path + ".json");
            File.Delete(path + ".db3");
        }

        /// <summary>
        /// Builds a new PurchaseService on each access; every instance shares the repository,
        /// controller, settings and the sale's terminal.
        /// </summary>
        private PurchaseService Purchases => new PurchaseService(new TransactionService(repository), controller, settings, sale.Terminal);

        [Fact]
        public async Task MockPurchaseAddsAnApprovedTenderWithReceiptsAndSavesTheSale()
        {
            settings.SetPaymentServiceProvider(ExternalAccessoryType.Mock);

            // An amount of 1 is approved by the mock provider. The controller is then asked to
            // print receipts and show the signature screen, in that order.
            await Purchases.PurchaseAsync(sale, card, 1);

            Payment payment = sale.TenderLines.Single().Payment;
            Assert.Equal(AuthorizationStatus.APPROVED, payment.AuthorizationStatus);
            Assert.Equal(VerificationMethod.SIGNATURE_NEEDED, payment.VerificationMethod);
            Assert.Contains("Mock EFT Test", payment.ReceiptInfo[0].Value);
            Assert.Equal(new[] { "PrintReceipts APPROVED", "SignatureScreen" }, controller.Calls);
            // The sale was saved and is still unfinished after the payment, so it is the first
            // unfinished transaction in the store.
            Assert.Equal(sale.Id, repository.GetFirstUnfinishedTransaction().Id);
        }

        [Fact]
        public async Task MockPurchaseNotApprovedStaysOnTheSaleAndPaysNothing()
        {
            settings.SetPaymentServiceProvider(ExternalAccessoryType.Mock);

            // The mock does not approve 3. A tender line is still added with its status, but
            // nothing counts as paid, so the balance stays at the gross.
            await Purchases.PurchaseAsync(sale, card, 3);

            Assert.NotEqual(AuthorizationStatus.APPROVED, sale.TenderLines.Single().Payment.AuthorizationStatus);
            Assert.Equal(0, sale.PaymentAmount.Value);
            Assert.Equal(sale.GrossAmount.Value, sale.BalanceAmount.Value);
        }

        [Fact]
        public async Task PurchaseWithNoProviderIsApprovedLocallyAndCanBeVoided()
        {
            settings.SetPaymentServiceProvider(ExternalAccessoryType.None);

            // With no provider, paying the full 1240 is approved without a terminal and brings the
            // balance to 0. The controller then checks transaction status instead of showing a
            // signature screen.
            await Purchases.PurchaseAsync(sale, card, 1240);

            PaymentLine tender = sale.TenderLines.Single();
            Assert.Equal(AuthorizationStatus.APPROVED, tender.Payment.AuthorizationStatus);
            Assert.Equal(0, sale.BalanceAmount.Value);
            Assert.Equal(new[] { "PrintReceipts APPROVED", "CheckTransactionStatus" }, controller.Calls);

            // VoidService shares the controller, so its void-receipt call is appended after the
            // purchase's two calls.
            await new VoidService(controller, settings, new TransactionService(repository)).Void(sale, sale.Terminal, tender, true);

            Assert.True(tender.Voided);
            Assert.Equal(1240, sale.BalanceAmount.Value);
            Assert.Equal("PrintVoidReceipts " + AuthorizationStatus.Authorized, controller.Calls.Last());
        }

        [Fact]
        public async Task SaleOfOnlyAnIncomeExpenseLineCanBePaidAndRefunded()
        {
            settings.SetPaymentServiceProvider(ExternalAccessoryType.None);
            // With the item line voided, the only live line on the sale is the income/expense line
            // of 50 added next.
            sale.SaleLines.Single().Voided = true;
            new TransactionService(repository).AddIncomeExpenseToRetailTransaction(sale, "1", 50, "E1");

            await Purchases.PurchaseAsync(sale, card, 50);
            await new RefundService(new TransactionService(repository), controller, settings, sale.Terminal).RefundAsync(sale, card, 50);

            // The refund is stored as a negative amount on its own tender line, after the positive
            // purchase line.
            Assert.Equal(new[] { 50m, -50m }, sale.TenderLines.Select(x => x.Payment.Amount.Value));
        }

        [Fact]
        public async Task MockRefundLineCanBeVoidedForItsAmount()
        {
            settings.SetPaymentServiceProvider(ExternalAccessoryType.Mock);
            var transactionService = new TransactionService(repository);

            // A mock refund of 1 is stored as −1 and reported as Authorized, not the APPROVED seen
            // on mock purchases.
            await new RefundService(transactionService, controller, settings, sale.Terminal).RefundAsync(sale, card, 1);
            PaymentLine refund = sale.TenderLines.Single();
            Assert.Equal(-1, refund.Payment.Amount.Value);
            Assert.Equal(AuthorizationStatus.Authorized, refund.Payment.AuthorizationStatus);

            // Voiding the refund adds a separate Void payment of +1 that cancels the −1, so the
            // balance returns to the gross.
            await new VoidService(controller, settings, transactionService).Void(sale, sale.Terminal, refund, true);

            Assert.True(refund.Voided);
            Payment voidPayment = sale.TenderLines.Last().Payment;
            Assert.Equal(PaymentTransactionType.Void, voidPayment.TransactionType);
            Assert.Equal(1, voidPayment.Amount.Value);
            Assert.Equal(sale.GrossAmount.Value, sale.BalanceAmount.Value);
            // Both the refund and its void report Authorized to the controller, and the refund is
            // followed by a status check.
            Assert.Equal(new[] { "PrintReceipts " + AuthorizationStatus.Authorized, "CheckTransactionStatus", "PrintVoidReceipts " + AuthorizationStatus.Authorized }, controller.Calls);
        }

        [Fact]
        public async Task ConnectionLostDuringAPurchaseFlagsTheSaleAndRecoverySettlesItFromTheSwitch()
        {
            // The SwitchServer runs in this process with no delay between steps; LoseNextAnswer is
            // used below to drop one reply.
            var server = new PayexSwitch.SwitchServer { CurrencyCode = "ISK", StepDelay = 0 };
            server.Start();
            try
            {
                settings.SetPaymentServiceProvider(ExternalAccessoryType.PayEx_iSMP);
                // The connection is opened after the provider is chosen and before any purchase;
                // the finally block closes it.
                await settings.InitConnection();
                await Purchases.PurchaseAsync(sale, card, 2);
                Assert.Equal(AuthorizationStatus.APPROVED, sale.TenderLines.Single().Payment.AuthorizationStatus);

                // The next purchase's answer is dropped. The sale is flagged as possibly having
                // lost payment data, and no tender line is added.
                server.LoseNextAnswer = true;
                await Purchases.PurchaseAsync(sale, card, 3);
                Assert.True(sale.CouldHaveLostPaymentData);
                Assert.Single(sale.TenderLines);

                // While the flag is set, another purchase does not pay; it only asks the
                // controller to recover the transaction.
                await Purchases.PurchaseAsync(sale, card, 3);
                Assert.Equal("RecoverTransaction", controller.Calls.Last());
                // Recovery settles the lost purchase from the switch. The flag clears, and the 3
                // appears as a second, approved tender line carrying the switch's card number and
                // receipt text.
                Assert.True(await new RecoveryService(controller, settings, Purchases, new RefundService(new TransactionService(repository), controller, settings, sale.Terminal), new VoidService(controller, settings, new TransactionService(repository))).Recover(sale, sale.Terminal, card));

                Assert.False(sale.CouldHaveLostPaymentData);
                Assert.Equal(new[] { 2m, 3m }, sale.TenderLines.Select(x => x.Payment.Amount.Value));
                Assert.Equal(AuthorizationStatus.APPROVED, sale.TenderLines[1].Payment.AuthorizationStatus);
                Assert.EndsWith("0019", sale.TenderLines[1].Payment.CardNumber);
                Assert.Contains("GODKJENT", sale.TenderLines[1].Payment.ReceiptInfo[0].Value);
                // The recovered line is saved too, so the stored unfinished sale holds both tender
                // lines.
                Assert.Equal(2, repository.GetFirstUnfinishedTransaction().TenderLines.Count);
            }
            finally
            {
                // Runs even when an assertion fails, so neither the server nor the connection
                // outlives the test.
                server.Stop();
                await settings.TerminateConnection();
            }
        }
    }
}
