/*
 * Wraps the Java parameters for a context reset as a managed object. No public constructor or
 * member is bound, so an instance comes only from an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='ResetContextParameters']"
	/// <summary>
	/// Binds the parameters for resetting the terminal context.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/ResetContextParameters", DoNotGenerateAcw=true)]
	public sealed class ResetContextParameters : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/ResetContextParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResetContextParameters); }
		}

		/// <summary>
		/// Wraps a Java reference already obtained; transfer says whether this wrapper now owns it.
		/// </summary>
		internal ResetContextParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
