/*
 * Abstract base for accessory management that subclasses complete with EFT, barcode reader, init,
 * pairing and teardown logic. The constructor stores the given data-access object and registers
 * this plugin's default settings into the supplied settings service, which GetSettingsService
 * later returns. Connection status is read from a protected field that subclasses set.
 * OnConnectionStatusChanged raises the change event. SetLogService configures the static Logger
 * shared by every class of the plugin.
 */
using MelveDex.Engine.Domain.BarcodeReader;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    public abstract class EAManagementSwitch : IEAManagement
    {
        public IDAL dal;
        public ISettingsService settingsService;
        /// <summary>
        /// Lazily creates a DAL when the field is null, for example when null was passed to the
        /// constructor, and keeps it for later calls.
        /// </summary>
        internal IDAL Dal
        {
            get
            {
                if (dal == null)
                {
                    dal = new DAL();
                }
                return dal;
            }
        }
        protected ConnectionStatus connectionStatus = ConnectionStatus.DISCONNECTED;

        public EAManagementSwitch(IDAL dal, ISettingsService settingsService)
        {
            this.dal = dal;
            // The settings service must not be null, because CreateSettings calls AddSetting on it
            // directly.
            this.settingsService = Settings.CreateSettings(settingsService);
        }
        /// <summary>
        /// Always true here, independent of what a subclass's IsPairedAsync reports.
        /// </summary>
        public bool IsPaired => true;

        public abstract IEFT GetEFT();
        public abstract Task InitAsync();
        public abstract Task<bool> PairDeviceAsync();
        public abstract Task<bool> UnpairDeviceAsync();
        public abstract Task TerminateAsync();

        public void EnteringBackgroundAsync()
        {
        }

        public void EnteringForegroundAsync()
        {
        }

        public event PairingEventHandler PairingCodeCreated;
        public event ConnectionStatusChanged ConnectionStatusChanged;

        public Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            // Returns the cached field without contacting the device, so it reads DISCONNECTED
            // until a subclass assigns another value.
            return Task.FromResult(connectionStatus);
        }

        public abstract Task<bool> IsPairedAsync();

        public abstract IBarcodeReader GetBarcodeReader();

        public ISettingsService GetSettingsService() => settingsService;

        public void SetLogService(ILogService logService) => Logger.SetLogService(logService);

        /// <summary>
        /// Only raises the event; it does not update connectionStatus, so callers that need
        /// GetConnectionStatusAsync to agree must set the field too.
        /// </summary>
        public void OnConnectionStatusChanged(ConnectionStatus status) => ConnectionStatusChanged?.Invoke(status);
    }
}
