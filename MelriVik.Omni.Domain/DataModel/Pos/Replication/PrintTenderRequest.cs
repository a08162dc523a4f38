namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// Asks the back office to print the slips of a tender.
    /// </summary>
    public class PrintTenderRequest
    {
        public string TerminalId { get; set; }

        public string StoreId { get; set; }

        public string StaffId { get; set; }

        public PrintMethod PrintMethod { get; set; }

        public bool PrintAsCopy { get; set; }

        public PrintPaymentReceiptCode PrintPaymentReceiptCode { get; set; }

        public PrintTenderStatus PrintTenderStatus { get; set; }

        public TenderTransactionType TransactionType { get; set; }
    }
}
