namespace MelriVik.Omni.OfflinePrintManager
{
    /// <summary>
    /// One line of a print template: plain text, or up to three columns.
    /// </summary>
    public class PrintLine
    {
        public LineType LineType { get; set; }

        public PrintColumn Column1 { get; set; } = new PrintColumn();

        public PrintColumn Column2 { get; set; } = new PrintColumn();

        public PrintColumn Column3 { get; set; } = new PrintColumn();

        public string LineText { get; set; } = string.Empty;

        /// <summary>
        /// Characters on a printed line.
        /// </summary>
        public int Width { get; set; }

        public ColumnAlignment Alignment { get; set; }
    }
}
