namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>
    /// One printed row of an end-of-day report (the name is spelled as the service spells it).
    /// </summary>
    public class EodReportRepsonse
    {
        public string Text { get; set; }
    }
}
