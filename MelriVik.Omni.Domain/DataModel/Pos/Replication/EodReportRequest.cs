namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// Asks for the end-of-day report of a terminal: an X report (running totals) or a Z report.
    /// </summary>
    public class EodReportRequest
    {
        public string StoreNo { get; set; }

        public string TerminalNo { get; set; }

        public string StaffId { get; set; }

        public bool IsXReport { get; set; }
    }
}
