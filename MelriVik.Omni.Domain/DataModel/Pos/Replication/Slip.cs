using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// The card slips of a receipt, kept by the back office.
    /// </summary>
    public class Slip
    {
        public Slip(string receiptId)
        {
            ReceiptId = receiptId;
            SlipPayments = new List<SlipPayment>();
        }

        public string ReceiptId { get; private set; }

        public string StoreId { get; set; }

        public string TerminalId { get; set; }

        public string TransId { get; set; }

        public List<SlipPayment> SlipPayments { get; private set; }
    }
}
