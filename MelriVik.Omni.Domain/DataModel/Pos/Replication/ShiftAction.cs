/*
 * Which shift step a ShiftRequest records. Undefined (0) is the default.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    public enum ShiftAction
    {
        Undefined = 0,
        OpenShift = 1,
        CloseShiftDeclaration = 2
    }
}
