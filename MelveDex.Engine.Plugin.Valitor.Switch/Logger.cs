/*
 * Holds one process-wide log service in a static field; Log forwards timestamped messages to it
 * and drops them until SetLogService has been called.
 */
using System;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Valitor.Switch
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
