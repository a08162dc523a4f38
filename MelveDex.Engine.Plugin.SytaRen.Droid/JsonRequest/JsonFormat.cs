/*
 * Holds the JSON key names and enum values used to build payment requests and read their
 * responses. Request keys and response keys sit in separate namespaces. Both sides share the
 * "callerTrxId" key for the caller transaction id.
 */
namespace MelveDex.Engine.Plugin.SytaRen.Droid.JsonRequest
{
    public static class ConfigurationDetail
    {
        public const string Model = "model";
        public const string SerialNumber = "serialNo";
        public const string PackageVersion = "packageVersion";
        public const string Cb2Version = "cb2Version";
        public const string TerminalIdList = "terminalIdList";
    }

    public static class TerminalIdList
    {
        public const string TerminalId = "terminalID";
        public const string Status = "status";
        public const string Alias = "alias";
        public const string OnlineOperationAfterFirstDll = "onlineOperationAferFirstDll";
    }

    public static class InTransactionMessage
    {
        public const string CallerPackage = "callerPackage";
        public const string PaymentType = "paymentType";
        public const string Amount = "amount";
        public const string CallerTransactionId = "callerTrxId";
        public const string ConfirmOperation = "confirmOperation";
        public const string PreauthCode = "preauthCode";
        public const string Uri = "uri";
    }

    /// <summary>
    /// Calling ToString on these members gives the upper-case names exactly as written.
    /// </summary>
    public enum PaymentTypes
    {
        PAYMENT, PURCHASE, REVERSAL, REFUND 
    }
}

namespace MelveDex.Engine.Plugin.SytaRen.Droid.JsonResponse
{
    public static class ResponseMessage
    {
        public const string CallerTransactionId = "callerTrxId";
        public const string Result = "result";
        public const string Message = "message";
        public const string OptionalMessage = "optMessage";
    }

    /// <summary>
    /// NOT_DEFINED is the zero value, so a default or unset ResultMessage reads as NOT_DEFINED
    /// rather than DECLINED.
    /// </summary>
    public enum ResultMessage
    {
        NOT_DEFINED, 
        DECLINED, 
        APPROVED
    }

    /// <summary>
    /// The members run 0 to 3 in declared order, so TID_STATUS_NOT_INITIALIZED is the default value
    /// and TID_STATUS_OPERATIVE is 3.
    /// </summary>
    public enum TerminalStatus
    {
        TID_STATUS_NOT_INITIALIZED,
        TID_STATUS_NOT_CONFIGURED,
        TID_STATUS_NOT_OPERATIVE,
        TID_STATUS_OPERATIVE
    }
}
