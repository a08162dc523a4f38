/*
 * JSON envelope of replies from the switch; unlike requests, all data values are strings.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonResponse
{
    using System.Collections.Generic;
    
    public class BaseResponse
    {
        public int version { get; set; }
        public string message_type { get; set; }
        public Dictionary<string, string> data { get; set; }
    }
}
