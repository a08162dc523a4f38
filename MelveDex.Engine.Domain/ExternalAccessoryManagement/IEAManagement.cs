/*
 * Contract a plug-in implements for one payment terminal. It covers pairing and connection state,
 * with events that deliver pairing PINs and status changes, plus initialisation, termination, and
 * app background and foreground notices. It also hands out the terminal's settings service and its
 * EFT service.
 */
namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    using MelveDex.Engine.Domain.EFT;
    using MelveDex.Engine.Domain.Services;
    using System.Threading.Tasks;

    /// <summary>
    /// Manages an external accessory (a payment terminal) and hands out its EFT service.
    /// </summary>
    public interface IEAManagement
    {
        event PairingEventHandler PairingCodeCreated;

        event ConnectionStatusChanged ConnectionStatusChanged;

        Task<bool> PairDeviceAsync();

        Task<bool> UnpairDeviceAsync();

        Task<bool> IsPairedAsync();

        Task<ConnectionStatus> GetConnectionStatusAsync();

        ISettingsService GetSettingsService();

        Task InitAsync();

        Task TerminateAsync();

        void EnteringBackgroundAsync();

        void EnteringForegroundAsync();

        IEFT GetEFT();

        void SetLogService(ILogService logService);
    }
}
