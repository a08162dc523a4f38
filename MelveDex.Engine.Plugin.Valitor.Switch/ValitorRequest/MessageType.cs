/*
 * Request MsgType codes; the response codes are these with the third digit set to 1.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    internal static class MessageType
    {
        public static string Purchase = "0100";
        public static string Refund = "0200";
        public static string Reversal = "0400";
        public static string Management = "0800";
    }
}
