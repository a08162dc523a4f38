/*
 * Exercises the mock accessory plug-in through EAManagement. Pairing reports a four-digit PIN
 * through the PairingCodeCreated event, and a purchase is authorised or not according to its
 * total. The settings service checks each value against its validator and persists accepted
 * values, so a fresh EAManagement reads them back. A second class checks that CurrencyCodeService
 * maps both alphabetic and numeric currency codes, and that unknown codes map to NONE.
 */
namespace MelveDex.Engine.Plugin.Mock.Tests
{
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using global::Plugin.Settings;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Xunit;

    public class MockPluginTests
    {
        /// <summary>
        /// Runs once when the test assembly loads, before any test, so every EAManagement here
        /// reads and writes a settings file unique to this run. An EmployeeId stored in one run
        /// therefore cannot carry over into the next.
        /// </summary>
        [ModuleInitializer]
        internal static void UseOwnSettingsFile()
        {
            CrossSettings.FilePath = Path.Combine(Path.GetTempPath(), "mock-tests-" + Guid.NewGuid() + ".json");
        }

        [Fact]
        public async Task PairingRaisesAFourDigitPinAndSucceeds()
        {
            var management = new EAManagement();
            string pin = null;
            // The handler captures the PIN; if the event is never raised, pin stays null and the
            // regex assertion fails.
            management.PairingCodeCreated += p => pin = p;

            Assert.True(await management.PairDeviceAsync());
            Assert.Matches("^[0-9]{4}$", pin);
        }

        /// <summary>
        /// Only a total of 1 is expected to be authorised, and 10 is an amount other than 1. Both
        /// outcomes must still be typed Purchase and carry customer receipt lines.
        /// </summary>
        [Theory]
        [InlineData(1, AuthorizationStatus.Authorized)]
        [InlineData(10, AuthorizationStatus.NotAuthorized)]
        public async Task PurchaseIsAuthorisedOnlyForAmountOne(int amount, AuthorizationStatus expected)
        {
            IEFT eft = new EAManagement().GetEFT();
            var request = new PaymentRequest { TransactionId = "T1", AmountBreakdown = new AmountBreakdown { TotalAmount = amount } };

            PaymentResponse response = await eft.PurchaseAsync(request);

            Assert.Equal(expected, response.AuthorizationStatus);
            Assert.Equal(TransactionType.Purchase, response.TransactionType);
            Assert.NotEmpty(response.CustomerReceipt.Lines);
        }

        [Fact]
        public void SettingRejectedByItsValidatorFailsAndAValidOneIsKept()
        {
            ISettingsService settings = new EAManagement().GetSettingsService();

            // 41 is odd, so the EmployeeId validator throws, and the exact message text is
            // asserted.
            var error = Assert.Throws<ArgumentException>(() => settings.UpdateValue(SettingType.EmployeeId, 41));
            Assert.Equal("\"Everything\" has to be an even number.", error.Message);

            settings.UpdateValue(SettingType.EmployeeId, 44);
            // Reading through a new EAManagement shows that 44 was persisted to the settings file,
            // not just held by the first instance.
            Assert.Equal(44, new EAManagement().GetSettingsService().GetValueInt(SettingType.EmployeeId));
        }
    }

    public class CurrencyCodeServiceTests
    {
        /// <summary>
        /// "352" is the numeric form of ISK; "XYZ" and "999" are unknown in both forms and fall
        /// back to NONE.
        /// </summary>
        [Theory]
        [InlineData("EUR", CurrencyCode.EUR)]
        [InlineData("352", CurrencyCode.ISK)]
        [InlineData("XYZ", CurrencyCode.NONE)]
        [InlineData("999", CurrencyCode.NONE)]
        public void MapsAlphabeticAndNumericCodes(string code, CurrencyCode expected)
        {
            Assert.Equal(expected, CurrencyCodeService.Instance.GetCurrencyCode(code));
        }
    }
}
