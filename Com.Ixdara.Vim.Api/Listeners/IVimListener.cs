/*
 * Exposes a Java EventListener subtype with two callbacks: one reports that the terminal is ready
 * and the other reports an error, each carrying its own event object.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Events;
using Java.Util;

namespace Com.Ixdara.Vim.Api.Listeners
{
	[Register("com/ixdara/vim/api/listeners/VimListener", "", "Com.Ixdara.Vim.Api.Listeners.IVimListenerInvoker")]
	public interface IVimListener : IEventListener
	{

		[global::Android.Runtime.Register("onTerminalReady", "(Lcom/ixdara/vim/api/events/TerminalReadyEvent;)V", "GetOnTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimListenerInvoker, TeldaTor")]
		void OnTerminalReady(TerminalReadyEvent p0);

		/// <summary>
		/// Like OnTerminalReady, this takes one event and returns void, per its JNI signature.
		/// </summary>
		[global::Android.Runtime.Register("onVimError", "(Lcom/ixdara/vim/api/events/VimErrorEvent;)V", "GetOnVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimListenerInvoker, TeldaTor")]
		void OnVimError(VimErrorEvent p0);
	}
}
