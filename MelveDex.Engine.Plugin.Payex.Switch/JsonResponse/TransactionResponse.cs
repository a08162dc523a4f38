/*
 * Reply envelope that adds receipt fields as a string dictionary.
 */
using System.Collections.Generic;

namespace MelveDex.Engine.Plugin.Payex.Switch.JsonResponse
{
    public class TransactionResponse : BaseResponse
    {
        public Dictionary<string, string> receipt { get; set; }
    }
}
