using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    /// <summary>
    /// Transport to the terminal; the request and response travel as the query strings the request
    /// classes build.
    /// </summary>
    public interface IDAL
    {
        /// <summary>
        /// Process transaction to card terminal.
        /// </summary>
        /// <param name="request">Request string.</param>
        /// <returns>Returns response string.</returns>
        Task<string> ProcessTransactionAsync(string request);

        /// <summary>
        /// Start TCP server.
        /// </summary>
        /// <returns>Awaitable task</returns>
        Task StartTcpServerAsync();

        /// <summary>
        /// Stop TCP server.
        /// </summary>
        /// <returns>Awaitable task</returns>
        Task StopTcpServerAsync();
    }
}
