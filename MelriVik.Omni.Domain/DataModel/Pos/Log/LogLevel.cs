/*
 * Severity of a Log entry, rising from Trace to Error. None is 0.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.Log
{
    public enum LogLevel
    {
        None = 0,
        Trace = 1,
        Debug = 2,
        Information = 3,
        Error = 4
    }
}
