/*
 * Engine exception for accessory and connection failures that carries an EAErrorCode, so callers
 * can branch on the kind of failure rather than on message text. The constructor without a code
 * sets ErrorCode to EAErrorCode.Exception.
 */
namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    using System;

    /// <summary>
    /// An error of the accessory or of the connection to it.
    /// </summary>
    public class EAException : EngineException
    {
        /// <summary>
        /// Several names share one value: DeviceConnectionError and ConnectionError both equal
        /// CONNECTION_INTERRUPTED, so a switch cannot list them as separate cases. Connection and
        /// every later member number on from that shared value.
        /// </summary>
        public enum EAErrorCode
        {
            Unknown = 0,
            UnknownEA,
            General,
            Exception,
            CONNECTION_INTERRUPTED,
            DeviceConnectionError = CONNECTION_INTERRUPTED,
            ConnectionError = CONNECTION_INTERRUPTED,
            Connection,
            OPERATION_FAILED,
            TransactionAbortedOnPhoneError,
            EFT_CUSTOM_MESSAGE,
            EFT_NO_CONNECTION,
            UnspecifiedError,
            PARSE_ERROR,
            NeedsPairing,
            DevicePairingNeeded,
            LowBattery,
            DeviceNotConnected,
            DeviceTimeout,
            EntryCodeMismatch,
            RevokedPairDevice,
            InvalidParameters,
            NoDataReceived,
            iCT250NotFound
        }

        public EAException(EAErrorCode errorCode, string message) : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public EAException(EAErrorCode errorCode, string message, Exception innerException) : base(message, innerException)
        {
            this.ErrorCode = errorCode;
        }

        public EAException(string message, Exception innerException) : base(message, innerException)
        {
            this.ErrorCode = EAErrorCode.Exception;
        }

        public EAErrorCode ErrorCode { get; }
    }
}
