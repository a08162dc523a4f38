/*
 * Wraps the Java success result of a context reset. Nothing but the class is bound, so an instance
 * is made only from an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='ResetContextResult']"
	/// <summary>
	/// Binds the Java success result of a context reset.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/ResetContextResult", DoNotGenerateAcw=true)]
	public sealed class ResetContextResult : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/ResetContextResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResetContextResult); }
		}

		/// <summary>
		/// Takes an existing Java reference; transfer chooses who frees it.
		/// </summary>
		internal ResetContextResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
