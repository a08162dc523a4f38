/*
 * Declares an async request exchange that ends when a caller predicate accepts a reply, plus
 * mid-transaction message sending.
 */
using System;
using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    interface IDAL
    {
        Task<string> ProcessTransactionAsync(string request, Func<string, bool> isLastMessage, int timeoutLength = 0);

        Task<bool> SendInTransactionMessage(string message);
    }
}
