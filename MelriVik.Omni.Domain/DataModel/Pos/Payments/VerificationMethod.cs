/*
 * How the cardholder was verified on a card Payment. A new Payment holds UNKNOWN (0).
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Payments
{
    public enum VerificationMethod
    {
        UNKNOWN = 0,
        SIGNATURE_IS_CORRECT = 1,
        UNATTENDED_WILL_FORCE_OFFLINE = 2,
        BYPASS_ONLY = 3,
        PIN_IS_CORRECT = 4,
        READ_HEARTEARTBEAT_FIRST = 5,
        SIGNATURE_NEEDED = 6
    }
}
