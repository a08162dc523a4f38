/*
 * Drives the POS app's activities through the Android Device helper as a user would. Each test
 * launches on a fresh data directory seeded by LocalSeed, with shared preferences pointing at that
 * database, an OmniServer and terminal T1. Launch must run first in every test: it seeds, resets
 * the device, installs the app assembly and writes the preferences, and only then does
 * Device.Launch start the first screen. The tests cover login, navigation from home, recalculation
 * of an open sale, offline state, hint reset, store switching and log off. Parallel runs are
 * disabled for the assembly because Device, CrossSettings and SqliteHelper are used through static
 * state.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Preferences;
using Android.StandIn;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using OmniService;
using Plugin.Settings;
using PosApp;
using Presentation.Activities.Journal;
using Presentation.Activities.Login;
using Presentation.Activities.RetailHome;
using Presentation.Activities.RetailHomeFunctions;
using Presentation.Activities.RetailPos;
using Presentation.Activities.RetailScanLookup;
using Presentation.Activities.SuspnededTransactions;
using Presentation.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Presentation.Tests
{
    /// <summary>
    /// The app run through the Android stand-in as a user would, against a local database seeded
    /// by the example's seed step and a back-office stand-in on a free port.
    /// </summary>
    public class AppTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance; Launch creates it and Dispose deletes it along with everything
        /// inside.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "posapp-" + Guid.NewGuid());
        /// <summary>
        /// Port 0 leaves the choice of port to the system, and Launch reads the real address from
        /// server.Url.
        /// </summary>
        private readonly OmniServer server = new OmniServer(0).Start();

        public void Dispose()
        {
            Device.Reset();
            server.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// openSale is passed to LocalSeed so that the database holds an unfinished sale, which the
        /// app reopens after login.
        /// </summary>
        private void Launch(bool openSale = false)
        {
            Directory.CreateDirectory(dir);
            CrossSettings.FilePath = Path.Combine(dir, "settings.json");
            // Seeding comes before Device.Reset and Install, so the app finds a complete database
            // when it starts.
            LocalSeed.Run(Path.Combine(dir, "pos.db3"), openSale);
            Device.Reset();
            Device.DataDirectory = dir;
            Device.Install(typeof(LoginActivity).Assembly);
            // Written before Device.Launch so the login screen already reads the database path,
            // service URL and terminal.
            SetPreference("DatabasePath", Path.Combine(dir, "pos.db3"));
            SetPreference("ServiceUrl", server.Url);
            SetPreference("TerminalId", "T1");
            Device.Launch();
        }

        private static void SetPreference(string key, string value)
        {
            // Commit, unlike Apply, writes before it returns, so the value is visible to the app
            // immediately.
            PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit().PutString(key, value).Commit();
        }

        private static void LogIn(string password)
        {
            Device.TypeText("editTextStaffId", LocalSeed.StaffId);
            Device.TypeText("editTextPassword", password);
            Device.Tap("buttonLogin");
        }

        private static Activity Current
        {
            get { return Device.CurrentActivity; }
        }

        /// <summary>
        /// Counts rows in HINTS that match a raw SQL condition, appended as given, on a connection
        /// to SqliteHelper's current database path.
        /// </summary>
        private static long Hints(string where)
        {
            using (var conn = SqliteHelper.DatabaseConnection())
            using (var command = new SqliteCommand("SELECT COUNT(*) FROM HINTS WHERE " + where, conn))
                return (long)command.ExecuteScalar();
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheRightOneOpensHome()
        {
            Launch();
            LogIn("wrong");
            Assert.IsType<LoginActivity>(Current);
            Assert.Contains("Wrong staff id or password", Device.Describe());

            // The error dialog must be dismissed before the second attempt can type into the
            // fields.
            Device.AnswerDialog("ok");
            LogIn(LocalSeed.Password);
            Assert.IsType<RetailHomeActivity>(Current);
            // The seeded terminal T1 belongs to store S1.
            Assert.Equal("S1", AppData.TerminalGetCurrent(Current).Store.Id);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void HomeOpensEachScreenItOffers()
        {
            Launch();
            LogIn(LocalSeed.Password);
            var screens = new[]
            {
                Tuple.Create("buttonPos", typeof(RetailPosActivity)),
                Tuple.Create("buttonScanLookup", typeof(RetailScanLookupActivity)),
                Tuple.Create("buttonTransRecall", typeof(SuspendedTransactionsActivity)),
                Tuple.Create("buttonShifts", typeof(RetailHomeFunctionsActivity)),
                Tuple.Create("buttonTransHistory", typeof(JournalActivity))
            };
            foreach (var screen in screens)
            {
                // Tap returns whether the button could be tapped. Each screen is entered, then
                // left with Up, which must return to home before the next button is tried.
                Assert.True(Device.Tap(screen.Item1));
                Assert.IsType(screen.Item2, Current);
                Device.Up();
                Assert.IsType<RetailHomeActivity>(Current);
            }
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void OpenSaleIsRecalculatedRemotelyAndReopenedOnEveryReturn()
        {
            Launch(openSale: true);
            LogIn(LocalSeed.Password);
            Assert.IsType<RetailPosActivity>(Current);
            // 19.40 is the total of the seeded open sale after the server has recalculated it.
            Assert.Contains("Total 19.40", Device.Describe());

            Device.Up();
            Assert.IsType<RetailPosActivity>(Current);
            // Up from the sale screen does not leave it; the sale is reopened and recalculated
            // again, so the server sees TransactionCalc twice.
            Assert.Equal(2, server.Requests.Count(r => r.Key == "TransactionCalc"));
        }

        [Fact]
        public void OfflineDisablesRecallOfSuspendedSales()
        {
            Launch();
            LogIn(LocalSeed.Password);
            Device.SetConnected(false);
            // While offline, the recall button cannot be tapped and the screen reports Offline;
            // reconnecting enables the button again.
            Assert.False(Device.Tap("buttonTransRecall"));
            Assert.Contains("Offline", Device.Describe());

            Device.SetConnected(true);
            Assert.True(Device.Tap("buttonTransRecall"));
        }

        [Fact]
        public void MenuClearsAndResetsTheStaffsHints()
        {
            Launch();
            LogIn(LocalSeed.Password);
            Device.ChooseMenuItem("action_showInvalidHints");
            // Showing invalid hints leaves two of staff 101's hints with no shows left; resetting
            // then removes every hint row for that staff.
            Assert.Equal(2, Hints("STAFFID='101' AND SHOWCOUNTLEFT=0"));

            Device.ChooseMenuItem("action_resetHints");
            Assert.Equal(0, Hints("STAFFID='101'"));
            Assert.IsType<RetailHomeActivity>(Current);
        }

        [Fact]
        public void SwitchStoreLogsTheSameStaffInOnTheChosenStoresTerminal()
        {
            Launch();
            LogIn(LocalSeed.Password);
            var home = Current;

            // Switching store goes back through the login screen, which lists the stores and marks
            // the current one with an asterisk. Choosing S2 logs the same staff in on S2's
            // terminal.
            Device.ChooseMenuItem("action_switchStore");
            Assert.IsType<LoginActivity>(Current);
            Assert.Contains("* S1 Main street", Device.Describe());
            Device.AnswerDialog("S2 Harbour");

            Assert.IsType<RetailHomeActivity>(Current);
            // A new home activity instance is created; the earlier one is not reused.
            Assert.NotSame(home, Current);
            Assert.Equal("T2", AppData.TerminalGetCurrent(Current).Id);
            Assert.Equal("S2", AppData.TerminalGetCurrent(Current).Store.Id);
            Assert.Equal(LocalSeed.StaffId, AppData.TerminalGetCurrent(Current).Staff.Id);
            // The new terminal is also stored as the TerminalId preference, so later launches
            // start on T2.
            Assert.Equal("T2", PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetString("TerminalId", null));
        }

        [Fact]
        public void LogoffAsksFirstAndNoKeepsTheSession()
        {
            Launch();
            LogIn(LocalSeed.Password);
            // Up on home asks before logging off; No keeps the current terminal and the session.
            Device.Up();
            Assert.Contains("Do you want to log off?", Device.Describe());
            Device.AnswerDialog("No");
            Assert.IsType<RetailHomeActivity>(Current);
            Assert.NotNull(AppData.TerminalGetCurrent(Current));

            // Back leads to the same question; Yes returns to login and clears the current
            // terminal.
            Device.Back();
            Device.AnswerDialog("Yes");
            Assert.IsType<LoginActivity>(Current);
            Assert.Null(AppData.TerminalGetCurrent(Current));
        }
    }
}
