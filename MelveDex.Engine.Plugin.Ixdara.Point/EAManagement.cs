/*
 * Handles device pairing and connection state for the Ixdara Point plugin by building XML
 * TRANSACTION requests and passing them through SendToDal. SendToDal chooses plain or encrypted
 * transport, updates the connection status and raises ConnectionStatusChanged only on a change,
 * and turns a low-battery response into an EAException. Pairing state (MacLabel, MAC, EntryCode,
 * MacCounter) lives on the shared IIxdaraPoint object. Pairing fills it using RSA keys from
 * cryptoService, unpairing and failures clear it, and IsPairedAsync checks it with a live TEST_MAC
 * round trip. Settings are registered in the constructor, and the UseEncryption setting picks both
 * the pairing flow and the transport for later secured commands.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Domain.LineItems;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    /// <summary>
    /// Also serves as the entry point for the plugin's EFT and line-item services, which receive
    /// this instance and so share its pairing and connection state.
    /// </summary>
    public class EAManagement : IEAManagement, ILineItems
    {
        #region Public Fields
        /// <summary>
        /// Raised with the entry code before the pairing request is sent, so subscribers receive it
        /// while the exchange is still pending.
        /// </summary>
        public event PairingEventHandler PairingCodeCreated;

        /// <summary>
        /// Creates a default IxdaraPoint only if the field is null. Otherwise it returns the
        /// instance injected through the constructor, which is the same object some methods read
        /// through the field directly.
        /// </summary>
        internal IIxdaraPoint IxdaraPoint
        {
            get
            {
                if (ixdaraPoint == null) {
                    ixdaraPoint = new IxdaraPoint();
                }
                return ixdaraPoint;
            }
        }

        /// <summary>
        /// Read from the settings service on every access, so a changed value applies from the next
        /// pairing, test or unpair call.
        /// </summary>
        private bool UseEncryptionSetting
        {
            get
            {
                return this.GetSettingsService().GetValueBool(SettingType.UseEncryption);
            }
        }

        public event ConnectionStatusChanged ConnectionStatusChanged;
        #endregion Public Fields

        #region Private Fields

        IIxdaraPoint ixdaraPoint;
        IDal vpDal;
        ICryptoService cryptoService;
        ISettingsService settingsService;
        /// <summary>
        /// Last status reported through UpdateConnectionStatusAndNotifyIfChanged; it holds the
        /// enum's default value until the first report.
        /// </summary>
        ConnectionStatus connectionStatus;
        #endregion Private Fields

        #region constructors

        /// <summary>
        /// Production wiring: the real device object, DAL, crypto service, and a settings service
        /// keyed by the plugin's namespace.
        /// </summary>
        public EAManagement()
            : this(new IxdaraPoint(),
                   new IxdaraPointDAL(),
                   new CryptoService(),
                   new SettingsService("MelveDex.Engine.Plugin.Ixdara.Point"))
        { }

        internal EAManagement(
            IIxdaraPoint ixdaraPoint,
            IDal vpDal,
            ICryptoService cryptoService,
            ISettingsService settingsService)
        {
            this.ixdaraPoint = ixdaraPoint;
            this.vpDal = vpDal;
            this.cryptoService = cryptoService;
            this.settingsService = settingsService;
            // Runs last so that every setting exists before any method reads one, such as
            // UseEncryptionSetting.
            this.CreateSettings();
        }

        #endregion constructors

        #region Event Invokers
        private void OnConnectionStatusChanged(ConnectionStatus status)
        {
            ConnectionStatusChanged?.Invoke(status);
        }
        /// <summary>
        /// Every report is logged, but the event fires only on a change; reporting Connected twice
        /// in a row raises it once.
        /// </summary>
        private void UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus status)
        {
            Logger.Log(LoggingLevel.Info, "Connection status: " +  status.ToString());
            if (connectionStatus != status)
            {
                connectionStatus = status;
                OnConnectionStatusChanged(status);
            }
        }
        #endregion Event Invokers

        #region Public Methods
        /// <summary>
        /// Pairing is decided by a live TEST_MAC exchange, not by stored data alone. Transport
        /// errors from that exchange propagate as EAException rather than returning false.
        /// </summary>
        public async Task<bool> IsPairedAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "IsPaired()");
            bool isPaired = await SendTestMacAsync();
            if (isPaired)
                Logger.Log(LoggingLevel.Info, "Device is Paired");
            else
                Logger.Log(LoggingLevel.Info, "Device is not Paired");
            return isPaired;
        }

        /// <summary>
        /// Create settings
        /// </summary>
        private void CreateSettings()
        {
            settingsService.AddSetting(new Setting(
                    SettingType.IpAddress, "IP address of device",
                    "127.0.0.1", DataType.AlphaNumeric,
                    ValidateIP, false));
            settingsService.AddSetting(new Setting(
                    SettingType.PortMain, "Main port for communication",
                    5015, DataType.Numeric,
                    ValidatePort, false));
            settingsService.AddSetting(new Setting(
                    SettingType.PortSecondary, "Secondary port for communication",
                    5016, DataType.Numeric,
                    ValidatePort, false));
            settingsService.AddSetting(new Setting(
                    SettingType.Timeout, "Socket timeout in seconds",
                    10, DataType.Numeric,
                    ValidateTimeout, false));
            settingsService.AddSetting(new Setting(
                SettingType.UseEncryption, "Use full packet encryption",
                true,
                DataType.Boolean, 
                ValidateUseEncryption, false));
        }

        private bool ValidateIP(object value)
        {
            Logger.Log(LoggingLevel.Verbose, "Validating IP address");
            var ip = value.ToString();
            if (string.IsNullOrWhiteSpace(ip))
            {
                throw new ArgumentException("IP address can't be empty.");
            }
            var octets = ip.Split('.');
            if (octets.Length != 4)
            {
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }
            if (!octets.All(val => Byte.TryParse(val, out var tempForParsing)))
            {
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }
            return true;
        }

        /// <summary>
        /// Accepts 1 to 65535; for example, 0 and 70000 are both rejected.
        /// </summary>
        private bool ValidatePort(object value)
        {
            if (!Int32.TryParse(value.ToString(), out var port))
            {
                throw new ArgumentException("Port has to be an integer value.");
            }
            if (port <= 0)
            {
                throw new ArgumentException("Port can't be a negative number.");
            }
            if (port > System.UInt16.MaxValue)
            {
                throw new ArgumentException($"Port can't be bigger than {System.UInt16.MaxValue}.");
            }
            return true;
        }

        /// <summary>
        /// Zero passes; only negative or non-integer values are rejected.
        /// </summary>
        private bool ValidateTimeout(object value)
        {
            if (!Int32.TryParse(value.ToString(), out var timeout))
            {
                throw new ArgumentException("Timeout has to be an integer value.");
            }
            if (timeout < 0)
            {
                throw new ArgumentException("Timeout can't be a negative number.");
            }
            return true;
        }

        private bool ValidateUseEncryption(object value)
        {
            // Any change is refused while a MAC is stored, so the setting can only be switched
            // after UnpairDeviceAsync (or ClearMacData) has emptied it.
            if (!string.IsNullOrEmpty(this.ixdaraPoint.MAC)) {
                throw new ArgumentException("Can't change encryption setting when already paired with device.");
            }
            // Boolean.TryParse ignores case, so "true" and "TRUE" are accepted as well.
            if (!Boolean.TryParse(value.ToString(), out var useEncryption))
            {
                throw new ArgumentException("Use encryption must be either \"True\" or \"False\".");
            }
            return true;
        }

        /// <summary>
        /// Event to indicate pairing code created
        /// </summary>
        /// <param name="pin"></param>
        private void OnPairingCodeCreated(string pin)
        {
            PairingCodeCreated?.Invoke(pin);
        }

        /// <summary>
        /// Get connection status async
        /// </summary>
        /// <returns></returns>
        public async Task InitAsync()
        {
            // Initialisation is only a ping, which records the first status and notifies
            // subscribers if it changed.
            await this.GetConnectionStatusAsync();
        }

        /// <summary>
        /// Terminate; nothing needs to be released
        /// </summary>
        /// <returns></returns>
        public Task TerminateAsync()
        {
            // Nothing is held open between calls, so a completed task is returned.
            return Task.FromResult(0);
        }

        /// <summary>
        /// Send Request and Receive Response
        /// </summary>
        /// <returns></returns>
        internal async Task<XDocument> SendToDal(XDocument requestXml, bool useSecondaryPort, bool useEncryption, bool disconnectOnExit = false)
        {
            try
            {
                XDocument dalResponse;

                // Encrypted transport depends on the key from pairing; without a MAC, NeedsPairing
                // is thrown before anything reaches the DAL.
                if (useEncryption)
                {
                    if (string.IsNullOrEmpty(this.ixdaraPoint.MAC)) {
                        throw new EAException(EAException.EAErrorCode.NeedsPairing, "Pairing is needed to perform this action");
                    }

                    dalResponse = await this.vpDal.ProcessRequestEncryptedAsync(
                          settingsService,
                          requestXml, useSecondaryPort,
                          this.cryptoService,
                          this.IxdaraPoint.MacLabel,
                          this.IxdaraPoint.MAC,
                          disconnectOnExit);
                } else {
                   dalResponse = await this.vpDal.ProcessRequestAsync(
                        this.settingsService, 
                        requestXml, useSecondaryPort,
                        disconnectOnExit);
                }
                // Any response that arrives counts as Connected, even one that carries an error
                // code.
                UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus.Connected);
                // Result code 59001 together with this text, compared case-insensitively, becomes
                // a LowBattery EAException; Ping treats that exception as still connected.
                if (dalResponse?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value == "59001" &&
                    dalResponse?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value?.ToLower() == "Cancelled Due to Low Battery".ToLower())
                {
                    var errorString = dalResponse?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value;
                    throw new EAException(EAException.EAErrorCode.LowBattery, errorString);
                }
                return dalResponse;
            }
            catch (EAException ex)
            {
                Logger.Log(LoggingLevel.Error, "Pair device error: " + ex.Message);
                // Only these three codes mark the device Disconnected; others such as NeedsPairing
                // or LowBattery leave the status alone. Each EAException is rethrown.
                if (ex.ErrorCode == EAException.EAErrorCode.DeviceNotConnected ||
                    ex.ErrorCode == EAException.EAErrorCode.DeviceTimeout ||
                    ex.ErrorCode == EAException.EAErrorCode.Unknown)
                {
                    UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus.Disconnected);
                }
                throw;
            }
        }

        /// <summary>
        /// Force disconnect if MSR is being used since it doesn't 
        /// need the socket connection to work
        /// </summary>
        internal void ForceDisconnectMainPort()
        {
            vpDal.ForceDisconnectMainPort();
        }

        /// <summary>
        /// Pair Device - Asynchronously.
        /// Determines if pairing should be plain text or encrypted.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> PairDeviceAsync()
        {
            // The same setting later chooses the transport in SendTestMacAsync and
            // UnpairDeviceAsync, so it should stay unchanged between pairing and those calls,
            // which ValidateUseEncryption enforces while a MAC is stored.
            if (this.UseEncryptionSetting)
            {
                return await this.PairDeviceEncryptedAsync();
            }
            return await this.PairDeviceNoEncryptionAsync();
        }

        /// <summary>
        /// Pair Device without encryption
        /// Passes public key to device, device returns mac_label and mac_key.
        /// Decrypts the mac_key using private key and stores it with the mac label.
        /// </summary>
        /// <returns>Pair Status</returns>
        private async Task<bool> PairDeviceNoEncryptionAsync()
        {
            // The random value reduced modulo 10000 and zero-padded, so it is always four digits;
            // for example, 42 becomes "0042".
            String newEntryCode = (PCLCrypto.WinRTCrypto.CryptographicBuffer.GenerateRandomNumber() % 10000).ToString("D4");
            // Creates a new RSA pair and replaces any earlier private key, so the MAC_KEY in this
            // response can only be decrypted by the same cryptoService.
            String publicKey = await cryptoService.GenerateKeysAndReturnPublicKeyBase64String();

            var requestXml = new XDocument();
            using (XmlWriter writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.REGISTER.ToString());
                writer.WriteElementString("ENTRY_CODE", newEntryCode);
                writer.WriteElementString("KEY", publicKey);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            OnPairingCodeCreated(newEntryCode);
            XDocument responseXml;
            try
            {
                // Sent in plain form because no shared key exists yet, and the connection is
                // closed after the exchange.
                responseXml = await this.SendToDal(requestXml, useSecondaryPort: false, useEncryption: false, disconnectOnExit: true);
            }
            catch (EAException e)
            {
                Logger.Log(LoggingLevel.Error, e.Message);
                throw;
            }

            // A top-level Error/Message element is treated as a failure before the RESPONSE result
            // code is looked at.
            String errorValue = responseXml?.Element("Error")?.Element("Message")?.Value;
            if (errorValue != null)
            {
                Logger.Log(LoggingLevel.Error, "EAManagement - Pair device: " + errorValue);
                throw new EAException(EAException.EAErrorCode.General, errorValue);
            }

            String resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            // "-1" is the success code. If MAC_LABEL or MAC_KEY is missing, the method still
            // returns true and leaves the stored pairing data as it was.
            if (resultCodeValue == "-1")
            {
                string macLabel = responseXml?.Element("RESPONSE")?.Element("MAC_LABEL")?.Value;
                // we're always pairing so an encrypted key is returned
                string encryptedMacKey = responseXml?.Element("RESPONSE")?.Element("MAC_KEY")?.Value;
                if (!string.IsNullOrEmpty(macLabel) && !string.IsNullOrEmpty(encryptedMacKey))
                {
                    // The MAC is stored as base64 of the RSA-decrypted key bytes, the form later
                    // passed to the DAL for encrypted requests.
                    var macBase64 = cryptoService.DecryptAsymmetricToBase64String(encryptedMacKey);
                    this.IxdaraPoint.MacLabel = macLabel;
                    this.IxdaraPoint.MAC = macBase64;
                    // seems like we must use the same newEntryCode for subsequent commands so save it off
                    this.IxdaraPoint.EntryCode = newEntryCode;
                }
                return true;
            }
            else
            {
                // A missing RESPONSE_TEXT falls back to a fixed message, so the exception always
                // carries text.
                String errorMessage = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? "MelveDexIxdaRaPoint PairDevice POINT response was NULL or malformed";
                Logger.Log(LoggingLevel.Error, "EAManagement - Pair device: " + errorMessage);
                throw new EAException(EAException.EAErrorCode.General, errorMessage);
            }
        }

        /// <summary>
        /// Pair Device with encryption
        /// Pass public key (b64) to device, device passes back mac_label, entry_code (b64 encrypted), and terminal key (b64 encrypted)
        /// Decrypt entry_code, terminal_key using the private key and verify entry_code
        /// Store the decrypted terminal key.
        /// </summary>
        /// <returns>Pair Status</returns>
        private async Task<bool> PairDeviceEncryptedAsync()
        {

            // The public key is generated first because the entry code is derived from it.
            String publicKeyBase64 = await cryptoService.GenerateKeysAndReturnPublicKeyBase64String();

            var sha1HashPublicKeyBase64 = cryptoService.CalculateSha1HashReturnBase64String(publicKeyBase64);
            var sha1HashPublicKeyHex = cryptoService.ConvertBase64StringToHex(sha1HashPublicKeyBase64);
            var randomDigits = (PCLCrypto.WinRTCrypto.CryptographicBuffer.GenerateRandomNumber() % 10000).ToString("D4");
            // Eight characters: the first two hash bytes as uppercase hex plus four random digits.
            // For example, a hash starting 0x3F 0xA2 with random value 42 gives "3FA20042".
            String entryCode = sha1HashPublicKeyHex.Substring(0, 4) + randomDigits;

            var requestXml = new XDocument();
            using (XmlWriter writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.REGISTER_ENCRYPTION.ToString());
                // The entry code is not sent; the device returns its own entry code encrypted, and
                // that is checked against this one below.
                writer.WriteElementString("KEY", publicKeyBase64);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            OnPairingCodeCreated(entryCode);
            XDocument responseXml;
            try
            {
                // Must go out unencrypted, since SendToDal's encrypted path needs the MAC that
                // this exchange is meant to produce.
                responseXml = await this.SendToDal(requestXml, useSecondaryPort: false, useEncryption: false, disconnectOnExit: true);
            }
            catch (EAException e)
            {
                Logger.Log(LoggingLevel.Error, e.Message);
                throw;
            }

            String resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCodeValue == "-1")
            {
                // We need to clear out MAC data here so we can decrypt the entry code and terminal key properly
                this.ClearMacData();

                string macLabel = responseXml?.Element("RESPONSE")?.Element("MAC_LABEL")?.Value;
                string encryptedEntryCode = responseXml?.Element("RESPONSE")?.Element("ENTRY_CODE")?.Value;
                string encryptedTerminalKey = responseXml?.Element("RESPONSE")?.Element("TERMINAL_KEY")?.Value;
                // If any of the three values is missing, control falls through to the general
                // error at the end of the method.
                if (!string.IsNullOrEmpty(macLabel) && !string.IsNullOrEmpty(encryptedEntryCode) && !string.IsNullOrEmpty(encryptedTerminalKey))
                {
                    // Both values are decrypted with the private key made for this request. The
                    // entry code is then converted from base64 plaintext bytes to UTF-8 text for
                    // comparison.
                    var decryptedTerminalKeyBase64 = cryptoService.DecryptAsymmetricToBase64String(encryptedTerminalKey);
                    var decryptedEntryCodeBase64 = cryptoService.DecryptAsymmetricToBase64String(encryptedEntryCode);
                    var decryptedEntryCode = cryptoService.ConvertBase64StringToUtf8(decryptedEntryCodeBase64);

                    // The pairing data is stored before the check, so a mismatch can still send a
                    // proper UNREGISTER with the label and entry code.
                    this.IxdaraPoint.MacLabel = macLabel;
                    // Set MAC to decrypted MAC since we've wiped it out for RSA decryption purposes
                    this.IxdaraPoint.MAC = decryptedTerminalKeyBase64;
                    // We also need to store the entry code since it is used in the final unpair request
                    this.IxdaraPoint.EntryCode = entryCode;

                    // Uses a substring match, so the decrypted text passes as long as it contains
                    // the local eight-character code.
                    if (decryptedEntryCode.Contains(entryCode))
                    {
                        return true;
                    }
                    else {
                        String errorString = "EAManagement - Pair device encrypted: Entry code mismatch";
                        Logger.Log(LoggingLevel.Error, errorString);
                        // The device is unpaired before the mismatch is raised; if unpairing
                        // itself throws, that exception propagates instead.
                        await this.UnpairDeviceAsync();
                        throw new EAException(EAException.EAErrorCode.EntryCodeMismatch, errorString);
                    }
                }
            }

            // Reached when the result code is not "-1" or a required field is empty.
            String errorMessage = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? "MelveDexIxdaraPoint PairDeviceEncrypted response malformed";
            Logger.Log(LoggingLevel.Error, "EAManagement - Pair device encrypted: " +  errorMessage);
            throw new EAException(EAException.EAErrorCode.General, errorMessage);
        }

        /// <summary>
        /// Unpair device
        /// </summary>
        /// <returns>Boolean</returns>
        public async Task<bool> UnpairDeviceAsync()
        {
            // Without a label the device was never told about a pairing, so only local data is
            // cleared and no request is sent.
            if (string.IsNullOrEmpty(this.IxdaraPoint.MacLabel))
            {
                // We never got a macLabel returned back so we are already unpaired
                this.ClearMacData();
                return true;
            }

            var requestXml = new XDocument();
            using (XmlWriter writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.UNREGISTER.ToString());
                writer.WriteElementString("MAC_LABEL", this.IxdaraPoint.MacLabel);
                // The same entry code saved during pairing is sent back to identify the
                // registration.
                writer.WriteElementString("ENTRY_CODE", this.IxdaraPoint.EntryCode);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            try
            {
                // Depending if we are encrypted, we need to unpair with one or the other
                XDocument responseXml = await this.SendToDal(
                    requestXml,
                    useSecondaryPort: false,
                    this.UseEncryptionSetting,
                    disconnectOnExit: true);

                // Code 59003 is turned into RevokedPairDevice, which the catch below handles by
                // keeping the local pairing data.
                var pairingRevokedCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
                if (pairingRevokedCode == "59003")
                {
                    string message = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value;
                    throw new EAException(EAException.EAErrorCode.RevokedPairDevice, message);
                }

                // Any other result, including error codes, counts as unpaired and clears local
                // state.
                this.ClearMacData();
                return true;
            }
            catch (EAException e)
            {
                Logger.Log(LoggingLevel.Error, e.Message);

                // Every other EAException, such as a timeout or a missing MAC, also clears local
                // pairing data before the rethrow.
                if (e.ErrorCode != EAException.EAErrorCode.RevokedPairDevice)
                {
                    this.ClearMacData();
                }
                
                throw;
            }
        }

        /// <summary>
        /// Connection Status Asynchronously
        ///   Pings the device and notifies if the status changed.
        /// </summary>
        /// <returns>ConnectionStatus: Connected or Disconnected</returns>
        public async Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            Logger.Log(LoggingLevel.Verbose, "GetConnectionStatusAsync()");

            // Ping
            var status = await Ping();
            // Each explicit status query notifies subscribers only if the result differs from the
            // last recorded status.
            UpdateConnectionStatusAndNotifyIfChanged(status);
            return status;
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Ping : Checks connection status
        /// </summary>
        /// <returns>ConnectionStatus Code</returns> 
        private async Task<ConnectionStatus> Ping()
        {
            // Uses the secondary port with a plain STATUS command, so it works without pairing.
            Logger.Log(LoggingLevel.Verbose, "Ping()");

            var requestXml = new XDocument();
            using (XmlWriter writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECONDARYPORT.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.STATUS.ToString());
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            
            XDocument responseXml;
            try
            {
                // Connect
                responseXml = await this.SendToDal(
                    requestXml,
                    useSecondaryPort: true,
                    useEncryption: false,
                    disconnectOnExit: true);
            }
            catch (EAException ex)
            {
                // Get status error
                if (ex.ErrorCode == EAException.EAErrorCode.LowBattery)
                {
                    return ConnectionStatus.Connected;
                }
                return ConnectionStatus.Disconnected;
            }

            // Only the presence of a RESPONSE element matters here; its result code is not
            // checked.
            if (responseXml?.Element("RESPONSE") != null)
            {
                Logger.Log(LoggingLevel.Debug, "Ping Successful");
                return ConnectionStatus.Connected;
            }
            else
            {
                var resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
                Logger.Log(LoggingLevel.Error, $"Ping device error: Result code needs to be -1 but was {resultCodeValue}");
                return ConnectionStatus.Disconnected;
            }
        }


        /// <summary>
        /// Check if pairing is valid by sending test mac command
        /// </summary>
        /// <returns></returns> 
        private async Task<bool> SendTestMacAsync()
        {
            // An empty MAC or "0" means no usable pairing, so false is returned without contacting
            // the device.
            if (string.IsNullOrEmpty(this.IxdaraPoint.MAC) || this.IxdaraPoint.MAC == "0") return false;

            // A new counter value is taken for each test, and the MAC is computed over its decimal
            // string, the same string that is sent as COUNTER.
            var nextCounter = this.IxdaraPoint.IncrAndReturnCounter().ToString();
            var base64Mac = this.IxdaraPoint.CalculateMacOfCounterReturnBase64String(nextCounter);

            var requestXml = new XDocument();
            using (XmlWriter writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.TEST_MAC.ToString());
                writer.WriteElementString("MAC_LABEL", this.IxdaraPoint.MacLabel);
                writer.WriteElementString("COUNTER", nextCounter);
                writer.WriteElementString("MAC", base64Mac);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            XDocument responseXml;
            try
            {
                // Transport failures propagate as EAException instead of returning false, so
                // callers must handle both outcomes.
                responseXml = await this.SendToDal(
                    requestXml,
                    useSecondaryPort: false,
                    this.UseEncryptionSetting,
                    disconnectOnExit: true);
            }
            catch (EAException e)
            {
                Logger.Log(LoggingLevel.Warning, "TestMac error: " + e.Message);
                throw;
            }

            String errorValue = responseXml?.Element("Error")?.Element("Message")?.Value;
            if (errorValue != null)
            {
                Logger.Log(LoggingLevel.Warning, "TestMac error: " + errorValue);
                return false;
            }
            
            String resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCodeValue != null)
            {

                // Both "-1" and "59003" count as paired; any other code is logged with the
                // device's text and yields false.
                bool paired = resultCodeValue == "-1" ||
                              resultCodeValue == "59003";
                if (!paired) {
                    Logger.Log(LoggingLevel.Warning, "TestMac error: " + (responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? "Unknown error"));
                }
                return paired;
            }
            else
            {
                Logger.Log(LoggingLevel.Warning, "TestMac unknown error");
                return false;
            }
        }

        public void EnteringBackgroundAsync()
        {
            // nothing to do
        }

        public void EnteringForegroundAsync()
        {
            // nothing to do
        }

        public IEFT GetEFT()
        {
            // The EFT receives this instance so that it shares the same DAL, pairing data and
            // connection status.
            return new EFT(this);
        }

        public ISettingsService GetSettingsService()
        {
            return settingsService;
        }

        public void SetLogService(ILogService logService)
        {
            Logger.SetLogService(logService);
        }
        #endregion Private Methods


        /// <summary>
        /// Very common to be the last thing you do when disconnected of pairing is lost.
        /// </summary>
        private void ClearMacData()
        {
            // All four values are reset together, and the counter restarts at 0, so no partial
            // pairing is left behind.
            this.IxdaraPoint.MacLabel = string.Empty;
            this.IxdaraPoint.MAC = string.Empty;
            this.IxdaraPoint.MacCounter = 0;
            this.IxdaraPoint.EntryCode = string.Empty;
        }

        public ILineItemService GetLineItemService()
        {
            // The line-item service receives this instance and so shares the same device
            // connection and pairing state.
            return new LineItemService(this);
        }
    }
}
