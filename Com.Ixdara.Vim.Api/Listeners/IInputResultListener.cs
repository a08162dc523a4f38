/*
 * Declares the managed form of a Java result callback for an input operation. Success and failure
 * each arrive through a typed method, and timeouts arrive through OnTimeout, inherited from
 * ITimeoutListener.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/InputResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IInputResultListenerInvoker")]
	public interface IInputResultListener : IResultListener, IJavaObject, ITimeoutListener {
		/// <summary>
		/// Java overloads onFailure by parameter type, so the JNI signature, not the name, selects
		/// this method.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/InputFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_InputFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IInputResultListenerInvoker, TeldaTor")]
		void OnFailure (InputFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/InputResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_InputResult_Handler:Com.Ixdara.Vim.Api.Listeners.IInputResultListenerInvoker, TeldaTor")]
		void OnSuccess (InputResult result);
	}
}
