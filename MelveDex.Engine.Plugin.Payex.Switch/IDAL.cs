/*
 * Transport contract implemented by DAL; EAManagementSwitch accepts any implementation through its
 * constructor.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch
{
    using System;
    using System.Threading.Tasks;

    public interface IDAL
    {
        Task<string> ProcessTransactionAsync(string request, Func<string, bool> isLastMessage, int timeoutLength = 0);
        Task<bool> SendInTransactionMessage(string message);
    }
}
