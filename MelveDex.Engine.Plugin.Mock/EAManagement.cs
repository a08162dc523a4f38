namespace MelveDex.Engine.Plugin.Mock
{
    using MelveDex.Engine.Domain.BarcodeReader;
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Domain.Services;
    using MelveDex.Engine.Domain.LineItems;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// External Accessory Management
    /// </summary>
    /// <seealso cref="IEAManagement" />
    /// <seealso cref="IBarcodeReader" />
    public class EAManagement : IEAManagement, IBarcodeReader, ILineItems
    {
        private ISettingsService settingsService;
        /// <summary>
        /// Milliseconds. Used by PairDeviceAsync and InitAsync.
        /// </summary>
        private int delayTime = 3000;

        /// <summary>
        /// Initialises a new instance of the <see cref="EAManagement"/> class.
        /// </summary>
        public EAManagement()
        {
            // Settings are built here, so GetSettingsService returns the same non-null instance
            // for the life of this object.
            CreateSettings();
        }

        /// <summary>
        /// Occurs when [pairing code created].
        /// </summary>
        public event PairingEventHandler PairingCodeCreated;

        /// <summary>
        /// Occurs when [connection status changed].
        /// </summary>
        public event ConnectionStatusChanged ConnectionStatusChanged;

        /// <summary>
        /// Asynchronously Pairs the device.
        /// </summary>
        /// <returns>
        /// The results of pairing with the device.
        /// </returns>
        public async Task<bool> PairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "GetConnectionStatusAsync()");

            // Let's pretend it takes a bit of time...
            await Task.Delay(this.delayTime);

            // Next's upper bound is exclusive, so the PIN runs from 0000 to 9998. D4 pads with
            // leading zeros, so a draw of 7 shows as "0007".
            string pin = new Random().Next(0000, 9999).ToString("D4"); // D4 will give it four digits with 0 prefix.

            // Tell the front end what the code is.
            this.OnPairingCodeCreated(pin);

            // Together with the first delay, pairing takes about 6 seconds.
            await Task.Delay(this.delayTime);

            return await Task.Run(() =>
            {
                return true;
            });
        }

        /// <summary>
        /// Called when [pairing code created].
        /// </summary>
        /// <param name="pin">The pairing PIN.</param>
        private void OnPairingCodeCreated(string pin)
        {
            // With no subscribers the PIN is dropped. Handlers run synchronously, before the
            // second delay starts.
            this.PairingCodeCreated?.Invoke(pin);
        }

        /// <summary>
        /// Asynchronously Unpairs the device.
        /// </summary>
        /// <returns>
        /// The results of unpairing the device.
        /// </returns>
        public async Task<bool> UnpairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "UnpairDeviceAsync()");

            return await Task.Run(() =>
            {
                return true;
            });
        }

        /// <summary>
        /// Asynchronously Gets the connection status.
        /// </summary>
        /// <returns>
        /// The current connection status.
        /// </returns>
        public async Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "GetConnectionStatusAsync()");

            return await Task.Run(() =>
            {
                // Always reports Disconnected, even though IsPairedAsync always reports true.
                return ConnectionStatus.Disconnected;    // Simulate not connected
            });
        }

        /// <summary>
        /// Gets the settings service.
        /// </summary>
        /// <returns>Return the settings service.</returns>
        public ISettingsService GetSettingsService()
        {
            Logger.Log(LoggingLevel.Verbose, "GetSettings()");

            // If no settings then the sample app will assume
            // the library has no settings. Since we are
            // using the default implementation by
            // calling CreateSettings() in the constructor.
            return this.settingsService;
        }

        /// <summary>
        /// Asynchronously Initialises this instance.
        /// </summary>
        /// <returns></returns>
        public async Task InitAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "InitAsync()");

            await Task.Delay(this.delayTime);
        }

        /// <summary>
        /// Asynchronously Terminates this instance.
        /// </summary>
        /// <returns></returns>
        public Task TerminateAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "TerminateAsync()");
            // Completes at once with nothing to wait for.
            return Task.FromResult(0);
        }

        /// <summary>
        /// Entering background.
        /// </summary>
        public void EnteringBackgroundAsync()
        {
        }

        /// <summary>
        /// Entering foreground.
        /// </summary>
        public void EnteringForegroundAsync()
        {
        }

        /// <summary>
        /// Gets the EFT processing service.
        /// </summary>
        /// <returns>
        /// EFT implementation.
        /// </returns>
        public IEFT GetEFT()
        {
            Logger.Log(LoggingLevel.Verbose, "GetEFT()");
            // A new EFT is created on every call. ProgressUpdate handlers and the last transaction
            // type do not carry over between instances.
            return new EFT();
        }

        /// <summary>
        /// Gets the bar code service.
        /// </summary>
        /// <returns>
        /// IBarcodeReaderService object, null if there is no service.
        /// </returns>
        public IBarcodeReaderService GetBarcodeReaderService()
        {
            // Since this isn't implemented and the default return
            // is null, we don't have to send null here but it makes it
            // more obvious to the reader.
            return null;
        }

        /// <summary>
        /// Sets the log service.
        /// </summary>
        /// <param name="logService">The log service.</param>
        public void SetLogService(ILogService logService)
        {
            Logger.SetLogService(logService);
        }

        /// <summary>
        /// Creates the settings.
        /// </summary>
        private void CreateSettings()
        {
            // The store key is this plugin's namespace, so these settings are kept apart from
            // other plugins' stores.
            this.settingsService = new SettingsService(new KeyValueStoreService("MelveDex.Engine.Plugin.Mock"));

            // The validator accepts any value.
            this.settingsService.AddSetting(
                new Setting(
                    SettingType.MerchantId,
                    "The Answer to life",
                    "42",
                    DataType.String,
                    arg => true,
                    false));

            // Accepts anything whose string form parses as an int. Otherwise it throws instead of
            // returning false.
            this.settingsService.AddSetting(
                new Setting(
                    SettingType.TerminalId,
                    "The Universe",
                    42,
                    DataType.Integer,
                    this.ValidateInt,
                    false));

            // Needs an int that is even. 42 passes. 41 and "x" throw ArgumentException.
            this.settingsService.AddSetting(
                new Setting(
                    SettingType.EmployeeId,
                    "Even number - needs to be int and an even number",
                    42,
                    DataType.Integer,
                    this.ValidateEvenNumber,
                    false));
        }

        /// <summary>
        /// Validates if value is an even number.
        /// </summary>
        /// <param name="value">Parameter to be checked.</param>
        private bool ValidateEvenNumber(object value)
        {
            Logger.Log(LoggingLevel.Verbose, "Validating 42");

            // value.ToString() throws NullReferenceException on a null value. Parsing follows
            // int.TryParse rules, so "42" passes and "42.0" fails.
            if (!int.TryParse(value.ToString(), out int result))
            {
                throw new ArgumentException("\"Everything\" needs to be an integer value.");
            }

            // Negative evens pass, since -4 % 2 is 0. -3 % 2 is -1, so it is rejected.
            if (result % 2 != 0)
            {
                throw new ArgumentException("\"Everything\" has to be an even number.");
            }

            return true;
        }

        /// <summary>
        /// Validates if value is an int.
        /// </summary>
        /// <param name="value">Parameter to be checked.</param>
        private bool ValidateInt(object value)
        {
            Logger.Log(LoggingLevel.Verbose, "Validating int");

            // The parsed result is not used. Only the ability to parse matters.
            if (!int.TryParse(value.ToString(), out int result))
            {
                throw new ArgumentException("\"Universe\" needs to be an integer value.");
            }

            return true;
        }

        /// <summary>
        /// Determines whether this instance is paired.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is paired; otherwise, <c>false</c>.
        /// </returns>
        public async Task<bool> IsPairedAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "IsPaired()");

            // Always true, whether or not PairDeviceAsync or UnpairDeviceAsync has run.
            return await Task.Run(() =>
            {
                return true;
            });
        }

        public ILineItemService GetLineItemService()
        {
            Logger.Log(LoggingLevel.Verbose, "Get Line Item Service");
            // A new LineItemService is returned on every call. It holds no state.
            return new LineItemService();
        }
    }
}
