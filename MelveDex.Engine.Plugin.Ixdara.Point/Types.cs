namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    /// <summary>
    /// FUNCTION_TYPE of a request; the names go on the wire as written.
    /// </summary>
    internal enum FunctionTypes
    {
        SECURITY,
        SECONDARYPORT,
        PAYMENT,
        REPORT,
        SESSION
    }

    /// <summary>
    /// COMMAND of a request; the names go on the wire as written.
    /// </summary>
    internal enum CommandTypes
    {
        REGISTER,
        REGISTER_ENCRYPTION,
        UNREGISTER,
        STATUS,
        TEST_MAC,
        CAPTURE,
        CREDIT,
        VOID,
        CANCEL,
        LAST_TRAN,
        START,
        FINISH
    }
}
