using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Valitor.Switch;

namespace MelveDex.Engine.Plugin.Valitor.iSMP
{
    /// <summary>
    /// The Valitor terminal as the factory creates it: the POS listens and the terminal connects
    /// in, and the status follows that connection.
    /// </summary>
    public class EAManagement : EAManagementSwitch
    {
        public EAManagement() : this(new DAL())
        {
        }

        private EAManagement(DAL dal) : base(dal, new SettingsService("MelveDex.Engine.Plugin.Valitor.iSMP"))
        {
            dal.ConnectionStatusChanged += UpdateConnectionStatus;
        }

        public override IEFT GetEFT()
        {
            Logger.Log(LoggingLevel.Info, "GetEFT()");
            return new EFT(this);
        }

        /// <summary>
        /// Starts listening; the status turns Connected when the terminal connects.
        /// </summary>
        public override async Task InitAsync()
        {
            Logger.Log(LoggingLevel.Info, "InitAsync()");
            await Dal.StartTcpServerAsync();
        }

        public override async Task TerminateAsync()
        {
            Logger.Log(LoggingLevel.Info, "TerminateAsync()");
            await Dal.StopTcpServerAsync();
        }

        public override Task<bool> IsPairedAsync()
        {
            return Task.FromResult(IsPaired);
        }

        public override void EnteringBackgroundAsync()
        {
        }

        private void UpdateConnectionStatus(ConnectionStatus status)
        {
            connectionStatus = status;
            OnConnectionStatusChanged(status);
        }
    }
}
