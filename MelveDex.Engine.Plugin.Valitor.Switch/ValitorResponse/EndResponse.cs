/*
 * All properties are static, holding one shared set of end-response values process-wide.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorResponse
{
    public class EndResponse
    {
        public static string MsgType { get; set; }
        public static string MsgCode { get; set; }
        public static string Approved { get; set; }

        public static string Check { get; set; }
    }
}
