namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// A sale the back office holds suspended, listed by the identifier it was suspended under.
    /// </summary>
    public class SuspendedTransaction
    {
        public string Id { get; set; }

        public string Identifier { get; set; }
    }
}
