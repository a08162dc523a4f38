/*
 * Declares the managed form of a Java result callback for logout. The outcome comes back as a
 * LogoutResult or a LogoutFailureResult, and ITimeoutListener adds OnTimeout.
 */
using Android.Runtime;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/LogoutResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ILogoutResultListenerInvoker")]
	public interface ILogoutResultListener : IResultListener, IJavaObject, ITimeoutListener {
		/// <summary>
		/// The JNI signature binds this method to the onFailure that takes LogoutFailureResult, so
		/// it can coexist with other onFailure overloads on one implementer.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/LogoutFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILogoutResultListenerInvoker, TeldaTor")]
		void OnFailure (LogoutFailureResult result);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/LogoutResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_LogoutResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILogoutResultListenerInvoker, TeldaTor")]
		void OnSuccess (LogoutResult result);
	}
}
