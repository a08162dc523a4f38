namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// One card payment on a slip: the signature image and what the terminal reported.
    /// </summary>
    public class SlipPayment
    {
        public byte[] Image { get; set; }

        public decimal Amount { get; set; }

        public string EFTAuthCode { get; set; }

        public string EFTCardName { get; set; }

        public string EFTCardNumber { get; set; }

        public string EFTMessage { get; set; }
    }
}
