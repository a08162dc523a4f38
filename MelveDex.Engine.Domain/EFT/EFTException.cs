/*
 * Payment errors carry an EFTErrorCode set by whoever throws them. EFTArgumentException adds the
 * request field at fault, and one of its constructors writes that field and its value into the
 * message.
 */
namespace MelveDex.Engine.Domain.EFT
{
    using System;

    /// <summary>
    /// An error of a payment operation.
    /// </summary>
    public class EFTException : EngineException
    {
        /// <summary>
        /// Unknown is 0, so it is the value of an unset code.
        /// </summary>
        public enum EFTErrorCode
        {
            Unknown = 0,
            General,
            EFT_CUSTOM_MESSAGE,
            EFT_DEV_ARGUMENT_ERROR,
            ArgumentError,
            InvalidRequest,
            BadDataProvided,
            EFT_RESPONSE_ERROR,
            EFT_CUSTOM_UNSUPPORTED_FEATURE,
            CancelByPOS,
            NoActiveSession
        }

        public EFTException(EFTErrorCode errorCode, string message) : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public EFTException(EFTErrorCode errorCode, string message, Exception innerException) : base(message, innerException)
        {
            this.ErrorCode = errorCode;
        }

        /// <summary>
        /// Get-only, so only a constructor sets it.
        /// </summary>
        public EFTErrorCode ErrorCode { get; }
    }

    /// <summary>
    /// A request field that is missing or out of range.
    /// </summary>
    public class EFTArgumentException : EFTException
    {
        public EFTArgumentException(EFTErrorCode errorCode, ParamName paramName, string message) : base(errorCode, message)
        {
            this.ParamName = paramName;
        }

        /// <summary>
        /// For message "Out of range" and value "-5", Message reads "Out of range (P = -5)", where
        /// P is paramName as text.
        /// </summary>
        public EFTArgumentException(EFTErrorCode errorCode, ParamName paramName, string value, string message) : base(errorCode, message + " (" + paramName + " = " + value + ")")
        {
            this.ParamName = paramName;
        }

        public ParamName ParamName { get; }
    }
}
