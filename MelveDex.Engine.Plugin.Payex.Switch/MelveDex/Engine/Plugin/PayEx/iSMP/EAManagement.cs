namespace MelveDex.Engine.Plugin.PayEx.iSMP
{
    using Domain.BarcodeReader;
    using Domain.EFT;
    using Domain.ExternalAccessoryManagement;
    using Domain.Services;
    using MelveDex.Engine.Plugin.Payex.Switch;
    using MelveDex.Engine.Plugin.Payex.Switch.JsonRequest;
    using MelveDex.Engine.Plugin.Payex.Switch.JsonResponse;
    using Newtonsoft.Json;
    using System;
    using System.Threading.Tasks;
    using BaseRequest = MelveDex.Engine.Plugin.Payex.Switch.JsonRequest.BaseRequest;
    using BaseResponse = MelveDex.Engine.Plugin.Payex.Switch.JsonResponse.BaseResponse;

    /// <summary>
    /// The PayEx switch plugin as the factory creates it: the terminal service on this device,
    /// reached through the socket DAL, with its settings kept under this plugin's namespace.
    /// </summary>
    public class EAManagement : EAManagementSwitch
    {
        /// <summary>
        /// Seconds to wait for each byte of the answer to ping_server.
        /// </summary>
        private const int PingTimeout = 5;

        private EFT eft;

        public EAManagement() : base(null, new SettingsService("MelveDex.Engine.Plugin.PayEx.iSMP"))
        {
        }

        public override async Task InitAsync()
        {
            Logger.Log(LoggingLevel.Debug, "InitAsync()");

            await ReconnectAsync();
        }

        /// <summary>
        /// Sends ping_server. The status becomes Connected only when the terminal service answers
        /// connection_success; no answer, or any other answer, leaves it Disconnected.
        /// </summary>
        public override async Task ReconnectAsync()
        {
            Logger.Log(LoggingLevel.Debug, "ReconnectAsync()");

            ConnectionStatus status = ConnectionStatus.Disconnected;
            try
            {
                string request = JsonConvert.SerializeObject(new BaseRequest { version = Constants.Version, message_type = InitialMessages.PingServer });
                string rawResponse = await Dal.ProcessTransactionAsync(request, message => true, PingTimeout);
                BaseResponse response = JsonConvert.DeserializeObject<BaseResponse>(rawResponse);
                if (response != null && response.message_type == EndMessages.ConnectionSuccess)
                {
                    status = ConnectionStatus.Connected;
                }
            }
            catch (Exception e)
            {
                Logger.Log(LoggingLevel.Warning, "No answer from the terminal service (" + e.Message + ")");
            }

            SetConnectionStatus(status);
        }

        /// <summary>
        /// Every exchange opens and closes its own socket, so there is nothing to close here.
        /// </summary>
        public override Task TerminateAsync()
        {
            Logger.Log(LoggingLevel.Debug, "TerminateAsync()");

            SetConnectionStatus(ConnectionStatus.Disconnected);
            return Task.CompletedTask;
        }

        public override Task<bool> IsPairedAsync()
        {
            return Task.FromResult(IsPaired);
        }

        public override void EnteringBackgroundAsync()
        {
        }

        /// <summary>
        /// One EFT for the life of this object, so that a cancel reaches the transaction in flight.
        /// </summary>
        public override IEFT GetEFT()
        {
            Logger.Log(LoggingLevel.Debug, "GetEFT()");

            if (eft == null)
            {
                eft = new EFT(this);
            }
            return eft;
        }

        /// <summary>
        /// The switch has no barcode reader.
        /// </summary>
        public override IBarcodeReaderService GetBarcodeReaderService()
        {
            return null;
        }

        private void SetConnectionStatus(ConnectionStatus status)
        {
            if (connectionStatus != status)
            {
                connectionStatus = status;
                OnConnectionStatusChanged(status);
            }
        }
    }
}
