/*
 * Connection states an accessory reports; DISCONNECTED is an alias with the same value as
 * Disconnected.
 */
namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    public enum ConnectionStatus
    {
        Unknown = 0,
        Disconnected,
        DISCONNECTED = Disconnected,
        Connecting,
        Connected,
        Paired
    }
}
