/*
 * Tests the back-office transaction and contact repositories against an OmniServer that the
 * Service fixture starts once for the whole class. Each test builds an unpriced sale with Sale and
 * calls a repository method. It then checks both the answer and the JSON body that the server
 * recorded for that operation, read through LastRequest. The private LocalStore plays the device's
 * local store: it only counts recovered sales, and its other members throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.LoyaltyContacts;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions;
using Newtonsoft.Json.Linq;
using OmniService;
using Xunit;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Tests
{
    /// <summary>
    /// The 005 repositories against the back-office stand-in on a free port. Each test uses its own
    /// terminal, so the sales one test posts do not count in another's answers.
    /// </summary>
    public class BackOfficeTests : IClassFixture<BackOfficeTests.Service>
    {
        /// <summary>
        /// One server instance is shared by every test in the class; it comes from the fixture.
        /// </summary>
        private readonly OmniServer server;
        private readonly TransactionRepository repository = new TransactionRepository();
        /// <summary>
        /// Passed to the repository calls that hand sales back for recovery. xUnit builds the class
        /// anew for each test, so Recovered counts only the current test's calls.
        /// </summary>
        private readonly LocalStore local = new LocalStore();

        public BackOfficeTests(Service service)
        {
            server = service.Server;
        }

        [Fact]
        public void Calculate_PricesAndTaxesTheSaleOnTheService()
        {
            // The two lines carry no prices, so the gross and tax asserted below come from the
            // service's answer. The single recovery call shows that the priced sale was handed to
            // the local store.
            var result = repository.RetailTransactionCalc(Sale("T1", ("1001", 2), ("2001", 1)), local);

            // Checks that the request body kept the lines in order: the second line went out with
            // item 2001.
            Assert.Equal("2001", (string)LastRequest("TransactionCalc")["RetailTransaction"]["SaleLines"][1]["Item"]["Id"]);
            Assert.Equal(19.40m, result.Transaction.GrossAmount.Value);
            Assert.Equal(3.09m, result.Transaction.TaxAmount.Value);
            Assert.Equal(1, local.Recovered);
        }

        [Fact]
        public void Post_NumbersTheSaleAndMarksItPosted()
        {
            // Posted on T2, which no other test uses, so the asserted receipt number and gross
            // depend only on this sale.
            var posted = repository.PostRetailTransaction(Sale("T2", ("1002", 1)), local).Transaction;

            Assert.Equal("T2", (string)LastRequest("TransactionPost")["RetailTransaction"]["Terminal"]["Id"]);
            Assert.True(posted.Posted);
            Assert.Equal("T2000001", posted.ReceiptNumber);
            Assert.Equal(4.20m, posted.GrossAmount.Value);
        }

        [Fact]
        public void SuspendAndRecall_GiveTheSaleBackOnce()
        {
            var sale = Sale("T3", ("1001", 1));
            // Suspends the sale under the label Table 4, which is how it is found again in the
            // store-wide list.
            repository.SuspendRetailTransaction(sale, "Table 4");
            Assert.Equal("Table 4", (string)LastRequest("TransactionSuspend")["Identifier"]);

            // Single with the label filter allows other suspended sales for S1, but fails if the
            // label appears more than once.
            var listed = repository.GetAllSuspendedTransactions("S1").Single(x => x.Identifier == "Table 4");
            // Recalling by the listed Id sends the sale's own Id, so the list entry and the sale
            // share one Id.
            var recalled = repository.GetSuspendedRetailTransaction(listed.Id, local);

            Assert.Equal(sale.Id, (string)LastRequest("TransactionGetSuspended")["Id"]);
            Assert.Equal("1001", recalled.SaleLines.Single().Item.Id);
            // Once recalled, the sale is gone from the list, so it cannot be recalled twice.
            Assert.DoesNotContain(repository.GetAllSuspendedTransactions("S1"), x => x.Identifier == "Table 4");
        }

        [Fact]
        public void XReport_TotalsTwoPostedSalesAndTheFloatEntry()
        {
            // Together the two sales hold the same lines as the calculate test's sale (2 × 1001
            // and 1 × 2001), which matches the report's gross of 19.40.
            repository.PostRetailTransaction(Sale("T4", ("1001", 2)), local);
            repository.PostRetailTransaction(Sale("T4", ("2001", 1)), local);
            // Opens the shift with a cash float of 100; the true argument goes out as an
            // open-shift action, as the next assertion checks.
            Assert.True(repository.ShiftChange("S1", "T4", "7", 100m, true, TenderTypeName.Cash));
            // Both sides are cast to int because the JSON body carries the enum as a number.
            Assert.Equal((int)ShiftAction.OpenShift, (int)LastRequest("ShiftEntry")["ShiftRequest"]["ShiftAction"]);

            // true asks for an X report, which the IsXReport flag in the EodReport request
            // confirms.
            var report = repository.PrintXZReport("S1", "T4", "7", true);

            Assert.True((bool)LastRequest("EodReport")["EOD"]["IsXReport"]);
            Assert.Contains("Sales 2", report);
            Assert.Contains("Gross 19.40", report);
            Assert.Contains("OpenShift Cash 100.00", report);
        }

        [Fact]
        public void PrintBuffer_ReturnsTheReceiptLinesOfThePostedSale()
        {
            var posted = repository.PostRetailTransaction(Sale("T5", ("1002", 3)), local).Transaction;

            // The lookup uses the transaction number the post returned, and the request must carry
            // that number unchanged.
            var lines = repository.PrintBuffer("S1", "T5", posted.TransactionNumber);

            Assert.Equal(posted.TransactionNumber, (string)LastRequest("PrintBuffer")["TransactionId"]);
            // 4.20 is the gross of the post test's one-bagel sale, and three of them make 12.60.
            Assert.Contains("Bagel  3 x 4.20  12.60", lines);
            Assert.Contains("Total  12.60", lines);
        }

        [Fact]
        public void UnknownContactOfASale_IsLookedUpByCardIdAfterCalculation()
        {
            var sale = Sale("T6", ("1001", 1));
            // An unknown member carries only a card id, held in its Id.
            sale.LoyaltyContact = new UnknownMemberContact { Id = "10021" };

            // After the calculation, the repository looks the card id up and replaces the contact
            // with the full member it finds.
            var result = repository.RetailTransactionCalc(sale, local);

            Assert.Equal("10021", (string)LastRequest("ContactGetByCardId")["CardId"]);
            Assert.Equal("MC0001", result.Transaction.LoyaltyContact.Id);
            Assert.Equal("Anna Jonsdottir", result.Transaction.LoyaltyContact.Name);
        }

        [Fact]
        public void ServiceError_SurfacesAsAnExceptionWithTheServiceMessage()
        {
            // Card id 99999 matches no contact, so the service answers with an error, which the
            // repository raises as OmniServiceException.
            var error = Assert.Throws<OmniServiceException>(() => new LoyaltyContactRepository().ContactGetByCardId("99999"));

            // The exception message is the service's text, unchanged.
            Assert.Equal("No contact with card id 99999", error.Message);
        }

        private JObject LastRequest(string operation)
        {
            // Reads under a lock on the collection, which the server fills as requests arrive.
            // Last takes the newest request for the operation and throws if none was sent, which
            // fails the test.
            lock (server.Requests)
                return server.Requests.Last(x => x.Key == operation).Value;
        }

        private static RetailTransaction Sale(string terminalId, params (string Item, decimal Quantity)[] lines)
        {
            // Items carry only an Id and lines carry no price or line number, so all pricing and
            // numbering is left to the service.
            var sale = new RetailTransaction
            {
                Terminal = new Terminal { Id = terminalId, Store = new Store { Id = "S1", Description = "Harbour shop", TaxGroup = "DOMESTIC" }, Staff = new Staff { Id = "7" } }
            };
            foreach (var line in lines)
                sale.SaleLines.Add(new SaleLine { Item = new RetailItem { Id = line.Item }, Quantity = line.Quantity });
            return sale;
        }

        /// <summary>
        /// Starts the stand-in on a free port and points the repositories at it.
        /// </summary>
        public class Service : IDisposable
        {
            public Service()
            {
                Server = new OmniServer(0).Start();
                // Server.Url holds the address actually bound. It goes into the static ServiceUrl
                // that every repository reads, including the LoyaltyContactRepository built inside
                // a test.
                BaseRepository.ServiceUrl = Server.Url;
            }

            public OmniServer Server { get; private set; }

            public void Dispose()
            {
                // xUnit disposes a class fixture after the last test of the class, so the server
                // is stopped once.
                Server.Dispose();
            }
        }

        /// <summary>
        /// The local store's part in recovery: counts the sales handed back to it.
        /// </summary>
        private class LocalStore : ILocalTransactionRepository
        {
            /// <summary>
            /// Counts RecoverRetailTransaction calls; the calculate test expects exactly one.
            /// </summary>
            public int Recovered { get; private set; }

            public void RecoverRetailTransaction(RetailTransaction transaction) => Recovered++;

            /// <summary>
            /// Every member except recovery throws, so a test that reached offline posting or the
            /// offline queue would fail instead of passing silently.
            /// </summary>
            public void PostOffLineTransaction(OffLineTransaction transaction) => throw new NotSupportedException();

            public void UpdateTransactionEmail(RetailTransaction transaction, string email, ILocalServiceContext context = null) => throw new NotSupportedException();

            public void UpdateTransactionEmail(string transactionID, string email, ILocalServiceContext context = null) => throw new NotSupportedException();

            public void MarkOffLineTransactionEmailAsSent(string transactionID, ILocalServiceContext context = null) => throw new NotSupportedException();

            public void MarkOffLineTransactionAsPosted(string transactionID, string newID, string newTransactionNumber, ILocalServiceContext context = null) => throw new NotSupportedException();

            public long GetOffLineTransactonCount(ILocalServiceContext context = null) => throw new NotSupportedException();

            public OffLineTransaction GetFirstOffLineTransaction(bool recursive, ILocalServiceContext context = null) => throw new NotSupportedException();

            public OffLineTransaction GetOffLineTransaction(string id, ILocalServiceContext context = null) => throw new NotSupportedException();

            public List<OffLineTransaction> GetOffLineTransactions(bool recursive, ILocalServiceContext context = null) => throw new NotSupportedException();

            public void DeleteOffLineTransaction(string id, bool recursive, ILocalServiceContext context = null) => throw new NotSupportedException();
        }
    }
}
