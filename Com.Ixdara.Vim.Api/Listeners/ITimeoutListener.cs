/*
 * Provides the timeout callback that each result listener interface here inherits; the Java side
 * passes a TimeoutReason.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Common;

namespace Com.Ixdara.Vim.Api.Listeners {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/TimeoutListener", "", "Com.Ixdara.Vim.Api.Listeners.ITimeoutListenerInvoker")]
	public interface ITimeoutListener : IJavaObject {
		/// <summary>
		/// Takes one TimeoutReason and returns nothing, per its JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V", "GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler:Com.Ixdara.Vim.Api.Listeners.ITimeoutListenerInvoker, TeldaTor")]
		void OnTimeout (TimeoutReason reason);
	}
}
