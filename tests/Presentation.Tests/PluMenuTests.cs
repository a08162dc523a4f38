/*
 * Opens the PLU menu over the seeded open sale and checks its pages and the sales total shown with
 * them. OpenPluMenu seeds the database with an open sale, adds three PLU rows, prepares the device
 * and preferences as the app tests do, logs in and chooses the PLU menu, ending on
 * PluMenuActivity. Page keeps only the described lines that are neither headings starting with
 * "==" nor views written as "id: text". Screen width is a device-wide setting, so Dispose sets it
 * back to 360 after the tablet test raises it.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Preferences;
using Android.StandIn;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;
using OmniService;
using Plugin.Settings;
using PosApp;
using Presentation.Activities.Login;
using Presentation.Activities.PluMenu;
using Xunit;

namespace Presentation.Tests
{
    /// <summary>
    /// The PLU menu opened from the open sale's screen, over the seed's PLU rows of store S1 (page
    /// ids 1 and 2) and a few more: page id 4 after a gap, a deleted row and a row of store S2.
    /// </summary>
    public class PluMenuTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "posapp-plu-" + Guid.NewGuid());
        private readonly OmniServer server = new OmniServer(0).Start();

        public void Dispose()
        {
            Device.Reset();
            Device.SmallestScreenWidthDp = 360;
            server.Dispose();
            Directory.Delete(dir, true);
        }

        private void OpenPluMenu()
        {
            Directory.CreateDirectory(dir);
            CrossSettings.FilePath = Path.Combine(dir, "settings.json");
            LocalSeed.Run(Path.Combine(dir, "pos.db3"), true);
            using (var conn = SqliteHelper.DatabaseConnection())
            using (var command = new SqliteCommand("INSERT INTO PLU VALUES ('S1',4,0,'1002','Bagel to go','',0), ('S1',4,1,'2001','Old mug','',1), ('S2',1,0,'2001','Harbour mug','',0)", conn))
                command.ExecuteNonQuery();
            Device.Reset();
            Device.DataDirectory = dir;
            Device.Install(typeof(LoginActivity).Assembly);
            PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit()
                .PutString("DatabasePath", Path.Combine(dir, "pos.db3")).PutString("ServiceUrl", server.Url).PutString("TerminalId", "T1").Commit();
            Device.Launch();
            Device.TypeText("editTextStaffId", LocalSeed.StaffId);
            Device.TypeText("editTextPassword", LocalSeed.Password);
            Device.Tap("buttonLogin");
            Device.ChooseMenuItem("action_pluMenu");
            Assert.IsType<PluMenuActivity>(Device.CurrentActivity);
        }

        /// <summary>
        /// The items on the shown page (the views without an id).
        /// </summary>
        private static string[] Page()
        {
            return Device.Describe().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("==") && !l.Contains(": ")).ToArray();
        }

        [Fact]
        public void EachPageIdIsOnePageInOrderAndThePhoneShowsTheSalesTotal()
        {
            OpenPluMenu();
            Assert.Equal(new[] { "Coffee", "Bagel" }, Page());
            Assert.True(Device.Swipe("viewPagerPluMenu"));
            Assert.Equal(new[] { "Mug" }, Page());
            Assert.True(Device.Swipe("viewPagerPluMenu"));
            Assert.Equal(new[] { "Bagel to go" }, Page());
            // Page ids 1, 2 and 4 become pages 1 to 3, so the third swipe fails because there is
            // no fourth page.
            Assert.False(Device.Swipe("viewPagerPluMenu"));
            Assert.Contains("page 3 of 3", Device.Describe());
            // At a smallest width of 360 the sale's total is shown with the menu.
            Assert.Contains("textViewTotal: Total 19.40", Device.Describe());
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void TabletShowsNoTotal()
        {
            // Set before the menu opens so the activity starts at 600, a tablet width, where no
            // total is shown.
            Device.SmallestScreenWidthDp = 600;
            OpenPluMenu();
            var screen = Device.Describe();
            Assert.Contains("Coffee", screen);
            Assert.DoesNotContain("Total", screen);
        }
    }
}
