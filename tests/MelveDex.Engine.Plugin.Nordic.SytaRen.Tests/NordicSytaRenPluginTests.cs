/*
 * Exercises the SytaRen and Ixdara Nordic plug-ins obtained through EAManagementModelFinder, and
 * also tests the SytaRen PED wrapper on its own. A module initializer points CrossSettings at one
 * temporary file before any test runs, so the tests in this module share that file. PedlessDal
 * hands out null for its comm manager and PIN pad. ErrorController only records the exception a
 * purchase passes to HandleError. The Nordic purchase test checks that a missing Java VM surfaces
 * both from InitAsync and through the purchase controller.
 */
namespace MelveDex.Engine.Plugin.Nordic.SytaRen.Tests
{
    using Com.Pax.Dal;
    using Com.Pax.Dal.Entity;
    using Com.Pax.Neptunelite.Api;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using MelveDex.Engine.Factory;
    using MelveDex.Engine.Plugin.SytaRen.Droid.Neptune;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
    using MelriVik.Omni.Domain.DataModel.Base.Setup;
    using MelriVik.Omni.Domain.DataModel.Pos.Payments;
    using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
    using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
    using MelriVik.Omni.Domain.Services.Pos.Transactions;
    using PaymentService;
    using global::Plugin.Settings;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The Ixdara Nordic and SytaRen plug-ins as the factory hands them out.
    /// </summary>
    public class NordicSytaRenPluginTests
    {
        /// <summary>
        /// A module initializer runs once, when the test assembly loads and before any test. Unlike
        /// a constructor, it does not give each test its own file.
        /// </summary>
        [ModuleInitializer]
        internal static void UseOwnSettingsFile()
        {
            CrossSettings.FilePath = Path.Combine(Path.GetTempPath(), "nordic-sytaren-tests-" + Guid.NewGuid() + ".json");
        }

        [Fact]
        public async Task SytaRenInitialisesAndPairsOnTheEnabledWifiChannel()
        {
            IEAManagement management = EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.SytaRen);
            var statuses = new List<ConnectionStatus>();
            // Records every status change raised from here on. The assertion below needs exactly
            // one.
            management.ConnectionStatusChanged += statuses.Add;

            await management.InitAsync();
            bool paired = await management.PairDeviceAsync();

            Assert.True(paired);
            // Initialising and pairing together must raise a single Connected event, with no other
            // status in between.
            Assert.Equal(new[] { ConnectionStatus.Connected }, statuses);
            Assert.Equal(ConnectionStatus.Connected, await management.GetConnectionStatusAsync());
            // Pairing must leave the Wi-Fi channel of the Neptune DAL enabled.
            Assert.True(NeptuneLiteUser.Instance.GetDal(Android.App.Application.Context).CommManager.GetChannel(EChannelType.Wifi).IsEnabled);
        }

        /// <summary>
        /// A DAL whose device has no PIN pad to hand out.
        /// </summary>
        private class PedlessDal : Java.Lang.Object, IDAL
        {
            /// <summary>
            /// Both members return null, so anything built on this DAL has no comm manager or PIN
            /// pad to work with.
            /// </summary>
            public ICommManager CommManager => null;
            public IPed GetPed(EPedType type) => null;
        }

        [Fact]
        public void ThePedHandsOnAndReleasesItsJavaPeer()
        {
            // The using block disposes the PED at its end, so creating and releasing the wrapper
            // both run.
            using (IPed ped = new PED(new PedlessDal()))
            {
                // A PED built over a DAL with no PIN pad is expected to hold a zero handle.
                Assert.Equal(IntPtr.Zero, ped.Handle);
            }
        }

        [Fact]
        public void NordicRegistersItsSettingsAndValidatesThePort()
        {
            ISettingsService settings = EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.Ixdara_Nordic).GetSettingsService();

            Assert.Equal("MyEcrSoftware", settings.GetValueString(SettingType.XML_SOFTWARE_NAME));
            Assert.Equal("EcrA", settings.GetValueString(SettingType.MERCHANT_ID));
            // 70000 is above 65535, the highest TCP port number, so the update must be rejected.
            Assert.Throws<ArgumentException>(() => settings.UpdateValue(SettingType.PORT, 70000));
        }

        /// <summary>
        /// Keeps the error the purchase reports to the screen.
        /// </summary>
        private class ErrorController : IPurchaseController
        {
            /// <summary>
            /// Stays null until HandleError runs. The test reads it after the purchase to see what
            /// went wrong.
            /// </summary>
            public Exception Error;

            public Task PrintReceipts(AuthorizationStatus authorizationStatus) => Task.CompletedTask;
            public Task RecoverTransaction() => Task.CompletedTask;
            public void Void(string eftTransactionId) { }
            /// <summary>
            /// Stores the exception instead of showing it, so the test can inspect it.
            /// </summary>
            public Task HandleError(Exception exception) { Error = exception; return Task.CompletedTask; }
            public void SignatureScreen() { }
            public void CheckTransactionStatus() { }
        }

        [Fact]
        public async Task NordicReachesTheVimBindingAndFailsForWantOfAJavaVm()
        {
            // Places the SQLite database beside the shared settings file, using the same name with
            // a .db3 extension.
            SqliteHelper.DatabasePath = Path.ChangeExtension(CrossSettings.FilePath, ".db3");
            var settings = new PaymentService.SettingsService(new LogRepository());
            // Selects Nordic as the provider, so GetEaManagement and the purchase both go through
            // that plug-in.
            settings.SetPaymentServiceProvider(ExternalAccessoryType.Ixdara_Nordic);
            var controller = new ErrorController();
            var sale = new RetailTransaction { Terminal = new Terminal { Id = "T1", Store = new Store { Id = "S1", Currency = new Currency { Id = "SEK" } } } };
            var card = new TenderType { Id = "3", Function = TenderTypeFunction.FUNCTION_EFT };

            // InitAsync throws directly, whereas the purchase below is expected to complete and
            // report the same failure through the controller.
            var init = await Assert.ThrowsAsync<NotSupportedException>(() => settings.GetEaManagement().InitAsync());
            await new PurchaseService(new TransactionService(new TransactionRepository()), controller, settings, sale.Terminal).PurchaseAsync(sale, card, 12.50m);

            Assert.Contains("No Java VM", init.Message);
            Assert.IsType<NotSupportedException>(controller.Error);
            Assert.Contains("No Java VM", controller.Error.Message);
            // The failed purchase must not add a tender line to the sale.
            Assert.Empty(sale.TenderLines);
        }
    }
}
