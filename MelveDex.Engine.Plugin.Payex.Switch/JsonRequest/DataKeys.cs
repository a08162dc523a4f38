/*
 * Key strings for the data dictionary of a TransactionRequest. Constant names do not always match
 * the wire key: TaxAmount is sent as vat_amount.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public static class DataKeys
    {
        public const string AmountAuthorized = "amount_authorized";
        public const string AmountOther = "amount_other";
        public const string TransactionType = "transaction_type";
        public const string AmountSurcharge = "amount_surcharge";
        public const string TipAmount = "tip_amount";
        public const string TaxAmount = "vat_amount";        
    }
}
