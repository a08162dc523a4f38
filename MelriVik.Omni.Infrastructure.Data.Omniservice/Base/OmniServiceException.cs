using System;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Base
{
    /// <summary>
    /// The back-office service answered an operation with an error; Message is the service's.
    /// </summary>
    public class OmniServiceException : Exception
    {
        public OmniServiceException(string operation, int statusCode, string message)
            : base(message)
        {
            Operation = operation;
            StatusCode = statusCode;
        }

        public string Operation { get; private set; }

        public int StatusCode { get; private set; }
    }
}
