/*
 * An empty class. Its instances carry no data, only their type.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    public class ReplicateTransaction
    {
    }
}
