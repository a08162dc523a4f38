using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;

namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// Asks the back office to print a terminal settlement, given as receipt-info lines.
    /// </summary>
    public class PrintSettlementRequest
    {
        public PrintSettlementRequest()
        {
            ReceiptInfo = new List<ReceiptInfo>();
        }

        public string Email { get; set; }

        public string Id { get; set; }

        public string PrinterName { get; set; }

        public PrintMethod PrintMethod { get; set; }

        public string StaffId { get; set; }

        public string StoreId { get; set; }

        public string TerminalId { get; set; }

        public List<ReceiptInfo> ReceiptInfo { get; private set; }
    }
}
