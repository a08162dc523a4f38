namespace MelveDex.Engine.Domain.Services
{
    using System;

    /// <summary>
    /// Receives the engine's log entries.
    /// </summary>
    public interface ILogService
    {
        void Log(DateTime timeStamp, LoggingLevel logLevel, string message);
    }
}
