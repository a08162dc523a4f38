// The payment screen's part: picks a provider, edits its settings, pairs, probes the connection
// and runs purchase, refund, void and recovery on a sale kept in the local store.
//   dotnet run --project examples/PaymentService -- [database file]
// Then type commands (help lists them). The terminal stand-ins are started on their own.
using System;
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
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using Mono.Data.Sqlite;

namespace PaymentService.Example
{
    /// <summary>
    /// Acts as the controller that the purchase, refund, void and recovery services call back for
    /// receipts, errors, the signature screen and status checks. Every callback and command works
    /// on the single sale field, so one sale is handled at a time.
    /// </summary>
    public class Program : IPurchaseController, IRefundController, IVoidController, RecoveryService.IRecoveryController
    {
        /// <summary>
        /// One repository serves the whole run: the sale, the journal and the calculator's lookups
        /// all read and write the same database file.
        /// </summary>
        private readonly TransactionRepository repository = new TransactionRepository();
        /// <summary>
        /// A single settings instance lives for the whole run, so the chosen provider, the event
        /// handlers and the connection state carry from one typed command to the next.
        /// </summary>
        private readonly SettingsService settings = new SettingsService(new LogRepository());
        /// <summary>
        /// The one tender used by purchase, refund and recovery; its EFT function is what marks it
        /// as a card payment.
        /// </summary>
        private readonly TenderType card = new TenderType { Id = "3", Name = "Card", Function = TenderTypeFunction.FUNCTION_EFT };
        private RetailTransaction sale;

        public static async Task Main(string[] args)
        {
            // Must be set before anything opens a connection, because both Seed and the repository
            // connect through this path.
            SqliteHelper.DatabasePath = args.Length > 0 ? args[0] : "payment-example.db3";
            await new Program().Run();
        }

        /// <summary>
        /// Each of these properties builds a new service on every access, so no state is kept in
        /// the services between commands. State lives in sale, settings and the repository.
        /// Purchases and Refunds read sale.Terminal, so they must not be touched before Run has set
        /// sale.
        /// </summary>
        private TransactionService TransactionService => new TransactionService(repository);
        private PurchaseService Purchases => new PurchaseService(TransactionService, this, settings, sale.Terminal);
        private RefundService Refunds => new RefundService(TransactionService, this, settings, sale.Terminal);
        private VoidService Voids => new VoidService(this, settings, TransactionService);
        /// <summary>
        /// Recovery gets freshly built purchase, refund and void services, each sharing this object
        /// as its controller.
        /// </summary>
        private RecoveryService Recovery => new RecoveryService(this, settings, Purchases, Refunds, Voids);

        private async Task Run()
        {
            // Seeding runs first so that the item, tax and store rows exist before a sale is
            // loaded or calculated.
            Seed();
            // A sale left unfinished by an earlier run takes priority over a new one. It is
            // rebuilt from the store and recalculated with false, unlike a new sale, which is
            // calculated with true.
            sale = repository.GetFirstUnfinishedTransaction();
            if (sale != null)
            {
                repository.RecoverRetailTransaction(sale);
                sale.Calculate(false);
            }
            else
            {
                // Terminal T1, store S1, currency ISK, tax group DOMESTIC and staff 101 match the
                // rows that Seed inserts, so the calculator finds the price and tax for the line.
                sale = new RetailTransaction { Terminal = new Terminal { Id = "T1", Store = new Store { Id = "S1", Currency = new Currency { Id = "ISK" }, TaxGroup = "DOMESTIC" }, Staff = new Staff { Id = "101" } } };
                // The repository is passed for all three of the calculator's data sources.
                sale.TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(repository, repository, repository);
                sale.SaleLines.Add(new SaleLine { LineNumber = 1, Quantity = 2, Item = new RetailItem { Id = "1001", Description = "Coffee", TaxItemGroupId = "FOOD", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
                sale.Calculate(true);
            }
            // The handlers are attached after the sale is ready. Provider changes and pairing made
            // by later commands report through them.
            settings.OnConnectionChanged += (s, status) => Console.WriteLine("connection: " + status);
            settings.PairEvent += (s, pin) => Console.WriteLine("confirm this PIN on the terminal: " + pin);
            Console.WriteLine("provider: " + settings.GetPaymentServiceProvider());
            ShowSale();

            string line;
            // Ends at end of input or after quit. The quit check comes after the try, so quit
            // still reaches Do, which terminates the connection, and the loop breaks even if that
            // call threw.
            while ((line = Console.ReadLine()) != null)
            {
                // Runs of spaces collapse, so "purchase   500" gives the two words purchase and
                // 500.
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                // A failing command never ends the loop. A parse error, a missing argument or a
                // failure raised by a service is printed with its message, and the next line is
                // read.
                try
                {
                    await Do(words);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
                if (words[0] == "quit")
                    break;
            }
        }

        private async Task Do(string[] words)
        {
            switch (words[0])
            {
                case "provider":
                    // The provider name is parsed ignoring case, so "mock" selects Mock. An
                    // unknown name throws, and Run prints the error.
                    settings.SetPaymentServiceProvider(Enum.Parse<ExternalAccessoryType>(words[1], true));
                    Console.WriteLine("provider: " + settings.GetPaymentServiceProvider());
                    break;
                case "settings":
                    // A null settings list prints nothing instead of failing.
                    foreach (Setting setting in settings.GetPaymentProviderSettings() ?? new System.Collections.Generic.List<Setting>())
                        Console.WriteLine("  " + setting);
                    break;
                case "set":
                    // Unlike the provider, the setting type is matched with exact case. The value
                    // is every word after the type, joined by single spaces: "set X a  b" stores
                    // "a b".
                    settings.SetPaymentProviderSetting(Enum.Parse<SettingType>(words[1]), string.Join(" ", words.Skip(2)));
                    Console.WriteLine("kept");
                    break;
                case "pair":
                    Console.WriteLine("paired: " + await settings.PairDeviceAsync());
                    break;
                case "unpair":
                    Console.WriteLine("unpaired: " + await settings.UnpairDeviceAsync());
                    break;
                case "connect":
                    await settings.InitConnection();
                    Console.WriteLine("status: " + settings.PedConnectionStatus);
                    break;
                case "status":
                    Console.WriteLine("status: " + await settings.GetConnectionStatus());
                    break;
                case "purchase":
                    // The amount is parsed in the current culture. The sale is printed again so
                    // the new tender line and balance can be seen.
                    await Purchases.PurchaseAsync(sale, card, decimal.Parse(words[1]));
                    ShowSale();
                    break;
                case "refund":
                    await Refunds.RefundAsync(sale, card, decimal.Parse(words[1]));
                    ShowSale();
                    break;
                case "void":
                    // The tender line is chosen by its line number. Single throws when no line, or
                    // more than one line, has that number, and Run then prints the error. The last
                    // argument of Void is passed as true.
                    await Voids.Void(sale, sale.Terminal, sale.TenderLines.Single(x => x.LineNumber == int.Parse(words[1])), true);
                    ShowSale();
                    break;
                case "recover":
                    await RecoverTransaction();
                    break;
                case "sale":
                    ShowSale();
                    break;
                case "quit":
                    // Run breaks right after this returns.
                    await settings.TerminateConnection();
                    break;
                default:
                    // Any unknown word, "help" included, prints this list.
                    Console.WriteLine("commands: provider None|Mock|PayEx_iSMP|Valitor_iMSP|Ixdara_Point, settings, set <SettingType> <value>, pair, unpair, connect, status, purchase <amount>, refund <amount>, void <line>, recover, sale, quit");
                    break;
            }
        }

        private void ShowSale()
        {
            // The lost-payment-data flag is shown only when it is set.
            Console.WriteLine("sale " + sale.Id + ": gross " + sale.GrossAmount.Value + ", paid " + sale.PaymentAmount.Value + ", balance " + sale.BalanceAmount.Value + (sale.CouldHaveLostPaymentData ? ", payment data may be lost" : ""));
            foreach (PaymentLine line in sale.TenderLines)
                Console.WriteLine("  tender " + line.LineNumber + ": " + line.Payment.TransactionType + " " + line.Payment.Amount.Value + " " + line.Payment.AuthorizationStatus + " " + line.Payment.VerificationMethod + " card " + line.Payment.CardNumber + " eft " + line.Payment.EFTTransactionId + (line.Voided ? " (voided)" : ""));
        }

        /// <summary>
        /// What replication would have brought: the store, terminal, staff, an item and its tax.
        /// </summary>
        private static void Seed()
        {
            // Rows are inserted with INSERT OR IGNORE, so on an existing database file the rows
            // already there are kept and running again adds nothing. Values are positional and
            // must follow each table's column order.
            var conn = SqliteHelper.DatabaseConnection();
            Insert(conn, "CURRENCY", "ISK", "Krona", 0, 0, 0, 0, "kr", "", "", 0);
            Insert(conn, "STORE", "S1", "Main street", "", "", "", "", "", "", "", "ISK", "is-IS", "", "DOMESTIC", "", 0, 0, 0, 0);
            Insert(conn, "TERMINAL", "T1", "Till 1", "S1", 0, 0, "", "", "", "", "", "", 0, "", "", 0, 0);
            Insert(conn, "STAFF", "101", "Anna Jonsdottir", "S1", "1234", 0, "Anna", "Jonsdottir", 0, "2020-01-01", "Anna", 0);
            Insert(conn, "ITEM", "1001", "Coffee", "", "", "PCS", "FOOD", 0, 0, 0, 0, 0, 0, "2020-01-01", 0, "2020-01-01", 0, 3.5, 0);
            Insert(conn, "TAXSETUP", "DOMESTIC", "FOOD", 11, 0);
            SqliteHelper.CloseDBConnection(conn);
        }

        private static void Insert(SqliteConnection conn, string table, params object[] values)
        {
            // Only the table name goes into the text. Each value is bound as a parameter: three
            // values give "VALUES (@p0,@p1,@p2)".
            using (var command = new SqliteCommand("INSERT OR IGNORE INTO " + table + " VALUES (" + string.Join(",", values.Select((v, i) => "@p" + i)) + ")", conn))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        public Task PrintReceipts(AuthorizationStatus authorizationStatus)
        {
            Console.WriteLine("controller: print the receipts (" + authorizationStatus + ")");
            // Prints the receipts of the most recent tender line. With no tender lines, only the
            // heading line is printed.
            Payment payment = sale.TenderLines.LastOrDefault()?.Payment;
            if (payment != null)
                foreach (ReceiptInfo receipt in payment.ReceiptInfo)
                    Console.WriteLine(receipt.Key + ":\n" + receipt.Value);
            return Task.CompletedTask;
        }

        public Task PrintVoidReceipts(AuthorizationStatus authorizationStatus, PaymentLine paymentLine)
        {
            Console.WriteLine("controller: print the void receipts of tender " + paymentLine.LineNumber + " (" + authorizationStatus + ")");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reached both from the recover command and as a controller callback. Each call builds a
        /// new RecoveryService, which works on the card tender and the current sale.
        /// </summary>
        public async Task RecoverTransaction()
        {
            Console.WriteLine("controller: recover the last card transaction");
            Console.WriteLine("recovered: " + await Recovery.Recover(sale, sale.Terminal, card));
            ShowSale();
        }

        /// <summary>
        /// Only reports the request. The sale and its tender lines are left unchanged.
        /// </summary>
        public void Void(string eftTransactionId)
        {
            Console.WriteLine("controller: void the terminal's transaction " + eftTransactionId);
        }

        public Task HandleError(Exception exception)
        {
            Console.WriteLine("controller: show the error: " + exception.Message);
            return Task.CompletedTask;
        }

        public void SignatureScreen()
        {
            Console.WriteLine("controller: show the signature screen; the signature is taken as done");
            // Blocks the calling thread until the signature step finishes, with the signature
            // always accepted. The call goes to a newly built PurchaseService.
            Purchases.OnSignatureDone(true).Wait();
        }

        public void CheckTransactionStatus()
        {
            // Only prints the balance; the sale is not changed.
            Console.WriteLine("controller: check the sale's status: balance " + sale.BalanceAmount.Value);
        }
    }
}
