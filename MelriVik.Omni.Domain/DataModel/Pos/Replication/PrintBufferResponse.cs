namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// One row of a sale's receipt text as the back office lays it out.
    /// </summary>
    public class PrintBufferResponse
    {
        public string Text { get; set; }
    }
}
