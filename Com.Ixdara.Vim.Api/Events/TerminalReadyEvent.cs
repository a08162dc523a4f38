/*
 * Wraps a Java TerminalReadyEvent and exposes the terminal it carries through one property, which
 * calls the Java getter over JNI. The getter's method ID is resolved on the first read and reused
 * by all instances. The result is an ITerminal, whose members lead on to terminal information and
 * GetVimApi.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='TerminalReadyEvent']"
	/// <summary>
	/// Binds the event of a terminal ready for use; Terminal is the terminal.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/TerminalReadyEvent", DoNotGenerateAcw=true)]
	public sealed class TerminalReadyEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/TerminalReadyEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TerminalReadyEvent); }
		}

		internal TerminalReadyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getTerminal;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='TerminalReadyEvent']/method[@name='getTerminal' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.ITerminal Terminal {
			[Register ("getTerminal", "()Lcom/ixdara/vim/api/Terminal;", "")]
			get {
				if (id_getTerminal == IntPtr.Zero)
					id_getTerminal = JNIEnv.GetMethodID (class_ref, "getTerminal", "()Lcom/ixdara/vim/api/Terminal;");
				// ITerminal is an interface, so GetObject builds the wrapper through the invoker
				// type named in ITerminal's Register attribute and takes over the local reference.
				// A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.ITerminal> (JNIEnv.CallObjectMethod  (Handle, id_getTerminal), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
