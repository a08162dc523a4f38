namespace MelriVik.Omni.Domain.DataModel.Pos.Payments
{
    /// <summary>
    /// One named receipt text kept with a payment, e.g. "CustomerReceiptInfo".
    /// </summary>
    public class ReceiptInfo
    {
        public ReceiptInfo(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; private set; }

        public string Value { get; private set; }
    }
}
