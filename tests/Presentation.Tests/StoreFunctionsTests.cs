/*
 * Tests the store functions screen, the offline sales list and PrintModel through the Android
 * Device helper and an OmniServer. LogIn seeds a fresh database, advertises a paired Bluetooth
 * printer through an environment variable, sends printer output to printed.txt and clears the
 * cached printer. It then sets up the device and preferences, including SelectedPrinter, and logs
 * in. Output sent to the mobile printer is read back from that file, and output sent through the
 * back office is read from server.Printed. Until and Printed poll for results produced
 * asynchronously, and Print runs a PrintModel call through Device.Call and waits for its task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Preferences;
using Android.StandIn;
using Com.Bixolon.Printer;
using Infrastructure.Devices.Printer.Base;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using Mono.Data.Sqlite;
using OmniService;
using Plugin.Settings;
using PosApp;
using Presentation.Activities.Login;
using Presentation.Models;
using Presentation.Utils;
using Xunit;

namespace Presentation.Tests
{
    /// <summary>
    /// The store functions screen, the offline sales screen and PrintModel, run through the Android
    /// stand-in against the back-office stand-in, with the Bixolon stand-in paired as the mobile printer.
    /// </summary>
    public class StoreFunctionsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "posapp-store-functions-" + Guid.NewGuid());
        private readonly OmniServer server = new OmniServer(0).Start();

        public void Dispose()
        {
            Device.Reset();
            server.Dispose();
            Directory.Delete(dir, true);
        }

        private string PrintedFile
        {
            get { return Path.Combine(dir, "printed.txt"); }
        }

        private void LogIn(PrinterTypes printer)
        {
            Directory.CreateDirectory(dir);
            CrossSettings.FilePath = Path.Combine(dir, "settings.json");
            LocalSeed.Run(Path.Combine(dir, "pos.db3"), false);
            // The app sees this entry as a bonded Bluetooth device; the receipt test later
            // replaces it with a device that is not a printer.
            Environment.SetEnvironmentVariable("ANDROID_BLUETOOTH_BONDED", "SPP-R200III=00:11:22:33:44:55");
            BixolonPrinter.OutputPath = PrintedFile;
            // AppData.Printer is static; clearing it keeps a printer chosen in an earlier test
            // from being reused.
            AppData.Printer = null;
            Device.Reset();
            Device.DataDirectory = dir;
            Device.Install(typeof(LoginActivity).Assembly);
            PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit()
                .PutString("DatabasePath", Path.Combine(dir, "pos.db3")).PutString("ServiceUrl", server.Url).PutString("TerminalId", "T1")
                .PutInt("SelectedPrinter", (int)printer).Commit();
            Device.Launch();
            Device.TypeText("editTextStaffId", LocalSeed.StaffId);
            Device.TypeText("editTextPassword", LocalSeed.Password);
            Device.Tap("buttonLogin");
        }

        private static void SelectPrinter(PrinterTypes printer)
        {
            // Changes only the preference, for prints made later in the same session.
            PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit().PutInt("SelectedPrinter", (int)printer).Commit();
        }

        private static void Until(Func<bool> condition)
        {
            // Polls up to 500 times, 20 ms apart (about 10 seconds), then asserts once more so
            // that a condition that never held fails the test.
            for (int i = 0; i < 500 && !condition(); i++)
                Thread.Sleep(20);
            Assert.True(condition());
        }

        private string Printed(string last)
        {
            // The file accumulates everything printed in the test, so the wait is for the last
            // expected text; the whole file is then returned.
            Until(() => File.Exists(PrintedFile) && File.ReadAllText(PrintedFile).Contains(last));
            return File.ReadAllText(PrintedFile);
        }

        private static T Print<T>(Func<PrintModel, Task<T>> print)
        {
            // The PrintModel is created from the current activity inside Device.Call; the task
            // must finish within 10 seconds before Result is read.
            var task = Device.Call(() => print(new PrintModel(Device.CurrentActivity)));
            Assert.True(task.Wait(10000));
            return task.Result;
        }

        /// <summary>
        /// Builds a sale of two of item 1001 on terminal T1 of store S1 and calculates it against
        /// the local database. The sale is not saved.
        /// </summary>
        private static RetailTransaction Sale(string receiptNumber)
        {
            var repository = new TransactionRepository();
            var sale = new RetailTransaction
            {
                ReceiptNumber = receiptNumber,
                TransactionNumber = "7",
                Terminal = new Terminal { Id = "T1", Store = new Store { Id = "S1", Description = "Main street", Currency = new Currency { Id = "ISK" }, TaxGroup = "DOMESTIC" }, Staff = new Staff { Id = LocalSeed.StaffId, FirstName = "Anna" } },
                TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(repository, repository, repository)
            };
            sale.SaleLines.Add(new SaleLine { LineNumber = 1, Quantity = 2, Item = new RetailItem { Id = "1001", Description = "Coffee", TaxItemGroupId = "FOOD", UnitOfMeasure = new UnitOfMeasure { Id = "PCS" } } });
            sale.Calculate(true);
            return sale;
        }

        [Fact]
        public void XAndZReports_PrintTheBackOfficesLinesAfterYes_AndNothingAfterNo()
        {
            LogIn(PrinterTypes.Bixolon);
            Device.Tap("buttonShifts");

            Device.Tap("buttonXReport");
            // Answering No must print nothing; only the Yes run reaches the file, so the file
            // starts with the X report header.
            Device.AnswerDialog("No");
            Device.Tap("buttonXReport");
            Device.AnswerDialog("Yes");
            Assert.StartsWith("X REPORT\nStore S1  Terminal T1  Staff 101\nSales 0\n", Printed("Net 0.00"));

            Device.Tap("buttonZReport");
            Device.AnswerDialog("Yes");
            // The Z report is appended after the X report. Each Yes asks the server for EodReport,
            // so there are two requests, and the No answer made none.
            Assert.Contains("Net 0.00\n\nZ REPORT\n", Printed("Z REPORT"));
            Assert.Equal(2, server.Requests.Count(r => r.Key == "EodReport"));
        }

        [Fact]
        public void DeclarationAndFloatEntry_SendTheTypedAmount_EmptyOrNonNumericShowMissingAmount()
        {
            LogIn(PrinterTypes.None);
            Device.Tap("buttonShifts");
            // Two valid entries and two invalid ones; the empty and the non-numeric entries each
            // bring up the missing-amount message, which needs its own OK.
            foreach (var entry in new[] { Tuple.Create("buttonTransCount", "25"), Tuple.Create("buttonFloatEntry", "40"), Tuple.Create("buttonFloatEntry", ""), Tuple.Create("buttonTransCount", "abc") })
            {
                Device.Tap(entry.Item1);
                Device.TypeText("editTextDialog", entry.Item2);
                Device.AnswerDialog("ok");
                // Tests only the first character: for an empty string FirstOrDefault gives '\0',
                // which is not a digit.
                if (!char.IsDigit(entry.Item2.FirstOrDefault()))
                {
                    Assert.Contains("Please enter an amount.", Device.Describe());
                    Device.AnswerDialog("ok");
                }
            }

            // Only the two valid entries reach the server: 25 from the count button as a
            // close-shift declaration, and 40 from float entry as an open shift.
            Until(() => server.Shifts.Count == 2);
            Assert.Contains(server.Shifts, s => s.Amount == 25 && s.ShiftAction == ShiftAction.CloseShiftDeclaration && s.StaffId == "101");
            Assert.Contains(server.Shifts, s => s.Amount == 40 && s.ShiftAction == ShiftAction.OpenShift);
        }

        [Fact]
        public void OfflineSales_AreListed_AndPostedWithTheirReceiptEmail()
        {
            LogIn(PrinterTypes.None);
            Device.Tap("buttonShifts");
            Device.Tap("buttonOfflineTransactions");
            // The seed holds offline sale R0002 with a total of 19.40.
            Assert.Contains("R0002   19.40", Device.Describe());

            Device.ChooseMenuItem("action_postOfflineTransactions");
            // Posting completes asynchronously, so the list is polled until the row reads posted.
            Until(() => Device.Describe().Contains("R0002   19.40   posted"));
            Assert.True(server.Posted.Single().OfflinePosted);
            Assert.Equal("customer@example.com", server.Emails.Single().Key);
        }

        [Fact]
        public void SaleReceipt_PrintsOnTheMobilePrinter_OfflineFromTheTemplate_AndThroughTheBackOffice()
        {
            LogIn(PrinterTypes.Bixolon);
            var sale = Sale("R0007");
            // Adding the sale to server.Posted lets the back-office print at the end find it.
            server.Posted.Add(sale);
            using (var conn = SqliteHelper.DatabaseConnection())
            using (var command = new SqliteCommand("INSERT INTO SYSTEMSETTINGS (ID, VALUE) VALUES ('Extension_OfflinePrint_SavePrintTemplate', @p0)", conn))
            {
                // With the second argument true, the receipt is formatted by this 24-character
                // template; with false, it is not.
                command.Parameters.AddWithValue("@p0", "<Templates><Template Name=\"Receipt\" Width=\"24\"><Line Align=\"Center\">[SN] [RN]</Line>" +
                    "<Line Type=\"CommandSaleLines\"><Column1>[TLD]</Column1><Column3 Width=\"8\">[TLP]</Column3></Line>" +
                    "<Line><Column1>VAT [VATP]%</Column1><Column3>[VAMT]</Column3></Line></Template></Templates>");
                command.ExecuteNonQuery();
            }

            Assert.True(Print(p => p.PrintTransactionReceipt(sale, false)));
            Assert.StartsWith("Main street\nReceipt R0007", Printed("Total  7.00"));

            Assert.True(Print(p => p.PrintTransactionReceipt(sale, true)));
            // Each line is padded to the template width of 24. "Coffee (2)" (10 characters) plus
            // 10 spaces plus "7.00" gives 24, and "VAT 11%" (7) plus 13 spaces plus "0.69" gives
            // 24.
            Assert.EndsWith("  Main street R0007\nCoffee (2)          7.00\nVAT 11%             0.69\n\n", Printed("VAT 11%"));

            AppData.Printer = null;
            Environment.SetEnvironmentVariable("ANDROID_BLUETOOTH_BONDED", "Headset=00:00:00:00:00:01");
            // With the printer cleared and only a headset paired, no printer is found. The app
            // offers a retry, No abandons it, and the call's task still completes.
            var failed = Device.Call(() => new PrintModel(Device.CurrentActivity).PrintTransactionReceipt(sale, true));
            Assert.Contains("Printing the receipt failed. Try again?", Device.Describe());
            Device.AnswerDialog("No");
            Assert.True(failed.Wait(10000));

            SelectPrinter(PrinterTypes.None);
            // With no printer selected, the receipt goes through the back office, which finds the
            // sale in Posted and keeps the printed text.
            Assert.True(Print(p => p.PrintTransactionReceipt(sale, false)));
            Assert.StartsWith("Main street\nReceipt R0007", server.Printed.Single());
        }

        [Fact]
        public void TenderSlips_PrintOnTheMobilePrinter_AndThroughTheBackOffice()
        {
            LogIn(PrinterTypes.Bixolon);
            var payment = new Payment
            {
                StoreId = "S1", TerminalId = "T1", StaffId = "101", TenderType = new TenderType { Name = "Card", Function = TenderTypeFunction.Payment },
                ReceiptInfo = new List<ReceiptInfo> { new ReceiptInfo("CustomerReceiptInfo", "CUSTOMER COPY"), new ReceiptInfo("MerchantReceiptInfo", "MERCHANT COPY") }
            };
            var lines = new List<PaymentLine> { new PaymentLine(payment, 1) };

            // The merchant and customer slips reach the file in call order, each as its receipt
            // info text.
            Print(p => p.PrintTenderLineReceipt(lines[0], false, PrintModel.ReceiptType.Merchant));
            Print(p => p.PrintTenderLineReceipts(lines, false, PrintModel.ReceiptType.Customer));
            Assert.Equal("MERCHANT COPY\nCUSTOMER COPY\n", Printed("CUSTOMER COPY"));

            SelectPrinter(PrinterTypes.None);
            // With no printer, the slip goes to the back office and the returned value names the
            // printer used; the true argument marks the slip as a copy in its header.
            Assert.Equal("BackOfficePrinter", Print(p => p.PrintTenderLineReceipt(lines[0], true, PrintModel.ReceiptType.Customer)));
            Assert.StartsWith("Tender slip CustomerReceiptOnly (copy)\nStore S1  Terminal T1  Staff 101", server.Printed.Single());
        }
    }
}
