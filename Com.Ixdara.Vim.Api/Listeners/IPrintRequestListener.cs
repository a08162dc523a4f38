/*
 * Exposes a Java callback interface that hands print requests to managed code together with a
 * receiver object, with the Java call routed through the invoker type named in the Register
 * attribute.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Device_requests.Print;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/PrintRequestListener", "", "Com.Ixdara.Vim.Api.Listeners.IPrintRequestListenerInvoker")]
	public interface IPrintRequestListener : IJavaObject {
		/// <summary>
		/// Request data comes first and the Java PrintReceiver second, surfaced here as
		/// IPrintReceiver.
		/// </summary>
		[global::Android.Runtime.Register ("onPrintRequest", "(Lcom/ixdara/vim/api/device_requests/print/PrintRequestData;Lcom/ixdara/vim/api/device_requests/print/PrintReceiver;)V", "GetOnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_Handler:Com.Ixdara.Vim.Api.Listeners.IPrintRequestListenerInvoker, TeldaTor")]
		void OnPrintRequest (PrintRequestData data, IPrintReceiver printReceiver);
	}
}
