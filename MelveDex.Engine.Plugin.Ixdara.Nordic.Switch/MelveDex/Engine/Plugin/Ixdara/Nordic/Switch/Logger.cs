/*
 * Static relay that holds one log service for the whole process, set through SetLogService. Log
 * stamps each message with local time and silently drops messages until a service is set.
 */
using MelveDex.Engine.Domain.Services;
using System;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    public class Logger
    {
        private static ILogService logService;

        public static void SetLogService(ILogService logServiceImplementation)
        {
            logService = logServiceImplementation;
        }

        public static void Log(LoggingLevel logLevel, string message)
        {
            logService?.Log(DateTime.Now, logLevel, message);
        }
    }
}
