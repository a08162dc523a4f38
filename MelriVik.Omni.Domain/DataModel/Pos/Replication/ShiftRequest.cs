using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;

namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// A shift entry: the float a shift opens with, or the amount declared when it closes.
    /// </summary>
    public class ShiftRequest
    {
        public string StoreNo { get; set; }

        public string TerminalNo { get; set; }

        public string StaffId { get; set; }

        public decimal Amount { get; set; }

        public ShiftAction ShiftAction { get; set; }

        public TenderTypeName TenderTypeId { get; set; }
    }
}
