namespace MelveDex.Engine.Domain
{
    using System;

    /// <summary>
    /// Base of every error the engine and its plug-ins raise.
    /// </summary>
    public class EngineException : Exception
    {
        public EngineException(string message) : base(message)
        {
        }

        public EngineException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
