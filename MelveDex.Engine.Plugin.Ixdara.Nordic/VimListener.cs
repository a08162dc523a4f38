/*
 * Listens for SDK-level events and captures the terminal's API object when the terminal reports
 * ready; VIMConnection uses that object for all login, logout and transaction calls. SDK errors
 * are only logged.
 */
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Events;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class VimListener : Java.Lang.Object
                      , IVimListener
    {
        /// <summary>
        /// Null until OnTerminalReady runs; each ready event replaces it with a fresh API object.
        /// </summary>
        internal Com.Ixdara.Vim.Api.IVimApi vimApi;
        public Com.Ixdara.Vim.Api.IVimApi VimApi
        {
            get { return vimApi; }
        }


        #region IVimListener

        public void OnTerminalReady(TerminalReadyEvent p0)
        {
            Logger.Log(LoggingLevel.Info, "VimListener.OnTerminalReady");

            var terminal = p0.Terminal;
            vimApi = terminal.GetVimApi(new VimApiListener());

            Logger.Log(LoggingLevel.Verbose, "TerminalInfo: " + terminal.TerminalInformation);
        }

        public void OnVimError(VimErrorEvent e)
        {
            Logger.Log(LoggingLevel.Info, "VimListener.OnVimError");

            Logger.Log(LoggingLevel.Verbose, "OnVimError: " + e.ErrorMessage);
        }

        #endregion
    }
}
