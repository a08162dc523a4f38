using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Terminal']"
	/// <summary>
	/// Binds the Java terminal handed over when it is ready: its information, and GetVimApi for the API that works with it.
	/// </summary>
	[Register ("com/ixdara/vim/api/Terminal", "", "Com.Ixdara.Vim.Api.ITerminalInvoker")]
	public interface ITerminal : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		global::Com.Ixdara.Vim.Api.Terminal_information.TerminalInformation TerminalInformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Terminal']/method[@name='getTerminalInformation' and count(parameter)=0]"
			[Register ("getTerminalInformation", "()Lcom/ixdara/vim/api/terminal_information/TerminalInformation;", "GetGetTerminalInformationHandler:Com.Ixdara.Vim.Api.ITerminalInvoker, IxdaraNordicAndroidBind")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='Terminal']/method[@name='getVimApi' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.listeners.VimApiListener']]"
		[Register ("getVimApi", "(Lcom/ixdara/vim/api/listeners/VimApiListener;)Lcom/ixdara/vim/api/VimApi;", "GetGetVimApi_Lcom_ixdara_vim_api_listeners_VimApiListener_Handler:Com.Ixdara.Vim.Api.ITerminalInvoker, IxdaraNordicAndroidBind")]
		global::Com.Ixdara.Vim.Api.IVimApi GetVimApi (global::Com.Ixdara.Vim.Api.Listeners.IVimApiListener p0);
	}
}
