/*
 * VIM login callback that turns the asynchronous outcome into a flag plus a signal. Success sets
 * isConnected to true; failure and timeout set it to false. Each callback then releases the
 * supplied SemaphoreSlim once, so code waiting on it reads isConnected only after the VIM has
 * answered.
 */
using System.Threading;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Results;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class LoginResultListener : Java.Lang.Object
                              , ILoginResultListener
    {
        private SemaphoreSlim signal;
        internal bool isConnected;

        /// <summary>
        /// Must be set before the login starts: a callback that arrives with no semaphore set
        /// throws NullReferenceException.
        /// </summary>
        public void SetSemaphoreSlim(SemaphoreSlim signal)
        {
            this.signal = signal;
        }

        #region ILoginResultListener

        public void OnSuccess(LoginResult result)
        {
            Logger.Log(LoggingLevel.Info, "LoginResultListener.OnSuccess");

            isConnected = true;
            signal.Release();
        }

        public void OnFailure(LoginFailureResult result)
        {
            Logger.Log(LoggingLevel.Info, "LoginResultListener.OnFailure");
            Logger.Log(LoggingLevel.Debug, "ErrorType: " + result.Error + ": " + result.AdditionalReason);

            isConnected = false;
            signal.Release();
        }

        public void OnTimeout(TimeoutReason reason)
        {
            Logger.Log(LoggingLevel.Info, "LoginResultListener.OnTimeout");

            isConnected = false;
            signal.Release();
        }

        #endregion
    }
}
