/*
 * Outcome of the tender whose slips a PrintTenderRequest prints. Undefined is 0.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    public enum PrintTenderStatus
    {
        Undefined = 0,
        ApprovedNoSlip = 1,
        Declined = 2,
        ApprovalPending = 3,
        Approved = 4
    }
}
