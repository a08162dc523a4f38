/*
 * Drives the Ixdara Point plug-in through pairing, payments and a tampered key, against a
 * PointTerminal that each test instance builds and starts. The constructor points CrossSettings at
 * a new temporary file and wires the terminal's entry-code callback to shownCode. NewManager fills
 * shownCode from the PairingCodeCreated event, so pairing only works when the terminal reads back
 * the code the plug-in raised. NewManager also stores the terminal's ports and the encryption flag
 * in the settings. Later EAManagement instances in the same test are created bare and depend on
 * what was stored there.
 */
namespace MelveDex.Engine.Plugin.Ixdara.Point.Tests
{
    using IxdaraPointTerminal;
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using global::Plugin.Settings;
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The plug-in as the factory creates it, against the stand-in terminal on free ports. Each test
    /// starts on its own settings file, so the plug-in's settings and pairing start empty.
    /// </summary>
    public sealed class IxdaraPointPluginTests : IDisposable
    {
        /// <summary>
        /// Port arguments of 0 leave the choice of ports to the terminal. NewManager reads the
        /// ports it actually uses from MainPort and SecondaryPort.
        /// </summary>
        private readonly PointTerminal terminal = new PointTerminal(0, 0);
        /// <summary>
        /// Holds the last code raised by PairingCodeCreated. It stays null until a manager from
        /// NewManager starts pairing.
        /// </summary>
        private string shownCode;

        public IxdaraPointPluginTests()
        {
            CrossSettings.FilePath = Path.Combine(Path.GetTempPath(), "ixdara-point-tests-" + Guid.NewGuid() + ".json");
            // The lambda reads the field each time the terminal asks for a code, so it picks up
            // whatever pairing raised most recently.
            terminal.ReadEntryCode = () => shownCode;
            terminal.Start();
        }

        public void Dispose()
        {
            terminal.Dispose();
        }

        private EAManagement NewManager(bool useEncryption)
        {
            var management = new EAManagement();
            ISettingsService settings = management.GetSettingsService();
            settings.UpdateValue(SettingType.PortMain, terminal.MainPort);
            settings.UpdateValue(SettingType.PortSecondary, terminal.SecondaryPort);
            settings.UpdateValue(SettingType.UseEncryption, useEncryption);
            // This handler only exists on managers built by NewManager. Bare EAManagement
            // instances never update shownCode.
            management.PairingCodeCreated += code => shownCode = code;
            return management;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task PairingNeedsTheShownCodeAndIsKeptByANewManagerUntilUnpaired(bool useEncryption)
        {
            // Makes the terminal read a code that doesn't match the one the plug-in raised.
            // Pairing must then fail with an EAException.
            terminal.ReadEntryCode = () => "ZZZZ9999";
            await Assert.ThrowsAsync<EAException>(() => NewManager(useEncryption).PairDeviceAsync());
            // Restores the link to shownCode so the next pairing attempt can succeed.
            terminal.ReadEntryCode = () => shownCode;

            Assert.True(await NewManager(useEncryption).PairDeviceAsync());
            // With encryption the code is four hex digits followed by four decimal digits, for
            // example "3FA01234". Without encryption it is four decimal digits only.
            Assert.Matches(useEncryption ? "^[0-9A-F]{4}[0-9]{4}$" : "^[0-9]{4}$", shownCode);

            // These managers get no settings of their own, so the paired state must come from the
            // per-test settings file.
            Assert.True(await new EAManagement().IsPairedAsync());
            Assert.True(await new EAManagement().UnpairDeviceAsync());
            Assert.False(await new EAManagement().IsPairedAsync());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task PurchaseRefundVoidAndLastTransaction(bool useEncryption)
        {
            Assert.True(await NewManager(useEncryption).PairDeviceAsync());
            IEFT eft = new EAManagement().GetEFT();
            var purchaseRequest = new PaymentRequest { TransactionId = "123456", AmountBreakdown = new AmountBreakdown { TotalAmount = 12.50m, CurrencyCode = CurrencyCode.EUR } };

            // Before StartSessionAsync, a purchase is refused with NoActiveSession.
            var noSession = await Assert.ThrowsAsync<EFTException>(() => eft.PurchaseAsync(purchaseRequest));
            Assert.Equal(EFTException.EFTErrorCode.NoActiveSession, noSession.ErrorCode);

            Assert.Equal(SessionResponse.Started, await eft.StartSessionAsync("123456"));
            PaymentResponse purchase = await eft.PurchaseAsync(purchaseRequest);
            Assert.Equal(AuthorizationStatus.Approved, purchase.AuthorizationStatus);
            Assert.Equal(TransactionType.Purchase, purchase.TransactionType);
            Assert.Equal(12.50m, purchase.AmountBreakdown.TotalAmount);
            Assert.Equal(TenderType.Credit, purchase.TenderType);
            Assert.Contains("MERCHANT COPY", purchase.MerchantReceipt.Lines);
            Assert.Contains("CUSTOMER COPY", purchase.CustomerReceipt.Lines);
            Assert.Contains("TOTAL 12.50", purchase.CustomerReceipt.Lines);

            // The refund of 5 refers back to the 12.50 purchase through its EFTTransactionId and
            // tender type.
            RefundResponse refund = await eft.RefundAsync(new RefundRequest { TransactionId = "123456", EFTTransactionId = purchase.EFTTransactionId, TenderType = purchase.TenderType, AmountBreakdown = new AmountBreakdown { TotalAmount = 5m } });
            Assert.Equal(AuthorizationStatus.Approved, refund.AuthorizationStatus);
            Assert.Equal(5m, refund.AmountBreakdown.TotalAmount);

            // The most recent transaction is the refund, and it comes back typed as a
            // RefundResponse.
            BaseResponse last = await eft.GetTransactionAsync();
            Assert.IsType<RefundResponse>(last);
            Assert.Equal(TransactionType.Refund, last.TransactionType);
            Assert.Equal(refund.EFTTransactionId, last.EFTTransactionId);

            // The void targets the purchase, not the refund that followed it, and is still
            // approved for the full 12.50.
            VoidResponse voided = await eft.VoidAsync(new VoidRequest { TransactionId = "123456", EFTTransactionId = purchase.EFTTransactionId, TenderType = purchase.TenderType, CardNumberShort = "0119", AmountBreakdown = new AmountBreakdown { TotalAmount = 12.50m } });
            Assert.Equal(AuthorizationStatus.Approved, voided.AuthorizationStatus);
            Assert.Equal(TransactionType.Void, voided.TransactionType);
            Assert.Equal(12.50m, voided.AmountBreakdown.TotalAmount);

            Assert.Equal(SessionResponse.Finished, await eft.FinishSessionAsync());
        }

        [Fact]
        public async Task CommandWithAWrongMacIsRefused()
        {
            Assert.True(await NewManager(false).PairDeviceAsync());
            // Overwrites the stored "MAC" value under the plug-in's store name with 32 random
            // bytes, encoded in Base64.
            new KeyValueStoreService("MelveDex.Engine.Plugin.Ixdara.Point").SetValue("MAC", Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)));

            // Once that value is replaced, the plug-in no longer reports itself paired, and
            // starting a session yields SessionResponse.Error rather than an exception.
            Assert.False(await new EAManagement().IsPairedAsync());
            Assert.Equal(SessionResponse.Error, await new EAManagement().GetEFT().StartSessionAsync("123456"));
        }
    }
}
