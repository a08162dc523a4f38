namespace MelriVik.Omni.Domain.DataModel.Pos.Payments
{
    /// <summary>
    /// Kind of card transaction a tender line records. REFUND and Refund are one value, and so are
    /// PURCHASE and Authorization.
    /// </summary>
    public enum PaymentTransactionType
    {
        Undefined = 0,
        PURCHASE = 1,
        Refund = 2,
        Void = 3,
        Capture = 4,
        Authorization = PURCHASE,
        REFUND = Refund
    }
}
