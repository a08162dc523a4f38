/*
 * Request type whose payload is a dictionary from key names to arbitrary values, held in the
 * lowercase property data.
 */
using System.Collections.Generic;

namespace MelveDex.Engine.Plugin.SytaRen.Droid.JsonRequest
{
    public class TransactionRequest : BaseRequest
    {
        public Dictionary<string, object> data { get; set; }

        public TransactionRequest()
        {
            
        }   
    }
}
