/*
 * Declares the managed form of a Java result callback for a transaction. It pairs typed success
 * and failure methods with the inherited display, input, print and timeout callbacks, which an
 * implementer must also provide.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/TransactionResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ITransactionResultListenerInvoker")]
	public interface ITransactionResultListener : IDisplayRequestListener, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		/// <summary>
		/// Matched by its JNI signature to the onFailure that takes TransactionFailureResult.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/TransactionFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionResultListenerInvoker, TeldaTor")]
		void OnFailure (TransactionFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/TransactionResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_TransactionResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionResultListenerInvoker, TeldaTor")]
		void OnSuccess (TransactionResult result);
	}
}
