namespace MelriVik.Omni.OfflinePrintManager
{
    /// <summary>
    /// One of a template line's three columns.
    /// </summary>
    public class PrintColumn
    {
        public string Text { get; set; } = string.Empty;

        /// <summary>
        /// True when the template gives this column.
        /// </summary>
        public bool InUse { get; set; }

        /// <summary>
        /// Characters the column takes on the line.
        /// </summary>
        public int Width { get; set; }

        public ColumnAlignment Alignment { get; set; }
    }
}
