/*
 * Implements the IDAL contract. Its transaction call takes a request string, a predicate that
 * decides from each received string whether it is the last message, and an optional timeout
 * length.
 */
using Com.Pax.Dal.Entity;
using Com.Pax.Dal.Exceptions;
using System;
using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    internal class DAL : IDAL
    {
        /// <summary>
        /// Starts at 150; nothing in this class fixes its unit.
        /// </summary>
        internal Int32 SocketTimeout { get; set; } = 150;

        public Task<string> ProcessTransactionAsync(string request, Func<string, Boolean> isLastMessage, int timeoutLength = 0)
        {
            throw new NotImplementedException();
        }

        public Task<Boolean> SendInTransactionMessage(string message)
        {
            throw new NotImplementedException();
        }
    }
}
