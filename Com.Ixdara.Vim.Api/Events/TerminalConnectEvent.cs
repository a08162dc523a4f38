/*
 * Represents a Java TerminalConnectEvent in .NET as a wrapper with no members, so handlers can
 * only tell that the event happened. FindClass resolves the JNI class once and keeps it in
 * java_class_handle. Because the type is sealed and its constructor internal, it only ever wraps
 * existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='TerminalConnectEvent']"
	/// <summary>
	/// Binds the event of a terminal connecting.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/TerminalConnectEvent", DoNotGenerateAcw=true)]
	public sealed class TerminalConnectEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/TerminalConnectEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TerminalConnectEvent); }
		}

		internal TerminalConnectEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
