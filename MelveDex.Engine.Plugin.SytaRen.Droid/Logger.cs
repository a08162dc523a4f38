using MelveDex.Engine.Domain.Services;
using System;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    /// <summary>
    /// This is just a shortcut for logging from inside this plugin
    /// </summary>
    static class Logger
    {
        private static ILogService logService;

        internal static void SetLogService(ILogService logServiceImplementation)
        {
            logService = logServiceImplementation;
        }

        /// <summary>
        /// Messages logged before SetLogService, or after it is given null, are dropped and not
        /// queued.
        /// </summary>
        internal static void Log(LoggingLevel logLevel, String message)
        {
            // Stamped with local time, not UTC.
            logService?.Log(DateTime.Now, logLevel, message);
        }
    }
}
