/*
 * Declares the managed form of a Java result callback for login. The outcome is delivered as a
 * LoginResult or a LoginFailureResult, and timeouts arrive through OnTimeout, inherited from
 * ITimeoutListener.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/LoginResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ILoginResultListenerInvoker")]
	public interface ILoginResultListener : IResultListener, IJavaObject, ITimeoutListener {
		/// <summary>
		/// A class that implements several result listeners gets one onFailure per result type, and
		/// the JNI signature picks this one.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/LoginFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILoginResultListenerInvoker, TeldaTor")]
		void OnFailure (LoginFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/LoginResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_LoginResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILoginResultListenerInvoker, TeldaTor")]
		void OnSuccess (LoginResult result);
	}
}
