/*
 * Static logging shim shared by the plugin: Log forwards to one process-wide ILogService with
 * local time, and does nothing until SetLogService is called.
 */
namespace MelveDex.Engine.Plugin.Payex.Switch
{
    using MelveDex.Engine.Domain.Services;
    using System;

    public class Logger
    {
        private static ILogService logService;
        public static void SetLogService(ILogService logServiceImplementation)
        {
            logService = logServiceImplementation;
        }

        public static void Log(LoggingLevel logLevel, String message)
        {
            logService?.Log(System.DateTime.Now, logLevel ,message);
        }
    }
}
