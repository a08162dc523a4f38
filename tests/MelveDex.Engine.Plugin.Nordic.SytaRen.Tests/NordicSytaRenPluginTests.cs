namespace MelveDex.Engine.Plugin.Nordic.SytaRen.Tests
{
    using Com.Pax.Dal.Entity;
    using Com.Pax.Neptunelite.Api;
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using MelveDex.Engine.Factory;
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
            management.ConnectionStatusChanged += statuses.Add;

            await management.InitAsync();
            bool paired = await management.PairDeviceAsync();

            Assert.True(paired);
            Assert.Equal(new[] { ConnectionStatus.Connected }, statuses);
            Assert.Equal(ConnectionStatus.Connected, await management.GetConnectionStatusAsync());
            Assert.True(NeptuneLiteUser.Instance.GetDal(Android.App.Application.Context).CommManager.GetChannel(EChannelType.Wifi).IsEnabled);
        }

        [Fact]
        public void NordicRegistersItsSettingsAndValidatesThePort()
        {
            ISettingsService settings = EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.Ixdara_Nordic).GetSettingsService();

            Assert.Equal("MyEcrSoftware", settings.GetValueString(SettingType.XML_SOFTWARE_NAME));
            Assert.Equal("EcrA", settings.GetValueString(SettingType.MERCHANT_ID));
            Assert.Throws<ArgumentException>(() => settings.UpdateValue(SettingType.PORT, 70000));
        }

        [Fact]
        public async Task NordicReachesTheVimBindingAndFailsForWantOfAJavaVm()
        {
            IEAManagement management = EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.Ixdara_Nordic);
            var request = new PaymentRequest { TransactionId = "1", AmountBreakdown = new AmountBreakdown { TotalAmount = 12.50m, CurrencyCode = CurrencyCode.SEK } };

            var init = await Assert.ThrowsAsync<NotSupportedException>(() => management.InitAsync());
            var purchase = await Assert.ThrowsAsync<NotSupportedException>(() => management.GetEFT().PurchaseAsync(request));

            Assert.Contains("No Java VM", init.Message);
            Assert.Contains("No Java VM", purchase.Message);
        }
    }
}
