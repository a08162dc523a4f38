/*
 * Declares the managed form of a Java result callback for resetting context. An implementer must
 * handle display, input and print requests and timeouts, as well as the final ResetContextResult
 * or ResetContextFailureResult, because all of those listeners are inherited.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/ResetContextResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IResetContextResultListenerInvoker")]
	public interface IResetContextResultListener : IDisplayRequestListener, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		/// <summary>
		/// The JNI signature picks this overload of the shared onFailure name.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/ResetContextFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IResetContextResultListenerInvoker, TeldaTor")]
		void OnFailure (ResetContextFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/ResetContextResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_Handler:Com.Ixdara.Vim.Api.Listeners.IResetContextResultListenerInvoker, TeldaTor")]
		void OnSuccess (ResetContextResult result);
	}
}
