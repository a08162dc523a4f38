/*
 * message_type strings the switch sends during a transaction; ProcessTransactionAsync logs and
 * skips each one its predicate rejects.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonResponse
{
    public static class InTransactionMessages
    {
        public const string CardData = "card_data";
        public const string DialogInput = "dialog_input";
        public const string TransactionEvent = "event";
        public const string GetAuthCode = "get_auth_code";
        public const string IntermediateResponse = "intermediate_response";
        public const string Ping = "ping";
        public const string WaitingForEcr = "waiting_for_ecr";
    }
}
