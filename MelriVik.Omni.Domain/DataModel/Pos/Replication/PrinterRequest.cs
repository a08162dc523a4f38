namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// Asks the back office to print the receipt of a posted sale.
    /// </summary>
    public class PrinterRequest
    {
        public string StoreNo { get; set; }

        public string TerminalNo { get; set; }

        public string TransactionNo { get; set; }
    }
}
