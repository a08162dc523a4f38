namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    using MelveDex.Engine.Domain.Services;
    using System;

    /// <summary>
    /// Logger static class.
    /// </summary>
    internal static class Logger
    {
        /// <summary>
        /// The log service.
        /// </summary>
        private static ILogService logService;

        /// <summary>
        /// Sets the log service.
        /// </summary>
        /// <param name="logServiceImplementation">The log service implementation.</param>
        internal static void SetLogService(ILogService logServiceImplementation)
        {
            // The field is static, so the last service set here is shared by every instance in the
            // process. Passing null turns logging off.
            logService = logServiceImplementation;
        }

        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="logLevel">The logging level.</param>
        /// <param name="message">The message to log.</param>
        internal static void Log(
            LoggingLevel logLevel,
            string message)
        {
            // Until a service is set, messages are dropped silently. Timestamps use local time.
            logService?.Log(DateTime.Now, logLevel, message);
        }
    }
}
