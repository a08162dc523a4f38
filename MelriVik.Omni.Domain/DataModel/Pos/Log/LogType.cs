/*
 * Kind of a Log entry. Undefined (0) is the default.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Log
{
    public enum LogType
    {
        Undefined = 0,
        Transactional = 1
    }
}
