/*
 * Exposes a Java callback interface that delivers input requests to managed code, each paired with
 * a receiver object. It also reports, as a separate event, that an earlier input request was
 * aborted.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Device_requests.Input;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/InputRequestListener", "", "Com.Ixdara.Vim.Api.Listeners.IInputRequestListenerInvoker")]
	public interface IInputRequestListener : IJavaObject {

		/// <summary>
		/// The JNI signature fixes the argument order: request data first, then the Java
		/// InputReceiver, which appears here as IInputReceiver.
		/// </summary>
		[global::Android.Runtime.Register ("onInputRequest", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestData;Lcom/ixdara/vim/api/device_requests/input/InputReceiver;)V", "GetOnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_Handler:Com.Ixdara.Vim.Api.Listeners.IInputRequestListenerInvoker, TeldaTor")]
		void OnInputRequest (InputRequestData data, IInputReceiver inputReceiver);

		[global::Android.Runtime.Register ("onInputRequestAborted", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestAbortedData;)V", "GetOnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_Handler:Com.Ixdara.Vim.Api.Listeners.IInputRequestListenerInvoker, TeldaTor")]
		void OnInputRequestAborted (InputRequestAbortedData data);
	}
}
