/*
 * Kind of tender whose slips a PrintTenderRequest prints. Undefined is 0.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    public enum TenderTransactionType
    {
        Undefined = 0,
        Payment = 1,
        Refund = 2,
        Capture = 3
    }
}
