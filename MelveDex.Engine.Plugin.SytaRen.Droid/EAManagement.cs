/*
 * Manages the link to the payment terminal and tracks its state in one cached status field.
 * InitAsync creates the Neptune connection on first use, initializes its channel, and then sets
 * the status to Connected or Paired depending on whether the channel is open.
 * UpdateConnectionStatusAndNotifyIfChanged is the path that raises ConnectionStatusChanged, and it
 * does so only when the value really differs. GetConnectionStatusAsync reports the cached value
 * without querying the device. PairDeviceAsync and UnpairDeviceAsync use the connection created by
 * InitAsync, so InitAsync has to run first. GetEFT hands out EFT objects bound to this manager.
 */
using System;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.BarcodeReader;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    /// <summary>
    ///     EA management
    /// </summary>
    public class EAManagement : IEAManagement
    {
        /// <summary>
        /// Stays null until InitAsync creates it, and it is then reused by every later call.
        /// </summary>
        private SytaRenNeptuneConnection npConnection;
        private IDAL dal;
        private ISettingsService settingsService;
        /// <summary>
        /// Holds the enum's default value until InitAsync runs, and it is read by Ping.
        /// </summary>
        private ConnectionStatus connectionStatus;

        /// <summary>
        /// Takes the data access layer and settings service from the caller, and the public
        /// parameterless constructor supplies the default instances.
        /// </summary>
        internal EAManagement(IDAL dal, ISettingsService settingsService)
        {
            this.settingsService = settingsService;
            this.dal = dal;
        }

        /// <summary>
        /// Initialize all the services that are needed in the management
        /// </summary>
        public EAManagement() : this(new DAL(), new SettingsService("MelveDex.Engine.Plugin.SytaRen.Droid"))
        {
        }

        /// <summary>
        /// Returns if the paired device is paired and communication is possible.
        /// This method will always return true
        /// </summary>
        public Boolean IsPaired { get { return true; } }

        /// <summary>
        /// A service is asking you to enter a pairing code
        /// </summary>
        public event PairingEventHandler PairingCodeCreated;

        public event ConnectionStatusChanged ConnectionStatusChanged;

        public void EnteringBackgroundAsync()
        {
            //unused in this setup
        }

        public void EnteringForegroundAsync()
        {
            //unused in this setup
        }

        /// <summary>
        /// Request communication with the connected EFT machine
        /// </summary>
        /// <returns>EFT service to perform actions on</returns>
        public IEFT GetEFT()
        {
            Logger.Log(LoggingLevel.Info, "GetEFT()");
            // Each call builds a new EFT. The EFT constructor accepts only the concrete
            // EAManagement type, which passing this satisfies.
            return new EFT(this);
        }

        public IBarcodeReaderService GetBarcodeReader()
        {
            //Not supported for android
            return null;
        }

        /// <summary>
        /// Request communication with the connected Settings services
        /// </summary>
        /// <returns>EFT Settings service to perform actions on</returns>
        public ISettingsService GetSettingsService()
        {
            Logger.Log(LoggingLevel.Info, "GetSettings()");
            return settingsService;
        }

        public void SetLogService(ILogService logService)
        {
            // Logger is static, so the log service set here is shared by every class in the
            // plugin.
            Logger.SetLogService(logService);
        }

        public async Task InitAsync()
        {
            Logger.Log(LoggingLevel.Info, "InitAsync()");
            // This is assigned directly, so no event fires for Connecting. Because Connecting
            // differs from both Connected and Paired, the update that follows always stores its
            // value and raises the event.
            connectionStatus = ConnectionStatus.Connecting;
            
            // The connection is created only once, so repeated InitAsync calls reuse the same
            // device handle.
            if(npConnection == null) { npConnection = new SytaRenNeptuneConnection(); }
            
            await npConnection.InitializeChannel();
            Boolean channelOpen = await npConnection.IsChannelOpen();

            if (channelOpen)
            {
                UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus.Connected);
            }
            else
            {
                UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus.Paired);
            }
        }

        /// <summary>
        /// Connect to the device to pair it
        /// </summary>
        public async Task<Boolean> PairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Info, "PairDeviceAsync()");

            // npConnection is only created by InitAsync, so that method must have completed before
            // pairing.
            await npConnection.Connect();
            Boolean channelOpen = await npConnection.IsChannelOpen();

            // Reports whether the channel is open without touching the cached status or raising an
            // event.
            return channelOpen;
        }

        public async Task TerminateAsync()
        {
            Logger.Log(LoggingLevel.Info, "TerminateAsync()");
            await Task.Run(() =>
            {
            });
        }        

        public async Task<Boolean> UnpairDeviceAsync()
        {
            Logger.Log(LoggingLevel.Info, "UnpairDeviceAsync()");
            // After disabling the channel, the status drops to Paired only if the channel actually
            // reads as closed.
            await npConnection.Disconnect();
            Boolean conStatus = await npConnection.IsChannelOpen();

            await Task.Run(() =>
            {
                if (!conStatus)
                {
                    UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus.Paired);
                }
            });
            
            // Completes with true whether or not the channel closed, so callers learn the outcome
            // from the status event.
            return true;
        }
        
        public async Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            Logger.Log(LoggingLevel.Info, "GetConnectionStatusAsync()");
            // Ping returns the cached field. The update below therefore finds no difference and
            // raises no event, unless another thread changed the status in between.
            ConnectionStatus result = await Ping();
            UpdateConnectionStatusAndNotifyIfChanged(result);
            return result;
        }

        private async Task<ConnectionStatus> Ping()
        {
            Logger.Log(LoggingLevel.Info, "Ping()");

            ConnectionStatus status = await Task<ConnectionStatus>.Run(() => {

                Logger.Log(LoggingLevel.Debug, $"Connection status: {connectionStatus.ToString()}");
                return connectionStatus;
            });

            return status;
        }

        private void OnConnectionStatusChanged(ConnectionStatus status)
        {
            ConnectionStatusChanged?.Invoke(status);
        }

        private void UpdateConnectionStatusAndNotifyIfChanged(ConnectionStatus status)
        {
            // For example, Connected to Connected does nothing, while Paired to Connected stores
            // the new value and notifies subscribers once.
            if (connectionStatus != status)
            {
                connectionStatus = status;
                // The field is written before the event fires, so handlers that read the status
                // see the new value.
                OnConnectionStatusChanged(status);
                Logger.Log(LoggingLevel.Debug, $"Connection status updated to: {status}");
            }
        }

        public Task<bool> IsPairedAsync()
        {
            // Completes with true, the same answer IsPaired gives.
            return Task.Run(() =>
            {
                return true;
            });
        }
    }
}
