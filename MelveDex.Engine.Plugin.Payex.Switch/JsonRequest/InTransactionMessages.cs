/*
 * message_type strings for requests sent while a transaction is already running, the kind
 * SendInTransactionMessage pushes over the open socket. A same-named class under JsonResponse
 * lists the messages coming the other way.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public static class InTransactionMessages
    {
        public const string Abort = "abort";
        public const string AddData = "add_data";
        public const string Amount = "amount";
        public const string AuthCode = "auth_code";
        public const string BypassPin = "bypass_pin";
        public const string Cancel = "cancel";
        public const string ContinueTransaction = "continue";
        public const string DisplayDialog = "display_dialog";
        public const string ForceOnline = "force_online";
        public const string MarkPaymentCard = "mark_payment_card";
        public const string Pong = "pong";
        public const string Proceed = "proceed";
    }
}
