/*
 * Ixdara Nordic accessory manager built on EAManagementSwitch, working through a lazily created
 * VIMConnection. Pairing logs in with five values read from the plug-in's settings, and unpairing
 * logs out with the MERCHANT_ID value. Each outcome updates the connection status and raises the
 * change event. TerminateAsync cleans up and drops the connection, so the next use builds a new
 * one. GetEFT returns an EFT bound to this manager, and it makes purchases through the same
 * VimConnection.
 */
using System.Threading.Tasks;
using MelveDex.Engine.Domain.BarcodeReader;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    /// <summary>
    /// The Ixdara Nordic terminal as the factory creates it: reached through the VIM SDK, logged in
    /// with the software, ECR id and serial from the plug-in's settings.
    /// </summary>
    public class EAManagement : EAManagementSwitch
    {
        /// <summary>
        /// Null until first read through VimConnection, and null again after TerminateAsync.
        /// </summary>
        private VIMConnection vimConnection;

        /// <summary>
        /// Settings live under this plug-in's own store key, which keeps its values apart from
        /// other plug-ins'.
        /// </summary>
        public EAManagement() : base(new DAL(), new SettingsService("MelveDex.Engine.Plugin.Ixdara.Nordic"))
        {
        }

        /// <summary>
        /// Created on first use, which initialises the VIM.
        /// </summary>
        internal VIMConnection VimConnection
        {
            get
            {
                if (vimConnection == null)
                {
                    vimConnection = new VIMConnection();
                }
                return vimConnection;
            }
        }

        public override IEFT GetEFT()
        {
            Logger.Log(LoggingLevel.Info, "GetEFT()");
            // Returns a new EFT on each call; every one reaches the VIM through this manager's
            // VimConnection.
            return new EFT(this);
        }

        public override async Task InitAsync()
        {
            Logger.Log(LoggingLevel.Info, "InitAsync()");
            UpdateConnectionStatus(ConnectionStatus.Connecting);
            // Reading the property forces the VIM connection to be created now, not on the first
            // pairing or payment.
            var connection = VimConnection;
        }

        /// <summary>
        /// Logs in to the terminal; the status turns Connected when the login succeeds.
        /// </summary>
        public override async Task<bool> PairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Info, "PairDeviceAsync()");
            // The login id comes from MERCHANT_ID, a key separate from MerchantId, so the merchant
            // value must be stored under that member.
            bool connected = await VimConnection.Connect(
                settingsService.GetValueString(SettingType.XML_SOFTWARE_VERSION),
                settingsService.GetValueString(SettingType.XML_SOFTWARE_NAME),
                settingsService.GetValueString(SettingType.XML_SOFTWARE_MANUFACTURER),
                settingsService.GetValueString(SettingType.MERCHANT_ID),
                settingsService.GetValueString(SettingType.XML_SERIAL_NUMBER));
            UpdateConnectionStatus(connected ? ConnectionStatus.Connected : ConnectionStatus.DISCONNECTED);
            return connected;
        }

        public override async Task<bool> UnpairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Info, "UnpairDeviceAsync()");
            // A failed logout leaves the connection status as it was.
            bool disconnected = await VimConnection.Disconnect(settingsService.GetValueString(SettingType.MERCHANT_ID));
            if (disconnected)
            {
                UpdateConnectionStatus(ConnectionStatus.DISCONNECTED);
            }
            return disconnected;
        }

        public override async Task TerminateAsync()
        {
            Logger.Log(LoggingLevel.Info, "TerminateAsync()");
            if (vimConnection != null)
            {
                vimConnection.CleanUp();
                // Clearing the field makes the next VimConnection read build a fresh connection.
                vimConnection = null;
            }
            UpdateConnectionStatus(ConnectionStatus.DISCONNECTED);
        }

        public override Task<bool> IsPairedAsync()
        {
            return Task.FromResult(IsPaired);
        }

        /// <summary>
        /// The VIM offers no barcode reader to this plug-in.
        /// </summary>
        public override IBarcodeReader GetBarcodeReader()
        {
            return null;
        }

        private void UpdateConnectionStatus(ConnectionStatus status)
        {
            connectionStatus = status;
            OnConnectionStatusChanged(status);
        }
    }
}
