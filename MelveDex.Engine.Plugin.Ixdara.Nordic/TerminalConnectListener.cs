/*
 * VIM listener for terminal-connect events that only logs them; it changes no connection status
 * and signals no waiting caller.
 */
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Events;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Plugin.Ixdara.Nordic.Switch;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class TerminalConnectListener : Java.Lang.Object
                                  , ITerminalConnectListener
    {
        #region ITerminalConnectListener

        public void OnTerminalConnect(TerminalConnectEvent p0)
        {
            Logger.Log(LoggingLevel.Info, "TerminalConnectListener.OnTerminalConnect");
        }

        #endregion
    }
}
