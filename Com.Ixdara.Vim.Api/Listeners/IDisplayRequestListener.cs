/*
 * Exposes a Java callback interface to managed code so that display requests, carried as
 * DisplayRequestData, reach a managed implementer through the invoker type named in the Register
 * attribute.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Device_requests.Display;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/DisplayRequestListener", "", "Com.Ixdara.Vim.Api.Listeners.IDisplayRequestListenerInvoker")]
	public interface IDisplayRequestListener : IJavaObject {

		[global::Android.Runtime.Register ("onDisplayRequest", "(Lcom/ixdara/vim/api/device_requests/display/DisplayRequestData;)V", "GetOnDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_Handler:Com.Ixdara.Vim.Api.Listeners.IDisplayRequestListenerInvoker, TeldaTor")]
		void OnDisplayRequest (DisplayRequestData data);
	}
}
