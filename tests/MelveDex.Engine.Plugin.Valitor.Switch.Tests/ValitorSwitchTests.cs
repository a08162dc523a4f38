/*
 * Runs the switch plug-in's EFTSwitch against a Terminal listening on DAL.Port. xUnit builds the
 * class anew for each test, so each test gets its own EAManagement and Terminal. InitializeAsync
 * starts the management, then the terminal, and waits for a Connected status before fetching the
 * IEFT. The tests cover purchase approval and decline, refund, a reversal that succeeds only once,
 * last-receipt lookup, batch totals read back from log messages, and argument errors for
 * fractional amounts and a foreign currency. DisposeAsync stops the terminal before terminating
 * the management.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch.Tests
{
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using MelveDex.Engine.Plugin.Valitor.iSMP;
    using global::Plugin.Settings;
    using global::ValitorTerminal;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The real plug-in, listening on DAL.Port, paid against the stand-in terminal.
    /// </summary>
    public class ValitorSwitchTests : IAsyncLifetime
    {
        private readonly EAManagement management = new EAManagement();
        private readonly Terminal terminal = new Terminal(DAL.Port);
        private IEFT eft;

        /// <summary>
        /// Runs once per assembly load so the plug-in persists its settings to a file of its own,
        /// apart from other runs.
        /// </summary>
        [ModuleInitializer]
        internal static void UseOwnSettingsFile()
        {
            CrossSettings.FilePath = Path.Combine(Path.GetTempPath(), "valitor-tests-" + Guid.NewGuid() + ".json");
        }

        public async Task InitializeAsync()
        {
            // RunContinuationsAsynchronously keeps the awaiting setup from resuming inline on the
            // thread that raises ConnectionStatusChanged.
            var connected = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Subscribed before InitAsync so that a Connected raised during start-up is not
            // missed. TrySetResult tolerates repeated Connected events, and any other status is
            // ignored.
            this.management.ConnectionStatusChanged += status => { if (status == ConnectionStatus.Connected) connected.TrySetResult(true); };
            await this.management.InitAsync();
            this.terminal.Start();
            // Fails the setup with a TimeoutException if no connection is reported within 10
            // seconds, instead of hanging the run.
            await connected.Task.WaitAsync(TimeSpan.FromSeconds(10));
            this.eft = this.management.GetEFT();
        }

        public async Task DisposeAsync()
        {
            this.terminal.Stop();
            await this.management.TerminateAsync();
        }

        [Fact]
        public async Task PurchaseOfAWholeAmountWithDecimalsIsApprovedAndConfirmedWithBothReceipts()
        {
            // 1500.00m has decimal places but no fraction, so unlike 15.5m it is accepted. Decimal
            // equality ignores scale, so the total compares equal to 1500m.
            PaymentResponse response = await this.PayAsync(1500.00m);

            Assert.Equal(AuthorizationStatus.Approved, response.AuthorizationStatus);
            Assert.Equal(1500m, response.AmountBreakdown.TotalAmount);
            Assert.False(string.IsNullOrEmpty(response.EFTTransactionId));
            Assert.Contains("EINTAK KORTHAFA", response.CustomerReceipt.Lines);
            Assert.Contains("EINTAK SÖLUAÐILA", response.MerchantReceipt.Lines);
        }

        [Fact]
        public async Task PurchaseOverTheCardLimitIsDeclined()
        {
            // 20000 is expected to exceed the card's limit and come back Declined rather than
            // throw.
            PaymentResponse response = await this.PayAsync(20000);

            Assert.Equal(AuthorizationStatus.Declined, response.AuthorizationStatus);
        }

        [Fact]
        public async Task RefundIsApprovedAndTypedRefund()
        {
            RefundResponse response = await this.eft.RefundAsync(new RefundRequest { AmountBreakdown = Isk(500) });

            Assert.Equal(AuthorizationStatus.Approved, response.AuthorizationStatus);
            Assert.Equal(TransactionType.Refund, response.TransactionType);
        }

        [Fact]
        public async Task ReversalOfAPurchaseIsApprovedOnceThenDeclined()
        {
            PaymentResponse purchase = await this.PayAsync(700);

            // The same purchase is reversed twice: the first call is approved and the second is
            // declined.
            VoidResponse first = await this.ReverseAsync(purchase);
            VoidResponse second = await this.ReverseAsync(purchase);

            Assert.Equal(AuthorizationStatus.Approved, first.AuthorizationStatus);
            Assert.Equal(AuthorizationStatus.Declined, second.AuthorizationStatus);
        }

        [Fact]
        public async Task LastReceiptIsThatOfTheLastPurchase()
        {
            PaymentResponse purchase = await this.PayAsync(1200);

            // GetTransactionAsync without arguments returns the last transaction, whose receipts
            // must match the purchase just made, line for line.
            BaseResponse last = await this.eft.GetTransactionAsync();

            Assert.Equal(purchase.MerchantReceipt.Lines, last.MerchantReceipt.Lines);
            Assert.Equal(purchase.CustomerReceipt.Lines, last.CustomerReceipt.Lines);
        }

        [Fact]
        public async Task BatchTotalsMatchTheTransactionsSent()
        {
            var log = new ListLog();
            // Swapping in ListLog captures the plug-in's log text, which is the only place these
            // tests can see SendBatch's totals.
            this.management.SetLogService(log);
            await this.PayAsync(1500);
            await this.PayAsync(2500);
            // This purchase is declined, so it should not appear in the totals.
            await this.PayAsync(20000);
            await this.eft.RefundAsync(new RefundRequest { AmountBreakdown = Isk(500) });
            // The 700 purchase is reversed, so it drops out of the totals as well.
            await this.ReverseAsync(await this.PayAsync(700));

            // SendBatch is on EFTSwitch, not IEFT, hence the cast; it throws InvalidCastException
            // if GetEFT returns another type.
            await ((EFTSwitch)this.eft).SendBatch();

            // The K line holds the two approved purchases, 1500 + 2500 = 4000, and the E line
            // holds the 500 refund. The summary counts all three and nets them: 4000 − 500 = 3500.
            Assert.Contains("[Card: CardType=VISA, TransferType=K, Count=2, TotalAmount=4000]", log.Messages);
            Assert.Contains("[Card: CardType=VISA, TransferType=E, Count=1, TotalAmount=500]", log.Messages);
            Assert.Contains("[Summary: TransferType=samtals, Count=3, TotalAmount=3500]", log.Messages);
        }

        [Fact]
        public async Task AmountWithAFractionIsAnArgumentError()
        {
            var error = await Assert.ThrowsAsync<EFTException>(() => this.PayAsync(15.5m));

            Assert.Equal(EFTException.EFTErrorCode.ArgumentError, error.ErrorCode);
        }

        [Fact]
        public async Task CurrencyTheTerminalDoesNotUseIsAnArgumentError()
        {
            // EUR is set here where Isk() would set ISK, and no TransactionId is given.
            var request = new PaymentRequest { AmountBreakdown = new AmountBreakdown { TotalAmount = 1500, CurrencyCode = CurrencyCode.EUR } };

            var error = await Assert.ThrowsAsync<EFTException>(() => this.eft.PurchaseAsync(request));

            Assert.Equal(EFTException.EFTErrorCode.ArgumentError, error.ErrorCode);
        }

        /// <summary>
        /// Every request in these tests is built in ISK except the foreign-currency case.
        /// </summary>
        private static AmountBreakdown Isk(decimal amount)
        {
            return new AmountBreakdown { TotalAmount = amount, CurrencyCode = CurrencyCode.ISK };
        }

        private Task<PaymentResponse> PayAsync(decimal amount)
        {
            // All purchases reuse TransactionId "T1"; a reversal identifies its purchase by
            // EFTTransactionId instead.
            return this.eft.PurchaseAsync(new PaymentRequest { TransactionId = "T1", AmountBreakdown = Isk(amount) });
        }

        private Task<VoidResponse> ReverseAsync(PaymentResponse purchase)
        {
            // Builds the void from the purchase response: its EFTTransactionId, the last four
            // characters of the masked card number, and the same amount breakdown. Substring
            // throws if MaskedCardNumber is shorter than four characters.
            return this.eft.VoidAsync(new VoidRequest
            {
                EFTTransactionId = purchase.EFTTransactionId,
                CardNumberShort = purchase.MaskedCardNumber.Substring(purchase.MaskedCardNumber.Length - 4),
                AmountBreakdown = purchase.AmountBreakdown,
            });
        }

        /// <summary>
        /// Collects every logged message and ignores timestamp and level. The lock guards the list
        /// against concurrent Log calls.
        /// </summary>
        private class ListLog : ILogService
        {
            public List<string> Messages { get; } = new List<string>();

            public void Log(DateTime timeStamp, LoggingLevel logLevel, string message)
            {
                lock (this.Messages)
                {
                    this.Messages.Add(message);
                }
            }
        }
    }
}
