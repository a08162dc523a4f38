/*
 * How Fit in OfflinePrintXml places text within its width.
 */
namespace MelriVik.Omni.OfflinePrintManager
{
    public enum ColumnAlignment
    {
        Left = 0,
        Center,
        Right
    }
}
