/*
 * Logout counterpart of the login listener. isDisconnected becomes true on success and false on
 * failure or timeout. The supplied SemaphoreSlim is then released once, so a waiting caller sees
 * the result only after the VIM answers.
 */
using System.Threading;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Results;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class LogoutResultListener : Java.Lang.Object
                               , ILogoutResultListener
    {
        private SemaphoreSlim signal;
        /// <summary>
        /// Written before the release, so it holds the outcome once the semaphore is acquired; it
        /// is false until a callback runs.
        /// </summary>
        internal bool isDisconnected;

        public void SetSemaphoreSlim(SemaphoreSlim signal)
        {
            this.signal = signal;
        }

        #region ILogoutResultListener

        public void OnSuccess(LogoutResult result)
        {
            Logger.Log(LoggingLevel.Info, "LogoutResultListener.OnSuccess");

            isDisconnected = true;
            signal.Release();
        }

        public void OnFailure(LogoutFailureResult result)
        {
            Logger.Log(LoggingLevel.Info, "LogoutResultListener.OnFailure");
            Logger.Log(LoggingLevel.Debug, "ErrorType: " + result.Error + ": " + result.AdditionalReason);

            isDisconnected = false;
            signal.Release();
        }

        public void OnTimeout(TimeoutReason reason)
        {
            Logger.Log(LoggingLevel.Info, "LogoutResultListener.OnTimeout");

            isDisconnected = false;
            signal.Release();
        }

        #endregion
    }
}
