/*
 * Remote terminal repository contract. It declares no members, so any class can implement it.
 */
namespace MelriVik.Omni.Domain.Services.Pos.Terminals
{
    public interface IRemoteTerminalRepository
    {
    }
}
