/*
 * Wraps a Java VimErrorEvent so .NET code can read its error text. ErrorMessage calls the Java
 * getter through JNI on every read. The first read resolves the method ID and keeps it, and the
 * returned Java string is converted into a .NET string.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='VimErrorEvent']"
	/// <summary>
	/// Binds an error event of the VIM; ErrorMessage tells what went wrong.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/VimErrorEvent", DoNotGenerateAcw=true)]
	public sealed class VimErrorEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/VimErrorEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VimErrorEvent); }
		}

		internal VimErrorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getErrorMessage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='VimErrorEvent']/method[@name='getErrorMessage' and count(parameter)=0]"
		public unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getErrorMessage == IntPtr.Zero)
					id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and frees the local
				// reference because of TransferLocalRef. If Java returns null, the property
				// returns null rather than an empty string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
