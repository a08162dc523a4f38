/*
 * Declares the managed form of a Java result callback for a transaction status query. Unlike
 * ITransactionResultListener, it inherits no display, input or print request listeners, only
 * result and timeout ones.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/TransactionStatusResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListenerInvoker")]
	public interface ITransactionStatusResultListener : IResultListener, IJavaObject, ITimeoutListener {
		/// <summary>
		/// The JNI signature ties this method to the onFailure that takes
		/// TransactionStatusFailureResult.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/TransactionStatusFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListenerInvoker, TeldaTor")]
		void OnFailure (TransactionStatusFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/TransactionStatusResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListenerInvoker, TeldaTor")]
		void OnSuccess (TransactionStatusResult result);
	}
}
