/*
 * One log entry with its message, level, type and time, saved through ILogRepository.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Pos.Log
{
    public class Log
    {
        public string Message { get; set; }

        public LogLevel LogLevel { get; set; }

        public LogType LogType { get; set; }

        public DateTime TimeStamp { get; set; }
    }
}
