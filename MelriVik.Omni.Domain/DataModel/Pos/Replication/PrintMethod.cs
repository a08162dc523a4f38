/*
 * How a print request is carried out. Undefined (0) is the default.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    public enum PrintMethod
    {
        Undefined = 0,
        SendToPrinter = 1
    }
}
