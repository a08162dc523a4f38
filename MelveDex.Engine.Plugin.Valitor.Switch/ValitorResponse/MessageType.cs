/*
 * Response MsgType codes, each matching a request code with the third digit set to 1; Unknown is
 * 0000.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorResponse
{
    internal static class MessageType
    {
        public static string Purchase = "0110";
        public static string Refund = "0210";
        public static string Reversal = "0410";
        public static string Management = "0810";
        public static string Unknown = "0000";
    }
}
