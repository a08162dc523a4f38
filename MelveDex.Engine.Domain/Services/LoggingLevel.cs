namespace MelveDex.Engine.Domain.Services
{
    /// <summary>
    /// Level of a log entry; the ON_SCREEN levels are messages meant for the user.
    /// </summary>
    public enum LoggingLevel
    {
        NONE = 0,
        Verbose,
        Debug,
        Info,
        INFO = Info,
        Information = Info,
        Warning,
        Error,
        Exception,
        CRITICAL,
        ON_SCREEN_INFO,
        ON_SCREEN_SUCCESS,
        ON_SCREEN_WARNING,
        ON_SCREEN_ERROR
    }
}
