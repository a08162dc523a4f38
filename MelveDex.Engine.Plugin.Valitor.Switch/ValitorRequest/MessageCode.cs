/*
 * Holds the MsgCode strings sent in request bodies; the fields are mutable statics, so assigning
 * one changes it for every later request.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorRequest
{
    internal static class MessageCode
    {
        public static string SendBatch = "100";
        public static string SendLastReceipt = "200";
        public static string PrintTransactionSummary = "201";
        public static string PrintTransactionList = "202";
        public static string LastReceipt = "203";

        public static string Ping = "300";
        public static string ConfirmTransaction = "700";

    }
}
