/*
 * Declares the managed form of a Java result callback for reconciliation. Besides its typed
 * success and failure methods, an implementer must also handle display, input and print requests
 * and timeouts, because the interface inherits all of those listeners.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/ReconciliationResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListenerInvoker")]
	public interface IReconciliationResultListener : IDisplayRequestListener, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		/// <summary>
		/// Selected by its JNI signature from among the onFailure overloads.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/ReconciliationFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_ReconciliationFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListenerInvoker, TeldaTor")]
		void OnFailure (ReconciliationFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/ReconciliationResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_ReconciliationResult_Handler:Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListenerInvoker, TeldaTor")]
		void OnSuccess (ReconciliationResult result);
	}
}
