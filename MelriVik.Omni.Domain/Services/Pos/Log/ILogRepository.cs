/*
 * Stores one Log entry with its message, level, type and time stamp.
 */
namespace MelriVik.Omni.Domain.Services.Pos.Log
{
    public interface ILogRepository
    {
        void Save(MelriVik.Omni.Domain.DataModel.Pos.Log.Log log);
    }
}
