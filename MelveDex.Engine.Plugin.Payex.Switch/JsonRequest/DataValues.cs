/*
 * Transaction type values, paired with the DataKeys.TransactionType key in request data.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public static class DataValues
    {
        public const string Purchase = "purchase";
        public const string Reversal = "reversal";
        public const string Refund = "refund";
        public const string Cancel = "cancel";
    }
}
