namespace MelriVik.Omni.OfflinePrintManager
{
    /// <summary>
    /// What a template line holds: text to print as it is, or the row repeated for each sale line.
    /// </summary>
    public enum LineType
    {
        Text = 0,
        CommandSaleLines
    }
}
