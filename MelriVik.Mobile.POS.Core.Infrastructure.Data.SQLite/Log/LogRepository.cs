/*
 * Writes each log entry as a row of LOGTABLE, opening and closing a connection for every save.
 */
using System.Globalization;
using Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.Services.Pos.Log;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log
{
    /// <summary>
    /// Keeps log entries in the local LOGTABLE.
    /// </summary>
    public class LogRepository : ILogRepository
    {
        /// <summary>
        /// Stores both enums as their integer values and the timestamp as invariant "yyyy-MM-dd
        /// HH:mm:ss" text, the format SqliteHelper.ToDateTime reads back.
        /// </summary>
        public void Save(MelriVik.Omni.Domain.DataModel.Pos.Log.Log log)
        {
            using (var conn = new Connection())
                SqliteHelper.Execute(conn, "INSERT INTO LOGTABLE (LOGLEVEL, LOGTYPE, MESSAGE, CREATEDATE) VALUES (@p0, @p1, @p2, @p3)",
                    (int)log.LogLevel, (int)log.LogType, log.Message, log.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }
    }
}
