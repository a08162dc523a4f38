/*
 * Wraps a Java InputParameters object as a sealed .NET type with nothing to read or set, so it can
 * only be carried as a handle. The class reference is found once by name and kept. New instances
 * can only adopt references that already exist in Java.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='InputParameters']"
	/// <summary>
	/// Binds the parameters for an input on the terminal.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/InputParameters", DoNotGenerateAcw=true)]
	public sealed class InputParameters : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/InputParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputParameters); }
		}

		internal InputParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
