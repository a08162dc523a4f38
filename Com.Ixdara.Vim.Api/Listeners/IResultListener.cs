using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ResultListener']"
	/// <summary>
	/// Binds the Java marker interface that every result listener extends.
	/// </summary>
	[Register ("com/ixdara/vim/api/listeners/ResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IResultListenerInvoker")]
	public interface IResultListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
