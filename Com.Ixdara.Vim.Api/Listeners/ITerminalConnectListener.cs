/*
 * Exposes a Java EventListener subtype that notifies managed code of a terminal connection through
 * a single callback taking a TerminalConnectEvent.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Events;
using Java.Util;

namespace Com.Ixdara.Vim.Api.Listeners
{
	[Register("com/ixdara/vim/api/listeners/TerminalConnectListener", "", "Com.Ixdara.Vim.Api.Listeners.ITerminalConnectListenerInvoker")]
	public interface ITerminalConnectListener : IEventListener
	{

		/// <summary>
		/// The parameter name p0 carries no meaning; the event object is the only argument.
		/// </summary>
		[global::Android.Runtime.Register("onTerminalConnect", "(Lcom/ixdara/vim/api/events/TerminalConnectEvent;)V", "GetOnTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_Handler:Com.Ixdara.Vim.Api.Listeners.ITerminalConnectListenerInvoker, TeldaTor")]
		void OnTerminalConnect(TerminalConnectEvent p0);
	}
}
