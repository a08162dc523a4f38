/*
 * Exposes a Java callback interface through which event objects for barcode scans, cards,
 * communication errors, connection changes and terminal maintenance reach managed code. Each
 * method takes one event object and returns nothing, and each Java call is routed through the
 * invoker type named in its Register attribute.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Events;

namespace Com.Ixdara.Vim.Api.Listeners
{
	/// <summary>
	/// Unlike IVimListener and ITerminalConnectListener, this interface derives directly from
	/// IJavaObject rather than from Java.Util.IEventListener.
	/// </summary>
	[Register ("com/ixdara/vim/api/listeners/VimApiListener", "", "Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker")]
	public interface IVimApiListener : IJavaObject
	{
		[global::Android.Runtime.Register ("onBarcodeScanEvent", "(Lcom/ixdara/vim/api/events/BarcodeScanEvent;)V", "GetOnBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, TeldaTor")]
		void OnBarcodeScanEvent (BarcodeScanEvent p0);

		[global::Android.Runtime.Register ("onCardEvent", "(Lcom/ixdara/vim/api/events/CardEvent;)V", "GetOnCardEvent_Lcom_ixdara_vim_api_events_CardEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, TeldaTor")]
		void OnCardEvent (CardEvent p0);

		[global::Android.Runtime.Register ("onCommunicationErrorEvent", "(Lcom/ixdara/vim/api/events/CommunicationErrorEvent;)V", "GetOnCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, TeldaTor")]
		void OnCommunicationErrorEvent (CommunicationErrorEvent p0);

		[global::Android.Runtime.Register ("onConnectionChangedEvent", "(Lcom/ixdara/vim/api/events/ConnectionChangedEvent;)V", "GetOnConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, TeldaTor")]
		void OnConnectionChangedEvent (ConnectionChangedEvent p0);

		/// <summary>
		/// The Java method is named onTerminalMaintenanceEvent, but its parameter type is
		/// MaintenanceEvent; the JNI signature, not the C# name, binds the two.
		/// </summary>
		[global::Android.Runtime.Register ("onTerminalMaintenanceEvent", "(Lcom/ixdara/vim/api/events/MaintenanceEvent;)V", "GetOnTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, TeldaTor")]
		void OnTerminalMaintenanceEvent (MaintenanceEvent p0);
	}
}
