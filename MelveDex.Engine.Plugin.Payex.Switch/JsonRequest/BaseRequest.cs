/*
 * JSON envelope fields shared by requests; TransactionRequest extends it with data.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public class BaseRequest
    {
        public int version { get; set; }
        public string message_type { get; set; }
    }
}
