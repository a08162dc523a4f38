using System;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>
    /// A failure of the local store, with the operation that failed and the cause as inner exception.
    /// </summary>
    public class POSSQLException : Exception
    {
        public POSSQLException(SQLStatusCode statusCode, Exception innerException)
            : base(statusCode.ToString(), innerException)
        {
            StatusCode = statusCode;
        }

        public SQLStatusCode StatusCode { get; private set; }
    }
}
