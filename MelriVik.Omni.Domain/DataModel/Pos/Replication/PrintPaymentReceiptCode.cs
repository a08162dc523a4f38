namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// Which payment slips of a tender are printed.
    /// </summary>
    public enum PrintPaymentReceiptCode
    {
        Undefined = 0,
        Both = 1,
        CustomerReceiptOnly = 2,
        MerchantReceiptOnly = 3,
        None = 4
    }
}
