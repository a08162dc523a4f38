/*
 * Request envelope with a free-form data dictionary whose keys come from DataKeys.
 */
using System.Collections.Generic;

namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public class TransactionRequest : BaseRequest
    {
        public Dictionary<string, object> data { get; set; }

    }
}
