/*
 * Owns the terminal SDK instance and exposes login, logout and purchase as awaitable calls. The
 * constructor builds and initialises the SDK and registers listeners; the VimListener then
 * supplies the API object once the terminal reports ready, and Connect, Disconnect and Purchase
 * all go through it. Each of those calls points its result listener at the shared semaphore and
 * starts the SDK operation. It then awaits the semaphore until the listener's callback releases
 * it, and reads the listener's result. Failures are logged and rethrown.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Com.Ixdara.Vim.Api;
using Com.Ixdara.Vim.Api.Parameters;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Configuration;
using Com.Ixdara.Vim.Api.Results;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class VIMConnection
    {
        private IVim vim;
        private TerminalConnectListener terminalConnectListener;
        private VimListener vimListener;
        private LoginResultListener loginResultListener;
        private LogoutResultListener logoutResultListener;
        private TransactionResultListener transactionResultListener;
        /// <summary>
        /// Starts at zero, so WaitAsync blocks until a listener releases it; with a maximum count
        /// of one, a second Release without a wait in between throws SemaphoreFullException.
        /// Connect, Disconnect and Purchase all share this instance.
        /// </summary>
        private SemaphoreSlim signal = new SemaphoreSlim(0, 1);

        public VIMConnection()
        {
            terminalConnectListener = new TerminalConnectListener();
            vimListener = new VimListener();
            loginResultListener = new LoginResultListener();
            logoutResultListener = new LogoutResultListener();
            transactionResultListener = new TransactionResultListener();

            if (vim == null)
            {
                try
                {
                    // Logs go under /data/ at every level, amounts default to Swedish kronor, and
                    // broken-connection detection is turned off.
                    var vimConfig = new VimConfig.Builder()
                        .LogLocation("/data/")
                        .LogLevel(VimLogLevel.All)
                        .DefaultCurrency(CurrencyType.Sek)
                        .ConnectionBrokenDetection(false)
                        .Build();

                    vim = VimFactory.CreateVim(vimConfig);

                    // Register listeners
                    vim.SetTerminalConnectListener(terminalConnectListener);
                    // Registered before Initialise, so no terminal event can arrive before a
                    // listener is attached.
                    vim.AddVimListener(vimListener);

                    // Initialize
                    vim.Initialise();
                }
                catch (Exception ex)
                {
                    Logger.Log(LoggingLevel.Error, ex.Message);
                    // A bare throw rethrows the same exception with its original stack trace after
                    // the message is logged.
                    throw;
                }
            }
        }

        public void CleanUp()
        {
            try
            {
                // vim is always set here, since the constructor either assigned it or threw.
                vim.UnInitialise();
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, ex.Message);
                throw;
            }
        }

        public async Task<bool> Connect(string softwareVersion, string softwareName, string softwareManufacturer, string ecrId, string ecrSerial)
        {
            try
            {
                // Create login parameters
                var loginParameters = new LoginParameters.Builder()
                    .SoftwareVersion(softwareVersion)
                    .SoftwareName(softwareName)
                    .SoftwareManufacturer(softwareManufacturer)
                    .EcrId(ecrId)
                    .EcrSerial(ecrSerial)
                    .AddEcrCapability(EcrCapabilitiesType.CashierInput)
                    .AddEcrCapability(EcrCapabilitiesType.CashierDisplay)
                    .AddEcrCapability(EcrCapabilitiesType.CashierStatus)
                    .AddEcrCapability(EcrCapabilitiesType.CashierError)
                    .AddEcrCapability(EcrCapabilitiesType.CustomerInput)
                    .AddEcrCapability(EcrCapabilitiesType.CustomerError)
                    .AddEcrCapability(EcrCapabilitiesType.PrinterReceipt)
                    .AddEcrCapability(EcrCapabilitiesType.SignatureCapture)
                    .EcrLanguage(LanguageType.English)
                    .Build();

                loginResultListener.SetSemaphoreSlim(signal);
                // VimApi stays null until VimListener.OnTerminalReady has run, so calling Connect
                // earlier fails with a NullReferenceException that is logged and rethrown.
                vimListener.VimApi.Login(loginParameters, loginResultListener);
                await signal.WaitAsync();
                return loginResultListener.isConnected;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, ex.Message);
                throw;
            }
        }

        public async Task<bool> Disconnect(string ercId)
        {
            try
            {
                // Create logout parameters
                var logoutParameters = new LogoutParameters.Builder()
                    .EcrId(ercId)
                    .Build();

                logoutResultListener.SetSemaphoreSlim(signal);
                vimListener.VimApi.Logout(logoutParameters, logoutResultListener);
                await signal.WaitAsync();
                return logoutResultListener.isDisconnected;
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, ex.Message);
                throw;
            }
        }

        public async Task<PaymentResponse> Purchase(string transactionId, decimal totalAmount, decimal tipAmount, decimal cashbackAmount, CurrencyType currencyType)
        {
            try
            {
                var ecrTransactionId = TransactionId.CreateNext("0");
                // Amounts pass through invariant-culture strings so the decimal separator is a dot
                // whatever the device culture; for example 12.5m becomes "12.5" and then a
                // BigDecimal of 12.5.
                var purchaseBuilder = new TransactionParameters.PurchaseBuilder()
                    .EcrId(transactionId)
                    .EcrTransactionId(ecrTransactionId)
                    .Amount(new Java.Math.BigDecimal(totalAmount.ToString(CultureInfo.InvariantCulture)))
                    .CashbackAmount(new Java.Math.BigDecimal(cashbackAmount.ToString(CultureInfo.InvariantCulture)))
                    .Currency(currencyType);

                // (Optional) user defined data between backend systems
                purchaseBuilder.EcrToGatewayData("DriverNumber:11,BookingNr:1243");

                var transactionParameters = purchaseBuilder.Build();
                transactionResultListener.SetSemaphoreSlim(signal);
                vimListener.VimApi.StartTransaction(transactionParameters, transactionResultListener);
                // The wait has no timeout, so it completes only when OnSuccess or OnFailure
                // releases the semaphore; OnTimeout does not release it.
                await signal.WaitAsync();

                return transactionResultListener.GetPaymentResponse();
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.Error, ex.Message);
                throw;
            }
        }
    }
}
