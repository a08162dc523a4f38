/*
 * Forwards log entries from the EFT side to the POS log repository. Each on-screen logging level
 * is converted to a log level, and every entry is saved as a transactional log.
 */
using MelveDex.Engine.Domain.Services;
using System;
using MelriVik.Omni.Domain.Services.Pos.Log;
using MelriVik.Omni.Domain.DataModel.Pos.Log;

namespace PaymentService
{
    public class LogService : ILogService
    {
        private ILogRepository logRepository;

        public LogService(ILogRepository logRepository)
        {
            this.logRepository = logRepository;
        }

        public void Log(DateTime timeStamp, LoggingLevel logLevel, string message)
        {
            // Mapping: ON_SCREEN_ERROR becomes Error, ON_SCREEN_SUCCESS and ON_SCREEN_WARNING
            // become Debug, ON_SCREEN_INFO becomes Information, and NONE becomes None. Any other
            // value stays Trace. Nothing is filtered out: even NONE entries are saved.
            LogLevel lgLevel = LogLevel.Trace;
            if (logLevel == LoggingLevel.ON_SCREEN_ERROR)
            {
                lgLevel = LogLevel.Error;
            }
            else if (logLevel == LoggingLevel.ON_SCREEN_SUCCESS || logLevel == LoggingLevel.ON_SCREEN_WARNING)
            {
                lgLevel = LogLevel.Debug;
            }
            else if(logLevel == LoggingLevel.ON_SCREEN_INFO)
            {
                lgLevel = LogLevel.Information;
            } 
            else if(logLevel == LoggingLevel.NONE)
            {
                lgLevel = LogLevel.None;
            }

            logRepository.Save(new Log() {
                Message = message,
                LogLevel = lgLevel,
                LogType = LogType.Transactional,
                TimeStamp = timeStamp
            });
        }
    }
}
