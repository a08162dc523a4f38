/*
 * Shared base of the switch plugins' managers. It holds the DAL and the settings, keeps the
 * connection status that subclasses set, and treats pairing as always done. Subclasses decide when
 * the status changes and raise ConnectionStatusChanged through OnConnectionStatusChanged.
 */
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    public abstract class EAManagementSwitch : IEAManagement
    {
        public IDAL dal;
        public ISettingsService settingsService;
        protected ConnectionStatus connectionStatus = ConnectionStatus.Disconnected;
        public event ConnectionStatusChanged ConnectionStatusChanged;
        public event PairingEventHandler PairingCodeCreated;

        /// <summary>
        /// Creates a DAL on first use when the constructor was given null; later reads return that
        /// same instance.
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

        public EAManagementSwitch(IDAL dal, ISettingsService settingsService)
        {
            this.dal = dal;
            // The given service is wrapped by Settings.CreateSettings, and that result is what
            // GetSettingsService returns.
            this.settingsService = Settings.CreateSettings(settingsService);
        }

        public bool IsPaired
        {
            // There is no pairing step, so this is always true, and PairDeviceAsync and
            // UnpairDeviceAsync report success without doing anything.
            get { return true; }
        }

        public void EnteringForegroundAsync()
        {
            // Not awaited: the status is only read and logged, and the result is thrown away.
            Task.Run(async () => {
                await GetConnectionStatusAsync();
            });
        }

        public abstract IEFT GetEFT();
        public abstract Task InitAsync();
        public abstract Task TerminateAsync();
        public abstract Task<bool> IsPairedAsync();
        public abstract void EnteringBackgroundAsync();

        public async Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            Logger.Log(LoggingLevel.Debug, "GetConnectionStatusAsync()");

            // No connection check is made here; the answer is whatever status the subclass last
            // stored.
            return await Task.Run(() => {
                Logger.Log(LoggingLevel.Info, "Connection status: " + connectionStatus.ToString());

                return connectionStatus;
            });
        }

        public async Task<bool> PairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Debug, "PairDeviceAsync()");

            return await Task.Run(() => {
                return true;
            });
        }

        public async Task<bool> UnpairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Debug, "UnpairDeviceAsync()");

            return await Task.Run(() => {
                return true;
            });
        }

        public ISettingsService GetSettingsService()
        {
            Logger.Log(LoggingLevel.Debug, "GetSettings()");

            return settingsService;
        }

        public void SetLogService(ILogService logService)
        {
            // Goes to the static Logger, so it is not tied to this manager instance.
            Logger.SetLogService(logService);
        }

        public void OnConnectionStatusChanged(ConnectionStatus status)
        {
            ConnectionStatusChanged?.Invoke(status);
        }
    }
}
