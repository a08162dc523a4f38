/*
 * Shared base for the switch accessory manager. It holds the DAL and the settings service, tracks
 * a connection status, and supplies the pairing and status members that need no device work.
 * Subclasses supply connect, EFT and barcode services. Construction registers the plugin settings
 * on the service passed in. Subclasses update connectionStatus and call OnConnectionStatusChanged
 * to notify listeners.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch
{
    using Domain.BarcodeReader;
    using Domain.EFT;
    using Domain.ExternalAccessoryManagement;
    using Domain.Services;
    using System;
    using System.Threading.Tasks;

    public abstract class EAManagementSwitch : IEAManagement, IBarcodeReader
    {
        public IDAL dal;
        public ISettingsService settingsService;
        protected ConnectionStatus connectionStatus = ConnectionStatus.Disconnected;
        public event ConnectionStatusChanged ConnectionStatusChanged;
        public event PairingEventHandler PairingCodeCreated;
        /// <summary>
        /// Creates a DAL on first use when the constructor received null, so code going through Dal
        /// gets an instance; the public dal field itself can still be null.
        /// </summary>
        internal IDAL Dal {
            get {
                if (dal == null)
                {
                    dal = new DAL();
                }
                return dal;
            }
        }

        public EAManagementSwitch(Plugin.Payex.Switch.IDAL dal, ISettingsService settingsService)
        {
            this.dal = dal;
            this.settingsService = Settings.CreateSettings(settingsService);
        }

        /// <summary>
        /// Pairing is not tracked: IsPaired, PairDeviceAsync and UnpairDeviceAsync all report
        /// success.
        /// </summary>
        public bool IsPaired
        {
            get { return true; }
        }

        /// <summary>
        /// Fire-and-forget: the status check only logs the current value, and its result is
        /// discarded.
        /// </summary>
        public void EnteringForegroundAsync()
        {
            Task.Run(async () => {
                await GetConnectionStatusAsync();
            });
        }

        public abstract Task ReconnectAsync();
        public abstract IEFT GetEFT();
        public abstract Task InitAsync();
        public abstract Task TerminateAsync();
        public abstract Task<bool> IsPairedAsync();
        public abstract void EnteringBackgroundAsync();
        public abstract IBarcodeReaderService GetBarcodeReaderService();

        public async Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            Logger.Log(Domain.Services.LoggingLevel.Debug, "GetConnectionStatusAsync()");

            return await Task.Run(() => {
                Logger.Log(Domain.Services.LoggingLevel.Info, "Connection status: " + connectionStatus.ToString());

                return connectionStatus;
            });
        }

        public async Task<bool> PairDeviceAsync()
        {
            Logger.Log(Domain.Services.LoggingLevel.Debug, "PairDeviceAsync()");

            return await Task.Run(() => {
                return true;
            });
        }

        public async Task<bool> UnpairDeviceAsync()
        {
            Logger.Log(Domain.Services.LoggingLevel.Debug, "UnpairDeviceAsync()");

            return await Task.Run(() => {
                return true;
            });
        }

        public ISettingsService GetSettingsService()
        {
            Logger.Log(Domain.Services.LoggingLevel.Debug, "GetSettings()");

            return settingsService;
        }

        public void SetLogService(ILogService logService)
        {
            Logger.SetLogService(logService);
        }

        /// <summary>
        /// Subclasses call this after changing connectionStatus; nothing is raised when no handler
        /// is attached.
        /// </summary>
        public void OnConnectionStatusChanged(ConnectionStatus status)
        {
            ConnectionStatusChanged?.Invoke(status);
        }
    }
}
