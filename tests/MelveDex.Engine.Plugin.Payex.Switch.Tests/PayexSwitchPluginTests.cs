/*
 * Runs the Payex Switch plug-in, and its DAL directly, against a SwitchServer on the port the DAL
 * connects to, or against a raw TcpListener on that port. Each test instance starts on a fresh
 * settings file and stops the server in Dispose. ConnectAsync starts the server before InitAsync,
 * because initialising with no switch running leaves the plug-in Disconnected. The plug-in tests
 * cover connection status, the purchase limit, receipt layout, the rules for refunds and voids,
 * and a connection dropped mid-purchase. The DAL tests check the UTF-8 length prefix and answers
 * that end before their frame is complete. The last test checks how settings are validated and
 * kept.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.Tests
{
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using MelveDex.Engine.Plugin.PayEx.iSMP;
    using global::PayexSwitch;
    using global::Plugin.Settings;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The plug-in as the factory creates it, against the stand-in switch on 127.0.0.1:9599.
    /// The tests of this class run one after another, so they share the port in turn.
    /// </summary>
    public class PayexSwitchPluginTests : IDisposable
    {
        /// <summary>
        /// StepDelay sets how long the server waits between the steps of a transaction. The
        /// dropped-connection test raises it so it can cut in partway.
        /// </summary>
        private readonly SwitchServer server = new SwitchServer { StepDelay = 10 };

        public PayexSwitchPluginTests()
        {
            // A new file per instance keeps merchant ID and line-width settings from leaking
            // between tests.
            CrossSettings.FilePath = Path.Combine(Path.GetTempPath(), "payex-tests-" + Guid.NewGuid() + ".json");
        }

        public void Dispose()
        {
            this.server.Stop();
        }

        private static AmountBreakdown Nok(decimal total)
        {
            return new AmountBreakdown { TotalAmount = total, CurrencyCode = CurrencyCode.NOK };
        }

        private async Task<IEFT> ConnectAsync(EAManagement management)
        {
            // The server must be listening before InitAsync, or the plug-in stays Disconnected, as
            // the first test shows.
            this.server.Start();
            await management.InitAsync();
            return management.GetEFT();
        }

        [Fact]
        public async Task InitSetsConnectedOnlyOnceTheSwitchAnswers()
        {
            var management = new EAManagement();
            var changes = new List<ConnectionStatus>();
            management.ConnectionStatusChanged += changes.Add;

            // No server is running yet, so this InitAsync leaves the status Disconnected.
            await management.InitAsync();
            Assert.Equal(ConnectionStatus.Disconnected, await management.GetConnectionStatusAsync());
            // While disconnected, a purchase fails with EFT_NO_CONNECTION rather than a DAL
            // connection error.
            var noSwitch = await Assert.ThrowsAsync<EAException>(() => management.GetEFT().PurchaseAsync(new PaymentRequest { AmountBreakdown = Nok(1) }));
            Assert.Equal(EAException.EAErrorCode.EFT_NO_CONNECTION, noSwitch.ErrorCode);

            await this.ConnectAsync(management);
            Assert.Equal(ConnectionStatus.Connected, await management.GetConnectionStatusAsync());
            // The first, failed init raised no event. Only the later successful one reports
            // Connected.
            Assert.Equal(new[] { ConnectionStatus.Connected }, changes);
        }

        [Fact]
        public async Task PurchaseIsApprovedWithinTheLimitAndDeclinedOverIt()
        {
            var management = new EAManagement();
            management.GetSettingsService().UpdateValue(SettingType.MerchantId, "777");
            // With a width of 32, each receipt line below is padded to exactly 32 characters.
            management.GetSettingsService().UpdateValue(SettingType.ReceiptLineWidth, 32);
            IEFT eft = await this.ConnectAsync(management);
            var progress = new List<string>();
            eft.ProgressUpdate += progress.Add;

            PaymentResponse approved = await eft.PurchaseAsync(new PaymentRequest { TransactionId = "T1", AmountBreakdown = Nok(123.45m) });

            Assert.Equal(AuthorizationStatus.Approved, approved.AuthorizationStatus);
            Assert.Equal(ResultCode.Ok, approved.ResultCode);
            Assert.Equal("(0) GODKJENT", approved.EftMessage);
            // EFT transaction IDs are 12-digit counters that start at 000000000001 for this server
            // instance.
            Assert.Equal(("T1", "000000000001", TransactionType.Purchase), (approved.TransactionId, approved.EFTTransactionId, approved.TransactionType));
            Assert.Equal((123.45m, CurrencyCode.NOK), (approved.AmountBreakdown.TotalAmount, approved.AmountBreakdown.CurrencyCode));
            Assert.Equal(EFTVerificationMethod.PinOnline, approved.VerificationMethod);
            Assert.EndsWith("0019", approved.MaskedCardNumber);
            Assert.Contains("ENTER PIN", progress);
            Assert.Contains("KJØP", approved.CustomerReceipt.Lines);
            // "TOTALT" is 6 characters, so the amount is right-aligned in the remaining 26
            // characters, with a decimal comma: 6 + 26 = 32.
            Assert.Contains("TOTALT" + "123,45".PadLeft(26), approved.CustomerReceipt.Lines);
            // The merchant ID set above appears on the merchant receipt: 11 characters of label
            // plus 21 of padding.
            Assert.Contains("BRUKERSTED:" + "777".PadLeft(21), approved.MerchantReceipt.Lines);
            Assert.Contains("BUTIKK:" + "Demo Shop".PadLeft(25), approved.MerchantReceipt.Lines);

            // 10000.01 is declined as over the limit, yet it still uses the next ID, 000000000002.
            PaymentResponse declined = await eft.PurchaseAsync(new PaymentRequest { TransactionId = "T2", AmountBreakdown = Nok(10000.01m) });

            Assert.Equal(AuthorizationStatus.Declined, declined.AuthorizationStatus);
            Assert.Equal("(3) AVVIST", declined.EftMessage);
            Assert.Equal("000000000002", declined.EFTTransactionId);
            // 13 spaces followed by "AVVIST" gives 19 characters, which centres the word on a
            // 32-column line, since (32 - 6) / 2 = 13.
            Assert.Contains("AVVIST".PadLeft(19), declined.CustomerReceipt.Lines);
        }

        [Fact]
        public async Task RefundThenVoidOfTheLastTransactionOnly()
        {
            IEFT eft = await this.ConnectAsync(new EAManagement());
            PaymentResponse purchase = await eft.PurchaseAsync(new PaymentRequest { AmountBreakdown = Nok(20) });

            // The refund carries no reference to the purchase, only an amount, and it is approved.
            RefundResponse refund = await eft.RefundAsync(new RefundRequest { AmountBreakdown = Nok(20) });
            Assert.Equal((AuthorizationStatus.Approved, TransactionType.Refund, 20m), (refund.AuthorizationStatus, refund.TransactionType, refund.AmountBreakdown.TotalAmount));
            Assert.Contains(refund.MerchantReceipt.Lines, line => line.Contains("KORTHOLDERS SIGNATUR"));

            BaseResponse last = await eft.GetTransactionAsync();
            Assert.Equal((refund.EFTTransactionId, TransactionType.Refund), (last.EFTTransactionId, last.TransactionType));

            // The purchase is no longer the last transaction, so voiding it returns Failed instead
            // of throwing.
            VoidResponse other = await eft.VoidAsync(new VoidRequest { EFTTransactionId = purchase.EFTTransactionId, AmountBreakdown = Nok(20) });
            Assert.Equal(AuthorizationStatus.Failed, other.AuthorizationStatus);

            // The refund is the last transaction, so voiding it is approved.
            VoidResponse voided = await eft.VoidAsync(new VoidRequest { EFTTransactionId = refund.EFTTransactionId, AmountBreakdown = Nok(20) });
            Assert.Equal((AuthorizationStatus.Approved, TransactionType.Void, 20m), (voided.AuthorizationStatus, voided.TransactionType, voided.AmountBreakdown.TotalAmount));
            // After the void, the last transaction reported is the void itself.
            Assert.Equal(voided.EFTTransactionId, (await eft.GetTransactionAsync()).EFTTransactionId);

            // The total of 50 includes 20 of cashback, and both amounts come back unchanged.
            PaymentResponse withCashback = await eft.PurchaseAsync(new PaymentRequest { AmountBreakdown = new AmountBreakdown { TotalAmount = 50, CashbackAmount = 20, CurrencyCode = CurrencyCode.NOK } });
            Assert.Equal((50m, 20m), (withCashback.AmountBreakdown.TotalAmount, withCashback.AmountBreakdown.CashbackAmount));
            // The void is given only the total of 50, and it is approved for that amount.
            VoidResponse cashbackVoided = await eft.VoidAsync(new VoidRequest { EFTTransactionId = withCashback.EFTTransactionId, AmountBreakdown = Nok(50) });
            Assert.Equal((AuthorizationStatus.Approved, 50m), (cashbackVoided.AuthorizationStatus, cashbackVoided.AmountBreakdown.TotalAmount));
        }

        [Fact]
        public async Task DroppedConnectionSurfacesAsConnectionError()
        {
            IEFT eft = await this.ConnectAsync(new EAManagement());
            // A longer pause between steps leaves time to stop the server while the purchase is
            // still in progress.
            this.server.StepDelay = 300;
            // The first progress message stops the server, so the connection drops
            // mid-transaction.
            eft.ProgressUpdate += message => this.server.Stop();

            var dropped = await Assert.ThrowsAsync<EAException>(() => eft.PurchaseAsync(new PaymentRequest { AmountBreakdown = Nok(5) }));

            // The plug-in reports CONNECTION_INTERRUPTED, not the DAL's ConnectionError that the
            // raw-socket tests below expect.
            Assert.Equal(EAException.EAErrorCode.CONNECTION_INTERRUPTED, dropped.ErrorCode);
        }

        [Fact]
        public async Task LengthPrefixCountsTheBytesOfNonAsciiText()
        {
            this.server.Start();

            // "ø" and "å" take two bytes each in UTF-8, so the prefix counts two more bytes than
            // there are characters. The lambda accepts the first framed reply.
            string answer = await new DAL().ProcessTransactionAsync("{\"version\":1,\"message_type\":\"get_properties\",\"note\":\"Kjøp på kort\"}", message => true);

            Assert.Contains("\"properties\"", answer);
        }

        [Theory]
        [InlineData("12")]
        [InlineData("5\nab")]
        public async Task AnswerCutShortByTheSwitchIsAConnectionError(string cutAnswer)
        {
            // A plain listener on the DAL's fixed port lets the test send bytes no complete switch
            // would send.
            var listener = new TcpListener(IPAddress.Loopback, 9599);
            listener.Start();
            Task cut = Task.Run(async () =>
            {
                using (TcpClient peer = await listener.AcceptTcpClientAsync())
                {
                    // Takes up the whole framed request for "{}": "2\n" followed by the two body
                    // bytes, 4 bytes in all.
                    await peer.GetStream().ReadExactlyAsync(new byte["2\n{}".Length]);
                    // "12" ends inside the length digits. "5\nab" promises 5 body bytes but
                    // delivers only 2. In both cases the peer is then disposed, so the DAL's next
                    // read returns 0.
                    await peer.GetStream().WriteAsync(Encoding.ASCII.GetBytes(cutAnswer));
                }
                listener.Stop();
            });

            // The 10-second cap makes the test fail with a TimeoutException instead of hanging if
            // the DAL never sees the close. The DAL's default per-byte wait is far longer.
            var error = await Assert.ThrowsAsync<EAException>(() => new DAL().ProcessTransactionAsync("{}", message => true).WaitAsync(TimeSpan.FromSeconds(10)));
            // Awaiting the listener task surfaces any error raised on the server side.
            await cut;

            Assert.Equal(EAException.EAErrorCode.ConnectionError, error.ErrorCode);
        }

        [Fact]
        public void SettingsAreValidatedAndKept()
        {
            ISettingsService settings = new EAManagement().GetSettingsService();

            // A non-numeric merchant ID is rejected, and so is "0".
            Assert.Throws<ArgumentException>(() => settings.UpdateValue(SettingType.MerchantId, "abc"));
            Assert.Throws<ArgumentException>(() => settings.UpdateValue(SettingType.MerchantId, "0"));
            // 10 is rejected and 11 accepted, so 11 is the narrowest width of those tried.
            Assert.Throws<ArgumentException>(() => settings.UpdateValue(SettingType.ReceiptLineWidth, 10));
            settings.UpdateValue(SettingType.ReceiptLineWidth, 11);

            // A new manager reads 11 back, so accepted values persist in the settings file.
            Assert.Equal(11, new EAManagement().GetSettingsService().GetValueInt(SettingType.ReceiptLineWidth));
        }
    }
}
