/*
 * Asks the remote service for a terminal's last receipt ID by posting the terminal ID under the
 * "ReceiptNumberGetLast" method, and returns the reply as a string.
 */
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Terminals
{
    public class TerminalRepository : BaseRepository, IRemoteTerminalRepository
    {

        public string GetLastReceiptID(string terminalId)
        {
            var apiMethod = "ReceiptNumberGetLast";
            var options =
                new
                {
                    TerminalId = terminalId
                };

            return PostData<string>(options, apiMethod, 0);
        }

    }
}
