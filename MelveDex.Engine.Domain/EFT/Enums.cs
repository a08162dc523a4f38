/*
 * Shared vocabulary for card-payment results: authorisation outcome, cardholder verification,
 * tender, transaction kind, result and session state, plus the argument names for request errors
 * and a progress callback. Aliases are set equal to an earlier member, so any spelling compares
 * and switches as the same value.
 */
namespace MelveDex.Engine.Domain.EFT
{
    /// <summary>
    /// The outcome of an authorisation. Names the parts spell differently share one value.
    /// </summary>
    public enum AuthorizationStatus
    {
        Undefined = 0,
        Unknown = Undefined,
        Approved,
        /// <summary>
        /// Because aliases are equal values, a switch can hold only one case label per value, and
        /// ToString on such a value may return any of its names.
        /// </summary>
        APPROVED = Approved,
        Authorized = Approved,
        Authorised = Approved,
        Success = Approved,
        /// <summary>
        /// Aliases don't advance the implicit count: Approved is 1 and its aliases stay 1, so
        /// Declined is 2 and REFERRAL 3.
        /// </summary>
        Declined,
        DECLINED = Declined,
        NotAuthorized = Declined,
        REFERRAL,
        MANUAL_VERIFICATION_REQUIRED,
        ManuallyAuthorized,
        AdminAuthorized,
        Error,
        FAILED_TO_CONNECT,
        Failed,
        Authorizing,
        NotStarted,
        DeviceBusy,
        AVSFailed
    }

    /// <summary>
    /// How the cardholder was verified.
    /// </summary>
    public enum EFTVerificationMethod
    {
        Undefined = 0,
        Unknown = Undefined,
        SIGNATURE_NEEDED,
        Signature = SIGNATURE_NEEDED,
        Paper = SIGNATURE_NEEDED,
        SIGNATURE_IS_CORRECT,
        PIN_IS_CORRECT,
        PIN = PIN_IS_CORRECT,
        PinOnline = PIN_IS_CORRECT,
        PinOffline = PIN_IS_CORRECT,
        OfflinePIN = PIN_IS_CORRECT,
        POSPIN = PIN_IS_CORRECT,
        CardholderPIN = PIN_IS_CORRECT,
        BYPASS_ONLY,
        READ_HEARTEARTBEAT_FIRST,
        UNATTENDED_WILL_FORCE_OFFLINE,
        NotPerformed,
        NoVerificationMethod = NotPerformed,
        None = NotPerformed,
        PinOfflineAndSignature,
        PinOnlineAndSignature,
        SignatureConfirmation,
        MerchandiseReturn,
        ExchangeSystem,
        GiftCard,
        /// <summary>
        /// ProcessBaseResponse sets every parsed reply to CardPresent, whatever the terminal
        /// returned.
        /// </summary>
        CardPresent
    }

    /// <summary>
    /// The kind of card or account paid with.
    /// </summary>
    public enum TenderType
    {
        Unknown = 0,
        Credit,
        CREDIT_CARD = Credit,
        CreditCard = Credit,
        Debit,
        DebitCard = Debit,
        Gift,
        GiftCard = Gift,
        CreditDebit,
        Savings,
        Checking,
        PinBased
    }

    public enum TransactionType
    {
        Undefined = 0,
        Unknown = Undefined,
        Purchase,
        PURCHASE = Purchase,
        Payment = Purchase,
        Refund,
        REFUND = Refund,
        Refunded = Refund,
        Void,
        VOID = Void,
        Voided = Void
    }

    /// <summary>
    /// Says whether the terminal exchange completed, not whether payment was approved;
    /// MapIxdaraResultCodeToResultCode gives Successful for declines too.
    /// </summary>
    public enum ResultCode
    {
        Undefined = 0,
        Success,
        Ok = Success,
        Successful = Success,
        Failure,
        Unsuccessful = Failure
    }

    /// <summary>
    /// StartSessionAsync yields Started, DeviceBusy or Error; FinishSessionAsync yields Finished,
    /// NoActiveSession or NotFinished.
    /// </summary>
    public enum SessionResponse
    {
        Undefined = 0,
        Processing,
        NoSessionNeeded,
        AlreadyExecuting,
        Started,
        DeviceBusy,
        Error,
        NoActiveSession,
        NotFinished,
        Finished
    }

    /// <summary>
    /// The request field an <see cref="EFTArgumentException"/> is about.
    /// </summary>
    public enum ParamName
    {
        /// <summary>
        /// With no Undefined member, amountBreakdown is 0 and so the default.
        /// </summary>
        amountBreakdown,
        amountBreakdown_TotalAmount,
        amountBreakdown_CashbackAmount,
        amountBreakdown_TipAmount,
        amountBreakdown_CurrencyCode
    }

    /// <summary>
    /// Progress text from the terminal during a transaction.
    /// </summary>
    public delegate void EFTProgressUpdate(string message);
}
