/*
 * Declares two Java-backed enumerations nested in partial classes: error codes for VimApiException
 * and a signature outcome for SignatureResult. Each member's Register attribute ties it to a
 * Java-side constant name, and numbering starts at 1.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Common;
using Java.Math;
using Java.Lang;

namespace Com.Ixdara.Vim.Api.Errors
{
    public partial class VimApiException
    {
        /// <summary>
        /// Values run from 1 to 9 and no member has 0. A default or uninitialised VimApiErrorCode
        /// therefore matches none of the named codes, so a switch over it needs a default branch.
        /// </summary>
        public enum VimApiErrorCode
        {
            [Register("H_EIO", "", "")]
            h_EIO = 1,
            [Register("WRONG_DATA", "", "")]
            wrongData = 2,
            [Register("H_E_RESULTS", "", "")]
            h_E_RESULTS = 3,
            [Register("ESDK_INTERNAL", "", "")]
            eSDKInternal = 4,
            [Register("ESDK_INITIALIZATION", "", "")]
            eSDKInitialization = 5,
            [Register("MAX_TIP_EXCEEDED", "", "")]
            maxTipExceeded = 6,
            [Register("TIP_NOT_ALLOWED", "", "")]
            tipNotAllowed = 7,
            [Register("ARQC_NOT_VERIFIED_BY_GW", "", "")]
            aRQCNotVerifiedByGw = 8,
            [Register("TERMINAL_BUSY", "", "")]
            terminalBusy = 9
        }
    }

    namespace Results
    {
        public partial class SignatureResult
        {
            public enum SignatureStatus
            {
                [Register("SIGNED", "", "")]
                signed = 1,
                [Register("NOT_SIGNED_APPROVE", "", "")]
                notSignedApprove = 2,
                [Register("NOT_SIGNED_DECLINE", "", "")]
                notSignedDecline = 3
            }
        }
    }
}
